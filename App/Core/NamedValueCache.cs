/*
 * Holds 29 static NamedValueList slots, entry0 through entry28, and no instance state. Because
 * every field is static, one set of slots is shared by all code in the process, whether or not an
 * instance of the class exists. Each slot starts as null, so a reader must check for null before
 * using a slot. Nothing here synchronizes access, so callers that set these slots from more than
 * one thread must coordinate among themselves.
 */
namespace App.Core
{
	public class NamedValueCache
	{
		private static NamedValueList entry0;

		private static NamedValueList entry1;

		private static NamedValueList entry2;

		private static NamedValueList entry3;

		private static NamedValueList entry4;

		private static NamedValueList entry5;

		private static NamedValueList entry6;

		private static NamedValueList entry7;

		private static NamedValueList entry8;

		private static NamedValueList entry9;

		private static NamedValueList entry10;

		private static NamedValueList entry11;

		private static NamedValueList entry12;

		private static NamedValueList entry13;

		private static NamedValueList entry14;

		private static NamedValueList entry15;

		private static NamedValueList entry16;

		private static NamedValueList entry17;

		private static NamedValueList entry18;

		private static NamedValueList entry19;

		private static NamedValueList entry20;

		private static NamedValueList entry21;

		private static NamedValueList entry22;

		private static NamedValueList entry23;

		private static NamedValueList entry24;

		private static NamedValueList entry25;

		private static NamedValueList entry26;

		private static NamedValueList entry27;

		private static NamedValueList entry28;
	}
}
