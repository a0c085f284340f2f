/*
 * Holds settings holders, lazily made singletons, script loaders that gather file text into a
 * shared body and file list, HTML and XML writers for permission items, the phase of each script
 * item kind, and collections keyed by name or by insertion number. A script object needs
 * Initialize before LoadFiles, LoadFile or BuildSummary, because those append to ItemList and Body
 * or read their sizes. The XML writer needs WriteHeader to run first, because only WriteHeader
 * creates the XmlTextWriter that WriteItem and WriteFooter write through.
 */
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Xml;
using App.Contracts;
using App.Services;

namespace App.Model
{
	public partial class AppSettings
	{
		public GeneralSettings General { get { return general; } set { general = value; } }
		public EditorSettings Editor { get { return editor; } set { editor = value; } }
		public ResultSettings Result { get { return result; } set { result = value; } }
		public DisplaySettings Display { get { return display; } set { display = value; } }
	}

	public partial class ScriptBase
	{
		public string SectionName { get { return sectionName; } set { sectionName = value; } }
		public int PageIndex { get { return pageIndex; } set { pageIndex = value; } }
	}

	public partial class SettingsBase
	{
		public ListDictionary Values { get { return values; } }
	}

	public partial class InstallInfo
	{
		/// <summary>
		/// Made on the first read; every later read returns that same instance.
		/// </summary>
		public static InstallInfo Instance
		{
			get
			{
				if (instance == null)
					instance = new InstallInfo();
				return instance;
			}
		}

		/// <summary>
		/// Always a SqlClient connection, whatever the string holds, and it comes back unopened for
		/// the caller to open.
		/// </summary>
		public IDbConnection CreateConnection(string connectionString)
		{
			return new SqlConnection(connectionString);
		}

		/// <summary>
		/// The command comes from the connection, so it has the connection's provider type.
		/// </summary>
		public IDbCommand CreateCommand(string text, IDbConnection connection)
		{
			IDbCommand command = connection.CreateCommand();
			command.CommandText = text;
			return command;
		}
	}

	public partial class ServerOptions
	{
		/// <summary>
		/// Same lazy single instance as InstallInfo.Instance, made on the first read.
		/// </summary>
		public static ServerOptions Instance
		{
			get
			{
				if (instance == null)
					instance = new ServerOptions();
				return instance;
			}
		}
		public Options ProjectVersion { get { return projectVersion; } set { projectVersion = value; } }
		public bool IgnoreTriggers { get; set; }
	}

	public partial class ScriptFormatter
	{
		public static ScriptFormatter Instance
		{
			get
			{
				if (instance == null)
					instance = new ScriptFormatter();
				return instance;
			}
		}
		public char LineBreak { get { return lineBreak; } }

		/// <summary>
		/// Brackets the name; a closing bracket inside it is doubled.
		/// </summary>
		public string QuoteName(string name)
		{
			// Example: a]b becomes [a]]b], so the bracket inside cannot end the quoted name; a
			// null name throws at Replace.
			return "[" + name.Replace("]", "]]") + "]";
		}

		/// <summary>
		/// Expands tabs to the indent size unless tabs are kept.
		/// </summary>
		private string Expand(string text)
		{
			// Every tab is replaced wherever it stands, so with an indentSize of 4 a tab followed
			// by x becomes four spaces followed by x.
			return UseTabs ? text : text.Replace("\t", new string(' ', indentSize));
		}
	}

	public abstract partial class ObjectScriptBase
	{
		protected void Initialize()
		{
			// Both must be set before the loaders append to them and before BuildSummary reads
			// ItemList and Body.Length.
			ItemList = new ArrayList();
			Body = string.Empty;
		}

		/// <summary>
		/// One comment line naming the loaded files and the size of the loaded text.
		/// </summary>
		protected string BuildSummary()
		{
			// Example: after a.sql and b.sql with 120 characters in all, this gives -- 2 file(s),
			// 120 character(s): a.sql, b.sql on a new line; with nothing loaded it ends in a colon
			// and a space.
			return string.Concat("\r\n-- ", ItemList.Count, " file(s), ", Body.Length, " character(s): ",
				string.Join(", ", (string[])ItemList.ToArray(typeof(string))));
		}
	}

	public partial class ScriptFile
	{
		private void LoadFiles(string filenames)
		{
			// Names are split on carriage returns only, and empty entries are dropped, so
			// consecutive separators load no extra file.
			foreach (string filename in filenames.Split(new char[] { '\r' }, System.StringSplitOptions.RemoveEmptyEntries))
			{
				// Texts are joined back to back in list order; if a read throws, files read before
				// it stay in Body and ItemList.
				this.Body += File.ReadAllText(filename);
				this.ItemList.Add(filename);
			}
		}
	}

	public partial class StringScript
	{
		private void LoadFile(string filename)
		{
			// Replaces Body instead of appending, while ItemList still grows, so a second call
			// lists two names but keeps only the last file's text.
			this.Body = File.ReadAllText(filename);
			this.ItemList.Add(filename);
		}
	}

	public partial class PatternFilter
	{
		/// <summary>
		/// Splits "schema.name" at the first dot; without a dot the whole text is the name.
		/// </summary>
		private void ParseExpression(string expression)
		{
			int dot = expression.IndexOf('.');
			this.schemaPart = dot < 0 ? null : expression.Substring(0, dot);
			// Traces: dbo.Orders gives schema dbo and name Orders; Orders has dot -1, so the
			// schema is null and Substring(0) keeps the whole text; a.b.c gives schema a and name
			// b.c.
			this.namePart = expression.Substring(dot + 1);
		}
	}

	public partial class ScriptOptions
	{
		public DatabaseObject Target { get { return target; } set { target = value; } }
		public GrantSpec Grant { get { return grant; } set { grant = value; } }
	}

	public partial class HtmlScriptWriter
	{
		protected override void WriteHeader()
		{
			if (standalone)
				Writer.WriteLine("<html><body>");
			Writer.WriteLine("<table>");
		}

		protected override void WriteItem(PermissionSet item, string text)
		{
			// The name is HTML-encoded, so a < in it arrives as &lt;; the text argument is written
			// as given.
			Writer.WriteLine("<tr><td>" + text + "</td><td>" + WebUtility.HtmlEncode(item.FullName) + "</td></tr>");
		}

		protected override void WriteFooter()
		{
			Writer.WriteLine("</table>");
			if (standalone)
				Writer.WriteLine("</body></html>");
		}

		/// <summary>
		/// Line numbers are 1-based: index 0 gives 1.
		/// </summary>
		protected override string GetLine(int index) { return (index + 1).ToString(); }
	}

	public partial class XmlScriptWriter
	{
		protected override void WriteHeader()
		{
			// WriteItem and WriteFooter write through this writer, so WriteHeader must run before
			// them; Indented puts each element on its own indented line.
			xmlWriter = new XmlTextWriter(Writer);
			xmlWriter.Formatting = Formatting.Indented;
			xmlWriter.WriteStartDocument();
			xmlWriter.WriteStartElement("script");
			xmlWriter.WriteAttributeString("version", Project.Version.ToString());
		}

		protected override void WriteItem(PermissionSet item, string text)
		{
			xmlWriter.WriteStartElement("item");
			xmlWriter.WriteAttributeString("line", text);
			xmlWriter.WriteString(item.FullName);
			xmlWriter.WriteEndElement();
		}

		protected override void WriteFooter()
		{
			// Closes the script element opened in WriteHeader; Flush pushes the buffered XML into
			// Writer but leaves Writer open.
			xmlWriter.WriteEndElement();
			xmlWriter.WriteEndDocument();
			xmlWriter.Flush();
		}

		protected override string GetLine(int index) { return (index + 1).ToString(); }
	}

	public partial class ObjectScriptItem { public override Phase Part { get { return Phase.Phase0; } } }

	public partial class FieldScriptItem { public override Phase Part { get { return Phase.Phase1; } } }

	public partial class RoutineScriptItem { public override Phase Part { get { return Phase.Phase2; } } }

	public partial class ConstraintScriptItem { public override Phase Part { get { return Phase.Phase3; } } }

	public partial class IndexScriptItem { public override Phase Part { get { return Phase.Phase4; } } }

	public partial class GrantScriptItem { public override Phase Part { get { return Phase.Phase5; } } }

	public partial class OrderedCollection
	{
		/// <summary>
		/// Pair in App.Contracts reads a null result as a name with no counterpart on that side.
		/// </summary>
		public object this[string name] { get { return items[name]; } }

		/// <summary>
		/// Objects are keyed by name, so a second object with the same name throws.
		/// </summary>
		public void AddObject(object item)
		{
			// An item that is not a SchemaObject fails the cast and is not added.
			items.Add(((SchemaObject)item).Name, item);
		}
	}

	public partial class MixedCollection
	{
		/// <summary>
		/// Entries are keyed by their insertion number in both tables.
		/// </summary>
		public void AddEntry(object entry)
		{
			// The key is the count before adding, so entries get 0, 1, 2 and so on in insertion
			// order.
			int key = items.Count;
			items.Add(key, entry);
			sortedItems.Add(key, entry);
		}
	}
}
