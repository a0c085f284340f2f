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
	public enum __n200c9505ceb5452d55423521
	{
		__n08851ebefead35c4666015e3,
		__ndd513f0aae96c64bd9381601,
		__nb9c652b3195169883f182c8d,
		__n714b7e413ba9aecc82f6c07e,
		__n91296e6935e085accc77bb15
	}

	/// <summary>
	/// An item with a mode, an expression and the sources of its data type name.
	/// </summary>
	public class __n506d0a10f186ef3e1e6d8f33
	{
		public __n200c9505ceb5452d55423521 Mode;
		public string Expression;
		public TypeSource __n9e06e53f2da85481586860b0 = new TypeSource();

		public __n200c9505ceb5452d55423521 __n31b2dd1a81287a326f8d2313() { return Mode; }
		public string __n42c80d340b154e28b4110370() { return Expression; }
	}

	public class TypeSource
	{
		public TypeName First, Second;

		public TypeName __n8539b145b42c2a177236cac6() { return First; }
		public TypeName __nbb8ce458eb039f1767991740() { return Second; }
	}

	public class TypeName
	{
		public string Name;

		public string __nfc7f554869c7eec49fb719e4() { return Name; }
	}

	public class __n9944f037fcf6db843b2cac1d : __n506d0a10f186ef3e1e6d8f33
	{
	}

	public class __n0c78aae280f90e029e7b18ef : __n506d0a10f186ef3e1e6d8f33
	{
		public object Related;

		public object __nf94a0cb7aa46b400398711ad() { return Related; }
	}

	public class __nfab7dbcc64636c7538fcbd63 : __n506d0a10f186ef3e1e6d8f33
	{
		public object Value;

		public object __nd0bbe8d588810ec991e536b1() { return Value; }
	}

	public class __ndd546a68b02ae05cf310a996 : __n506d0a10f186ef3e1e6d8f33
	{
		public object __n9ad4f569903e27a98f7a66b0;
		public bool __n50c8e6ce56bc5bd61bccfcc3;
	}

	public class __n0448b80819ce2e542e140442
	{
	}

	public static class __naaae2a8a10989390cabaec72
	{
		public static bool __n783569fec7cafaebb497ea19;
	}

	/// <summary>
	/// An item whose named values the details dialog lists, ordered by their keys.
	/// </summary>
	public class __n3d38f8fcd077dfec7722c1d8
	{
		public ArrayList Values = new ArrayList();

		public class __nf98e26cc3a76e491409cbb78
		{
			public KeyedItem __nc5b3772b8d0bc58e09b97939 = new KeyedItem();
			public string Name, Value;
		}
	}

	public class KeyedItem
	{
		public int Key;

		public int __n586de0cd37117d2064daf82b() { return Key; }
	}

	public class __na15b407c17688bddce477eec
	{
	}

	/// <summary>
	/// The script output that the main window creates and keeps.
	/// </summary>
	public class __n2453b30ecfa3104667549386
	{
	}

	/// <summary>
	/// The named connections of the program's own configuration file.
	/// </summary>
	public class __n342a65d4e7851cae6099e8e6
	{
		private static __n342a65d4e7851cae6099e8e6 instance;

		public static __n342a65d4e7851cae6099e8e6 __na6e1d8d6685a4e775603de5b()
		{
			if (instance == null)
				instance = new __n342a65d4e7851cae6099e8e6();
			return instance;
		}

		/// <summary>
		/// Creates, but does not open, the named connection through its provider's factory.
		/// </summary>
		public IDbConnection __n1431207a31586b4266036fe2(string name)
		{
			Configuration configuration = ConfigurationManager.OpenExeConfiguration(typeof(__n342a65d4e7851cae6099e8e6).Assembly.Location);
			ConnectionStringSettings settings = configuration.ConnectionStrings.ConnectionStrings[name];
			DbConnection connection = DbProviderFactories.GetFactory(settings.ProviderName).CreateConnection();
			connection.ConnectionString = settings.ConnectionString;
			return connection;
		}
	}

	/// <summary>
	/// The status items of the loading dialog.
	/// </summary>
	public class __nc040d8c36a379b30ae7727da
	{
		private static __nc040d8c36a379b30ae7727da instance;

		public ArrayList __nf97f26d3142977c7a33fdd63 = new ArrayList();

		public static __nc040d8c36a379b30ae7727da __n08ff3812534ac1e72e7a5df5()
		{
			if (instance == null)
				instance = new __nc040d8c36a379b30ae7727da();
			return instance;
		}

		/// <summary>
		/// Hidden status text: the lookup returns the key itself.
		/// </summary>
		public static string __nb750f2319e0ed4855817ab83(string key) { return key; }
	}

	public class __nfe97ba861945710d00d79ae1
	{
		public int __n60c032ddffeb153941b0d12e;
		public string __na7cb980337c65feadd9829c9;
	}
}

namespace __n700465075ea35b78a2bbf441
{
	public class __n075eb471aaa45f2d652b051e
	{
		public string Name;

		public override string ToString() { return Name; }
	}

	public class __n5a49089965e6615eb747aaf7 : __n075eb471aaa45f2d652b051e { }
	public class __ne10ad2d0464cfc7500456771 : __n075eb471aaa45f2d652b051e { }
	public class __n016ed15b7cd378adc0387375 : __n075eb471aaa45f2d652b051e { }
	public class __n57cc1436a9f67a66931c3da7 : __n075eb471aaa45f2d652b051e { }
	public class __n42f4871ce97ba9bf2c2c1b2a : __n075eb471aaa45f2d652b051e { }
	public class __nad3f5c989e9affa61431f314 : __n075eb471aaa45f2d652b051e { }
	public class __nd0742d11aa2d6e200f958eb9 : __n075eb471aaa45f2d652b051e { }
	public class __n81334200ea2a4c08b98954ea : __n075eb471aaa45f2d652b051e { }

	/// <summary>
	/// The catalog: its objects, enumerated one kind at a time.
	/// </summary>
	public class __nb2bb2145899bcd59dc444f6c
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

	public class __n43edae3ec26d9d743a2cdefb
	{
	}
}

namespace __n1209c1c81b39f7abc69dd6ff
{
	public class __n82d499c2cdcfed7e1ac2c2fa
	{
	}
}

namespace __nfc5a5110f7a7d1bd5373be4b
{
	/// <summary>
	/// user32's SendMessage in the two forms that the list views and the scroll filter use.
	/// </summary>
	public static class __nf65a371e2731b6ef427a46cc
	{
		[DllImport("user32.dll")]
		public static extern int SendMessage(IntPtr hWnd, uint msg, int wParam, int lParam);

		[DllImport("user32.dll")]
		public static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);
	}
}
