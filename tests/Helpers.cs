/*
 * Reflection and fixture helpers shared by the test classes. Get and Call reach non-public members
 * by name so tests can check internal state, List copies any enumerable into an ArrayList for
 * element-wise assertions, and Db builds a DatabaseContext for model objects. The assembly
 * attribute turns off xUnit's parallel runs, which keeps tests that change static state from
 * overlapping.
 */
using System;
using System.Collections;
using System.Reflection;
using App.Model;
using App.Services;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

static class TestHelpers
{
	/// <summary>
	/// The version defaults to 9; passing 8 reaches the older index loading rules.
	/// </summary>
	public static DatabaseContext Db(byte version = 9) => new DatabaseContext(version, "Shop", new ScriptWrapper(new ServerEntry()));

	/// <summary>Reads a field or property, public or not, declared on the object's type or a base.</summary>
	public static object Get(object target, string name)
	{
		// DeclaredOnly plus a walk up the base chain finds private members of base classes, which
		// one lookup on the derived type would miss; the nearest declaration wins, with fields
		// checked before properties.
		for (Type type = target.GetType(); type != null; type = type.BaseType)
		{
			const BindingFlags all = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
			FieldInfo field = type.GetField(name, all);
			if (field != null)
				return field.GetValue(target);
			PropertyInfo property = type.GetProperty(name, all);
			if (property != null)
				return property.GetValue(target);
		}
		// Reached only after the whole chain up to object has no member with that name.
		throw new MissingMemberException(name);
	}

	/// <summary>
	/// The method is looked up by name alone on the runtime type, so this fits only names that
	/// aren't overloaded.
	/// </summary>
	public static object Call(object target, string name, params object[] args) =>
		target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);

	public static ArrayList List(IEnumerable items)
	{
		ArrayList list = new ArrayList();
		foreach (object item in items)
			list.Add(item);
		return list;
	}
}
