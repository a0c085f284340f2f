using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Runtime.InteropServices;

// Namespaces that the files name only in using lines; the two stand-in ones have no types here.
namespace DevExpress.Utils { }
namespace Compona.Windows.Forms.Utilities { }
namespace SA.SQLExaminer.CommonUI { }
namespace SA.SQLExaminer.Engine { }
namespace SA.Utils { }
namespace SA.Utils.ErrorReporter { }
namespace SqlExaminer.CommonUI { }
namespace SqlExaminer.CommonUI.Connection { }
namespace SqlExaminer.CommonUI.DBGrid { }
namespace SqlExaminer.CommonUI.Exceptions { }
namespace SqlExaminer.CommonUI.Results { }
namespace SqlExaminer.Engine { }
namespace SqlExaminer.Messages { }

namespace SqlExaminer.CommonUI.Properties
{
	public class Resources
	{
	}
}

namespace __n6592a60dc12385b8863700f9
{
	/// <summary>
	/// The modes an item can be in.
	/// </summary>
	public enum ItemMode
	{
		First,
		Second,
		Value,
		Expression,
		Fourth
	}

	/// <summary>
	/// An item with a mode, an expression and the sources of its data type name.
	/// </summary>
	public class ModeItem
	{
		public ItemMode Mode;
		public string Expression;
		public TypeSource DataTypeSource = new TypeSource();

		public ItemMode GetMode() { return Mode; }
		public string GetExpression() { return Expression; }
	}

	public class TypeSource
	{
		public TypeName First, Second;

		public TypeName GetFirst() { return First; }
		public TypeName GetSecond() { return Second; }
	}

	public class TypeName
	{
		public string Name;

		public string GetName() { return Name; }
	}

	public class ModePickerItem : ModeItem
	{
	}

	public class OptionItem : ModeItem
	{
		public object Related;

		public object GetRelated() { return Related; }
	}

	public class ValueChoiceItem : ModeItem
	{
		public object Value;

		public object GetValue() { return Value; }
	}

	public class ValueEditorItem : ModeItem
	{
		public object Value;
		public bool AlternateCaptions;
	}

	public class OwnerData
	{
	}

	public static class ModeSettings
	{
		public static bool ValueModesDisabled;
	}

	/// <summary>
	/// An item whose named values the details dialog lists, ordered by their keys.
	/// </summary>
	public class DetailsItem
	{
		public ArrayList Values = new ArrayList();

		public class NamedValue
		{
			public KeyedItem SortKey = new KeyedItem();
			public string Name, Value;
		}
	}

	public class KeyedItem
	{
		public int Key;

		public int GetKey() { return Key; }
	}

	public class ExportSource
	{
	}

	/// <summary>
	/// The script output that the main window creates and keeps.
	/// </summary>
	public class ScriptOutput
	{
	}

	/// <summary>
	/// The named connections of the program's own configuration file.
	/// </summary>
	public class NamedConnections
	{
		private static NamedConnections instance;

		public static NamedConnections GetInstance()
		{
			if (instance == null)
				instance = new NamedConnections();
			return instance;
		}

		/// <summary>
		/// Creates, but does not open, the named connection through its provider's factory.
		/// </summary>
		public IDbConnection CreateConnection(string name)
		{
			Configuration configuration = ConfigurationManager.OpenExeConfiguration(typeof(NamedConnections).Assembly.Location);
			ConnectionStringSettings settings = configuration.ConnectionStrings.ConnectionStrings[name];
			DbConnection connection = DbProviderFactories.GetFactory(settings.ProviderName).CreateConnection();
			connection.ConnectionString = settings.ConnectionString;
			return connection;
		}
	}

	/// <summary>
	/// The status items of the loading dialog.
	/// </summary>
	public class LoadingStatus
	{
		private static LoadingStatus instance;

		public ArrayList Items = new ArrayList();

		public static LoadingStatus GetInstance()
		{
			if (instance == null)
				instance = new LoadingStatus();
			return instance;
		}

		/// <summary>
		/// Hidden status text: the lookup returns the key itself.
		/// </summary>
		public static string GetText(string key) { return key; }
	}

	public class StatusItem
	{
		public int Kind;
		public string Key;
	}
}

namespace __n700465075ea35b78a2bbf441
{
	public class CatalogObject
	{
		public string Name;

		public override string ToString() { return Name; }
	}

	public class __n5a49089965e6615eb747aaf7 : CatalogObject { }
	public class __ne10ad2d0464cfc7500456771 : CatalogObject { }
	public class __n016ed15b7cd378adc0387375 : CatalogObject { }
	public class __n57cc1436a9f67a66931c3da7 : CatalogObject { }
	public class __n42f4871ce97ba9bf2c2c1b2a : CatalogObject { }
	public class __nad3f5c989e9affa61431f314 : CatalogObject { }
	public class __nd0742d11aa2d6e200f958eb9 : CatalogObject { }
	public class __n81334200ea2a4c08b98954ea : CatalogObject { }

	/// <summary>
	/// The catalog: its objects, enumerated one kind at a time.
	/// </summary>
	public class ObjectCatalog
	{
		public ArrayList Objects = new ArrayList();

		public IEnumerable __n16a8ec9a17fbd721fbb7bc6b() { return OfKind(typeof(__n5a49089965e6615eb747aaf7)); }
		public IEnumerable __n44edf950df85123432d0f53d() { return OfKind(typeof(__ne10ad2d0464cfc7500456771)); }
		public IEnumerable __nbbc6667d3dc8096d6d62bece() { return OfKind(typeof(__n016ed15b7cd378adc0387375)); }
		public IEnumerable __nd143bf4c83954e228f7bd77b() { return OfKind(typeof(__n57cc1436a9f67a66931c3da7)); }
		public IEnumerable __nce893e2b3e703e332c054ccf() { return OfKind(typeof(__n42f4871ce97ba9bf2c2c1b2a)); }
		public IEnumerable __n2615d5ad928e876765a91e0f() { return OfKind(typeof(__nad3f5c989e9affa61431f314)); }
		public IEnumerable __n99efd213ff7d73bbdf787380() { return OfKind(typeof(__nd0742d11aa2d6e200f958eb9)); }

		private IEnumerable OfKind(Type kind)
		{
			foreach (object item in Objects)
				if (item.GetType() == kind)
					yield return item;
		}
	}

	public class SessionData
	{
	}
}

namespace __n1209c1c81b39f7abc69dd6ff
{
	public class ExportContext
	{
	}
}

namespace __nfc5a5110f7a7d1bd5373be4b
{
	/// <summary>
	/// user32's SendMessage in the two forms that the list views and the scroll filter use.
	/// </summary>
	public static class NativeMethods
	{
		[DllImport("user32.dll")]
		public static extern int SendMessage(IntPtr hWnd, uint msg, int wParam, int lParam);

		[DllImport("user32.dll")]
		public static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);
	}
}
