/*
 * Defines permission sets for database objects and a descriptor that groups them between a source
 * and a target DatabaseContext. Each subclass for assemblies, catalogs, columns, user types, roles
 * and defaults passes its object pair to PermissionSet's two-argument constructor. The name-only
 * constructors, the wrapper constructor and the descriptor constructor fall through to the
 * parameterless one, which creates a DenySpec. DenySpec and GrantSpec limit which Stage values a
 * spec may hold. Cloning a descriptor refills a fresh one with PermissionWrapper objects that each
 * refer to an original entry.
 */
using System;
using System.Collections;
using App.Services;
using App.Model;
using _;

namespace App.Contracts
{
	#region Permission
	/// <summary>
	/// This class holds one database object's permissions.
	/// </summary>
	public partial class PermissionSet : SchemaObject
	{
		/// <summary>
		/// Each constant is a single power of two, so flags can be combined with OR and tested with
		/// AND; for example, BitValue1 | BitValue8 gives 9. Some pairs name the same bit, such as
		/// BitValue8192 and BitValue8192Alt, or BitValue131072 and BitValue131072Alt, so testing
		/// either member of a pair finds the same flag.
		/// </summary>
		public const int BitValue1 = 1;
		public const int BitValue2 = 2;
		public const int BitValue4 = 4;
		public const int BitValue8 = 8;
		public const int BitValue16 = 16;
		public const int BitValue32 = 32;
		public const int BitValue64 = 64;
		public const int BitValue128 = 128;
		public const int BitValue67108864 = 67108864;
		public const int BitValue8192 = 8192;
		protected const int BitValue256 = 256;
		public const int BitValue512 = 512;
		protected const int BitValue1024 = 1024;
		protected const int BitValue2048 = 2048;
		protected const int BitValue4096 = 4096;
		protected const int BitValue8192Alt = 8192;
		public const int BitValue16384 = 16384;
		protected const int BitValue32768 = 32768;
		protected const int BitValue65536 = 65536;
		protected const int BitValue131072 = 131072;
		protected const int BitValue131072Alt = 131072;
		protected const int BitValue262144 = 262144;
		protected const int BitValue262144Alt = 262144;
		protected const int BitValue1048576 = 1048576;
		protected const int BitValue2097152 = 2097152;
		protected const int BitValue4194304 = 4194304;
		protected const int BitValue8388608 = 8388608;
		protected const int BitValue16777216 = 16777216;
		protected const int BitValue33554432 = 33554432;
		public const int BitValue16Alt = 16;
		public const int BitValue32Alt = 32;
		protected const int BitValue268435456 = 268435456;
		public const int BitValue536870912 = 536870912;
		public const int BitValue16777216Alt = 16777216;
		public const int BitValue1073741824 = 1073741824;
		public const int BitValue2097152Alt = 2097152;
		public const int BitValue33554432Alt = 33554432;

		protected int state;
		private Anchor anchor;
		private PermissionDescriptor descriptor;
		protected DatabaseObject primaryObject;
		protected DatabaseObject secondaryObject;
		internal DenySpec spec;
		public OrderedCollection grantees;
		public OrderedCollection revokees;
		private ArrayList entries;
		private ScriptItem scriptItem;
		public DatabaseObject target;
		public int sequence;

		/// <summary>
		/// Hands both objects to Initialize; this constructor does not assign spec itself.
		/// </summary>
		public PermissionSet(DatabaseObject primary, DatabaseObject secondary)
		{
			Initialize(primary, secondary);
		}

		/// <summary>
		/// Reached by the name-only, wrapper and descriptor constructors, so those sets start with
		/// no object pair and a DenySpec.
		/// </summary>
		public PermissionSet()
		{
			spec = new DenySpec();
		}
	}
	#endregion Permission

	#region Specs
	/// <summary>
	/// Base of DenySpec and GrantSpec. It holds a Stage and an identifier that starts at -1, and
	/// its protected constructor means only subclasses create instances.
	/// </summary>
	public abstract class PermissionSpecBase
	{
		protected internal Stage typeValue;

		internal virtual Stage Type
		{
			get
			{
				return typeValue;
			}
			set
			{
				typeValue = value;
			}
		}

		internal int identifier = -1;

		protected PermissionSpecBase()
		{
		}
	}

	public class DenySpec : PermissionSpecBase
	{
		internal override Stage Type
		{
			get
			{
				return typeValue;
			}
			set
			{
				// Grant and GrantWithOption throw before typeValue changes, so a failed set keeps
				// the previous stage; every other Stage is accepted.
				if (value == Stage.Grant || value == Stage.GrantWithOption)
				{
					throw new Exception(Handlers.dou());
				}
				typeValue = value;
			}
		}

		public DenySpec()
		{
		}
	}

	public class GrantSpec : PermissionSpecBase
	{
		internal override Stage Type
		{
			get
			{
				return typeValue;
			}
			set
			{
				// The mirror of DenySpec: only Grant and GrantWithOption pass, and any other value
				// throws before typeValue is written.
				if (value != Stage.Grant && value != Stage.GrantWithOption)
				{
					throw new Exception(Handlers.dou());
				}
				typeValue = value;
			}
		}

		public GrantSpec()
		{
		}
	}
	#endregion Specs

	#region Keys
	public class OrdinalKey
	{
		public readonly string keyName;
		public readonly string keySchema;
		public readonly int[] keyOrdinals;

		/// <summary>
		/// Copies the list into a new int array, unboxing each element in order, so later changes
		/// to the ArrayList do not reach keyOrdinals; for example, a list of 2, 0, 5 gives {2, 0,
		/// 5}. A null list throws NullReferenceException, and an element that is not a boxed int
		/// throws InvalidCastException.
		/// </summary>
		public OrdinalKey(string name, string schema, ArrayList ordinals)
		{
			keyName = name;
			keySchema = schema;
			if (ordinals == null)
			{
				throw new NullReferenceException(Handlers.dot());
			}
			keyOrdinals = new int[ordinals.Count];
			for (int i = 0; i < ordinals.Count; i++)
			{
				keyOrdinals[i] = (int)ordinals[i];
			}
		}

		/// <summary>
		/// Stores the caller's array without copying it, so later writes to that array show through
		/// keyOrdinals; unlike the ArrayList overload, a null array is accepted.
		/// </summary>
		public OrdinalKey(string name, string schema, int[] ordinals)
		{
			keyName = name;
			keySchema = schema;
			keyOrdinals = ordinals;
		}
	}

	public class NamedColumnSet
	{
		public readonly string setName;
		public readonly string setSchema;
		public readonly ArrayList setColumns;

		/// <summary>
		/// Keeps the caller's ArrayList reference; readonly fixes only the reference, not the
		/// list's contents.
		/// </summary>
		public NamedColumnSet(string name, string schema, ArrayList columns)
		{
			setName = name;
			setSchema = schema;
			setColumns = columns;
		}
	}
	#endregion Keys

	#region Database
	public partial class PermissionDescriptor : PermissionSet, ICloneable
	{
		public static ArrayList registry;
		private PermissionList permissionList;
		private MixedCollection tablePermissions;
		private MixedCollection viewPermissions;
		private MixedCollection procedurePermissions;
		private MixedCollection functionPermissions;
		private MixedCollection schemaPermissions;
		private MixedCollection userPermissions;
		private MixedCollection rolePermissions;
		private MixedCollection typePermissions;
		private MixedCollection columnPermissions;
		private MixedCollection catalogPermissions;
		private MixedCollection procedureNodes;
		private MixedCollection columnNodes;
		private MixedCollection synonymNodes;
		private MixedCollection functionNodes;
		internal MixedCollection sequenceGrants;

		/// <summary>
		/// Creates fifteen empty collections, one for each permission or node kind, and records
		/// both contexts; the implicit PermissionSet() call also gives the descriptor a DenySpec.
		/// </summary>
		public PermissionDescriptor(DatabaseContext source, DatabaseContext target)
		{
			tablePermissions = new MixedCollection();
			viewPermissions = new MixedCollection();
			procedurePermissions = new MixedCollection();
			functionPermissions = new MixedCollection();
			schemaPermissions = new MixedCollection();
			userPermissions = new MixedCollection();
			rolePermissions = new MixedCollection();
			typePermissions = new MixedCollection();
			columnPermissions = new MixedCollection();
			catalogPermissions = new MixedCollection();
			procedureNodes = new MixedCollection();
			columnNodes = new MixedCollection();
			synonymNodes = new MixedCollection();
			functionNodes = new MixedCollection();
			sequenceGrants = new MixedCollection();
			SourceDatabase = source;
			TargetDatabase = target;
		}

		/// <summary>
		/// Builds a new descriptor on the same source and target, then adds one PermissionWrapper
		/// per entry of each collection to the matching collection of the clone. Entries are
		/// wrapped, not copied, so the clone and the original share the same underlying objects.
		/// Each foreach casts entries to its declared type, so an entry of another type throws
		/// InvalidCastException and no clone is returned.
		/// </summary>
		public object Clone()
		{
			PermissionDescriptor clone = new PermissionDescriptor((DatabaseContext)SourceDatabase, (DatabaseContext)TargetDatabase);
			foreach (DefaultPermission defaultPermission in DefaultPermissions)
			{
				clone.DefaultPermissions.AddEntry(new PermissionWrapper(defaultPermission));
			}
			foreach (ParameterNode parameter in Parameters)
			{
				clone.Parameters.AddEntry(new PermissionWrapper(parameter));
			}
			foreach (ConstraintNode constraint in Constraints)
			{
				clone.Constraints.AddEntry(new PermissionWrapper(constraint));
			}
			foreach (TableNode table in Tables)
			{
				clone.Tables.AddEntry(new PermissionWrapper(table));
			}
			foreach (ViewNode view in Views)
			{
				clone.Views.AddEntry(new PermissionWrapper(view));
			}
			foreach (DatabaseObjectNode databaseObject in DatabaseObjects)
			{
				clone.DatabaseObjects.AddEntry(new PermissionWrapper(databaseObject));
			}
			foreach (TriggerNode trigger in Triggers)
			{
				clone.Triggers.AddEntry(new PermissionWrapper(trigger));
			}
			foreach (CatalogPermission catalog in catalogPermissions)
			{
				clone.catalogPermissions.AddEntry(new PermissionWrapper(catalog));
			}
			foreach (UserTypePermission userType in UserTypes)
			{
				clone.UserTypes.AddEntry(new PermissionWrapper(userType));
			}
			foreach (SchemaNode schema in Schemas)
			{
				clone.Schemas.AddEntry(new PermissionWrapper(schema));
			}
			foreach (ProcedureNode procedure in procedureNodes)
			{
				clone.procedureNodes.AddEntry(new PermissionWrapper(procedure));
			}
			foreach (ColumnNode column in columnNodes)
			{
				clone.columnNodes.AddEntry(new PermissionWrapper(column));
			}
			foreach (SynonymNode synonym in synonymNodes)
			{
				clone.synonymNodes.AddEntry(new PermissionWrapper(synonym));
			}
			foreach (FunctionNode function in functionNodes)
			{
				clone.functionNodes.AddEntry(new PermissionWrapper(function));
			}
			// sequenceGrants is walked as AssemblyPermission entries, so every item in it must be
			// of that type for the clone to succeed.
			foreach (AssemblyPermission assembly in sequenceGrants)
			{
				clone.sequenceGrants.AddEntry(new PermissionWrapper(assembly));
			}
			return clone;
		}
	}

	public class PermissionList
	{
		private ArrayList items;

		public PermissionList()
		{
			items = new ArrayList();
		}
	}
	#endregion Database

	#region Objects
	public class AssemblyPermission : PermissionSet, ILayoutNode
	{
		private Hashtable lookup;
		private Anchor anchor;

		public AssemblyPermission(AssemblyObject primary, AssemblyObject secondary) : base(primary, secondary)
		{
		}
	}

	public class CatalogPermission : PermissionSet
	{
		public CatalogPermission(CatalogItem primary, CatalogItem secondary) : base(primary, secondary)
		{
		}
	}

	public class ObjectPermission : PermissionSet
	{
		/// <summary>
		/// Sets only Name; the parameterless base constructor supplies a DenySpec and no object
		/// pair. ColumnPermission's name constructor also takes this path.
		/// </summary>
		public ObjectPermission(string name)
		{
			this.Name = name;
		}

		public ObjectPermission(ColumnObject primary, ColumnObject secondary) : base(primary, secondary)
		{
		}
	}

	public class ColumnPermission : ObjectPermission
	{
		public ColumnPermission(string name) : base(name)
		{
		}

		public ColumnPermission(TableColumn primary, TableColumn secondary) : base(primary, secondary)
		{
		}
	}

	public class UserTypePermission : ObjectPermission, ILayoutNode
	{
		private Anchor anchor;

		public UserTypePermission(UserDefinedType primary, UserDefinedType secondary) : base(primary, secondary)
		{
		}
	}

	public class RolePermission : PermissionSet
	{
		private string roleName;

		public RolePermission(string name)
		{
			this.Name = name;
		}

		public RolePermission(ColumnConstraint primary, ColumnConstraint secondary) : base(primary, secondary)
		{
		}
	}

	public class PermissionWrapper : PermissionSet
	{
		private PermissionSet inner;

		/// <summary>
		/// Keeps a reference to the given set, not a copy; because it is built through
		/// PermissionSet(), the wrapper gets its own new DenySpec rather than the inner set's spec.
		/// </summary>
		public PermissionWrapper(PermissionSet inner)
		{
			this.inner = inner;
		}
	}

	public class DefaultPermission : PermissionSet, ILayoutNode
	{
		private Anchor anchor;

		public DefaultPermission(DefaultConstraint2 primary, DefaultConstraint2 secondary) : base(primary, secondary)
		{
		}
	}
	#endregion Objects
}
