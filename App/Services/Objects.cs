/*
 * Models synonyms, users, views and XML schema collections, each with one constructor from
 * explicit values and one from a serialized record. The serialized constructors copy the name, the
 * owner and each kind's own fields, and the view's constructor also rebuilds its triggers and
 * indexes as child objects.
 */
using System;
using TalriNor.Serialize;
using App.Model;

namespace App.Services
{
	#region Synonym
	/// <summary>
	/// Represents a synonym in a database.
	/// </summary>
	public partial class Synonym : DatabaseObject, ITargeted
	{
		private string baseObjectName;
		private string baseSchemaName;
		private OrderedCollection dependencies;

		public Synonym(string owner, string name, DatabaseContext db)
		{
			this.Name = name;
			this.Owner = owner;
			this.Database = db;
			this.dependencies = new OrderedCollection();
		}

		public Synonym(SerializedSynonym dbObject, DatabaseContext db)
		{
			this.Name = dbObject.GetName();
			this.Owner = dbObject.GetOwner();
			this.Database = db;
			this.dependencies = new OrderedCollection();
			this.baseSchemaName = dbObject.GetBaseSchema();
			this.baseObjectName = dbObject.GetBaseObject();
		}
	}
	#endregion

	#region User
	/// <summary>
	/// Represents a user in a database.
	/// </summary>
	public partial class DatabaseUser : DatabaseObject, ITargeted
	{
		private string loginName;
		private bool isEnabled;
		private string defaultSchemaName;
		private bool isLoginless;
		private OrderedCollection roleList;

		public DatabaseUser(string name, DatabaseContext db, string login, bool enabled)
		{
			this.Name = name;
			this.Database = db;
			this.isEnabled = enabled;
			// With no login the user is marked loginless and Login takes the user's own name; the
			// early return skips the direct assignment of loginName below.
			if (login == null)
			{
				this.Login = name;
				this.isLoginless = true;
				return;
			}
			this.loginName = login;
		}

		/// <summary>
		/// Restores the default schema, login and access flag, and starts Roles empty; this path
		/// sets no loginless flag.
		/// </summary>
		public DatabaseUser(User dbObject, DatabaseContext db)
		{
			this.Name = dbObject.GetName();
			this.Owner = dbObject.GetOwner();
			this.Database = db;
			this.DefaultSchema = dbObject.GetDefaultSchema();
			this.Login = dbObject.GetLogin();
			this.HasAccess = dbObject.GetHasAccess();
			this.Roles = new OrderedCollection();
		}
	}
	#endregion

	#region View
	/// <summary>
	/// Represents a view in a database.
	/// </summary>
	public partial class DatabaseView : RoutineBase, ITargeted, IEventSource
	{
		private OrderedCollection columnList;
		private OrderedCollection triggerList;
		private OrderedCollection indexList;

		public DatabaseView(string name, string owner, DatabaseContext db)
		{
			this.Name = name;
			this.Owner = owner;
			this.Database = db;
			this.Triggers = new OrderedCollection();
			this.Indexes = new OrderedCollection();
		}

		public DatabaseView(View dbObject, DatabaseContext db)
		{
			this.Name = dbObject.GetName();
			this.Owner = dbObject.GetOwner();
			this.Database = db;
			this.Triggers = new OrderedCollection();
			this.Indexes = new OrderedCollection();
			this.Dependencies = new OrderedCollection();
			// Header is filled from the record's text and Script from its header.
			this.Header = dbObject.GetText();
			this.Script = dbObject.GetHeader();
			this.IsEncrypted = dbObject.GetIsEncrypted();
			this.IsSchemaBound = dbObject.GetIsSchemaBound();

			// Triggers are loaded only while IgnoreTriggers is off, each converted through
			// TriggerObject.FromSerialized with this context; indexes are always loaded, each
			// wrapped in a new TableIndex.
			if (!ServerOptions.Instance.IgnoreTriggers)
			{
				foreach (Trigger trigger in dbObject.GetTriggers())
				{
					this.Triggers.AddObject(TriggerObject.FromSerialized(trigger, db));
				}
			}

			foreach (Index index in dbObject.GetIndexes())
			{
				this.Indexes.AddObject(new TableIndex(index, db));
			}
		}
	}
	#endregion

	#region XmlSchemaCollection
	/// <summary>
	/// Represents an XML schema collection in a database.
	/// </summary>
	public partial class XmlSchemaCollection : DatabaseObject, ITargeted
	{
		private string schemaText;
		private int schemaId;
		private OrderedCollection dependencyList;

		public XmlSchemaCollection(string name, string owner, DatabaseContext db, string schemaText, int schemaId)
		{
			this.Name = name;
			this.Owner = owner;
			this.Database = db;
			this.schemaText = schemaText;
			this.schemaId = schemaId;
		}

		public XmlSchemaCollection(SerializedXmlSchemaCollection dbObject, DatabaseContext db)
		{
			this.Name = dbObject.GetName();
			this.Owner = dbObject.GetOwner();
			this.Database = db;
			this.Dependencies = new OrderedCollection();
			// The schema text is read from the record's header; schemaId is not set on this path.
			this.schemaText = dbObject.GetHeader();
		}
	}
	#endregion
}
