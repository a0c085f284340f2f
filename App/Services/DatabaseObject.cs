/*
 * Abstract base for database objects; its constructor creates the properties dictionary, and
 * subclasses must supply Dependencies and IsSystemObject.
 */
using System.Collections.Specialized;
using App.Contracts;
using App.Model;

namespace App.Services
{
	public abstract partial class DatabaseObject : SchemaObject
	{
		protected DatabaseObject()
		{
			this.properties = new ListDictionary();
		}

		public abstract OrderedCollection Dependencies { get; set; }

		public abstract bool IsSystemObject { get; }

		protected ListDictionary properties;

		public OrderedCollection Collection;

		protected DatabaseContext database;

		private PermissionSet permissionSet;

		public bool IsSystem;
	}
}
