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
			this.Name = dbObject.__n268afb0c3b29dc988a4c612e();
			this.Owner = dbObject.__ne554ae715cc622004e063451();
			this.Database = db;
			this.dependencies = new OrderedCollection();
			this.baseSchemaName = dbObject.__nb98b64b0aeec276749aa1288();
			this.baseObjectName = dbObject.__n7430ad409e1c2bd69d1fe03b();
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

		/// <summary>
		/// A null login marks the user as loginless, and the user's own name is then used as the
		/// login.
		/// </summary>
		public DatabaseUser(string name, DatabaseContext db, string login, bool enabled)
		{
			this.Name = name;
			this.Database = db;
			this.isEnabled = enabled;
			if (login == null)
			{
				this.Login = name;
				this.isLoginless = true;
				return;
			}
			this.loginName = login;
		}

		/// <summary>
		/// Starts with an empty role list; role membership is filled in elsewhere.
		/// </summary>
		public DatabaseUser(User dbObject, DatabaseContext db)
		{
			this.Name = dbObject.__n268afb0c3b29dc988a4c612e();
			this.Owner = dbObject.__ne554ae715cc622004e063451();
			this.Database = db;
			this.DefaultSchema = dbObject.__n1c010630acd670ab1f5b39eb();
			this.Login = dbObject.__n92391b686b41956e8f3aa954();
			this.HasAccess = dbObject.__nd4aebe5acd52a9f6b978b426();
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
			this.Name = dbObject.__n268afb0c3b29dc988a4c612e();
			this.Owner = dbObject.__ne554ae715cc622004e063451();
			this.Database = db;
			this.Triggers = new OrderedCollection();
			this.Indexes = new OrderedCollection();
			this.Dependencies = new OrderedCollection();
			this.Header = dbObject.__n4e88545f98caad2af473c754();
			this.Script = dbObject.__n83a0ca030d3d091f0d50462c();
			this.IsEncrypted = dbObject.__nfd2ca6fa5a3f0373e2267e14();
			this.IsSchemaBound = dbObject.__nb1a21dc04f2b0550afb7a4f4();

			// When the global option to ignore triggers is on, view triggers are skipped during
			// loading. Indexes are always loaded.
			if (!ServerOptions.Instance.IgnoreTriggers)
			{
				foreach (Trigger trigger in dbObject.__n5ba85f1fedc98f22598fcad9())
				{
					this.Triggers.AddObject(TriggerObject.FromSerialized(trigger, db));
				}
			}

			foreach (Index index in dbObject.__n5ddc8149d2965989a5806ce9())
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

		/// <summary>
		/// The schema id is not restored from the snapshot and stays 0.
		/// </summary>
		public XmlSchemaCollection(SerializedXmlSchemaCollection dbObject, DatabaseContext db)
		{
			this.Name = dbObject.__n268afb0c3b29dc988a4c612e();
			this.Owner = dbObject.__ne554ae715cc622004e063451();
			this.Database = db;
			this.Dependencies = new OrderedCollection();
			this.schemaText = dbObject.__n83a0ca030d3d091f0d50462c();
		}
	}
	#endregion
}
