/*
 * Holds one database's name, a server type byte and the QueryBase provider that reads it, plus one
 * collection per object kind, from tables and views to keys, service queues and contracts. The
 * constructor checks the provider first, then stores the arguments and creates the message
 * dictionary, every object collection and the tokenizer, all empty. Status and progress are
 * reported through the nested delegate types, whose handlers are held in statusChanged and
 * progressChanged.
 */
using System;
using System.Data;
using App.Data;
using App.Model;
using _;

namespace App.Services
{
	/// <summary>
	/// This is the database object.
	/// </summary>
	public partial class DatabaseContext : DatabaseObject
	{
		public const string VersionCode = "2056";

		private string statusText;
		private Exception lastException;
		private ParseCallback parseCallback;
		private byte serverType;
		private int objectCount;
		private IDataReader reader;
		private QueryBase dal;
		internal ObjectDictionary messages;
		private MixedCollection tables;
		private MixedCollection views;
		private MixedCollection procedures;
		private MixedCollection functions;
		private MixedCollection triggers;
		private MixedCollection indexes;
		private MixedCollection checks;
		private MixedCollection defaults;
		private MixedCollection rules;
		private MixedCollection userTypes;
		private MixedCollection users;
		private MixedCollection roles;
		private MixedCollection schemas;
		private MixedCollection synonyms;
		private MixedCollection assemblies;
		private MixedCollection catalogs;
		private MixedCollection xmlSchemaCollections;
		private MixedCollection fullTextIndexes;
		private MixedCollection fileGroups;
		private MixedCollection partitionFunctions;
		private MixedCollection partitionSchemes;
		private MixedCollection certificates;
		private MixedCollection keys;
		private MixedCollection serviceQueues;
		private MixedCollection contracts;
		internal Tokenizer sqlBuffer;
		private StatusChangedHandler statusChanged;
		private ProgressHandler progressChanged;
		private Position position = default(Position);

		#region Constructor
		/// <summary>
		/// The null check runs before any assignment, so a missing provider throws
		/// ArgumentNullException before any field is set; the exception's parameter name comes from
		/// Handlers.eje().
		/// </summary>
		public DatabaseContext(byte serverType, string name, QueryBase provider)
		{
			if (provider == null)
			{
				throw new ArgumentNullException(Handlers.eje());
			}				

			// serverType is stored exactly as passed, with no range check.
			this.serverType = serverType;
			this.Name = name;
			this.dal = provider; 

			messages = new ObjectDictionary();
			tables = new MixedCollection();
			views = new MixedCollection();
			procedures = new MixedCollection();
			functions = new MixedCollection();
			triggers = new MixedCollection();
			indexes = new MixedCollection();
			checks = new MixedCollection();
			defaults = new MixedCollection();
			rules = new MixedCollection();
			userTypes = new MixedCollection();
			users = new MixedCollection();
			roles = new MixedCollection();
			schemas = new MixedCollection();
			synonyms = new MixedCollection();
			catalogs = new MixedCollection();
			assemblies = new MixedCollection();
			xmlSchemaCollections = new MixedCollection();
			fullTextIndexes = new MixedCollection();
			fileGroups = new MixedCollection();
			partitionFunctions = new MixedCollection();
			partitionSchemes = new MixedCollection();
			certificates = new MixedCollection();
			keys = new MixedCollection();
			serviceQueues = new MixedCollection();
			contracts = new MixedCollection();
			sqlBuffer = new Tokenizer();
		}
		#endregion Constructor

		#region Delegates

		public delegate void StatusChangedHandler(object sender, StatusEventArgs e);

		/// <summary>
		/// A callback that takes no arguments and returns a bool; unlike the other two delegates,
		/// no field of this class holds one.
		/// </summary>
		public delegate bool CanContinueHandler();

		public delegate void ProgressHandler(object sender, ProgressEventArgs e);

		#endregion Delegates
	}
}
