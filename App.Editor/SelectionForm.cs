/*
 * Gathers every object from seven groups of an object catalog into one list of selectable entries
 * before the form's controls are built, with each entry starting unselected. Each entry wraps a
 * catalog object together with an IsSelected flag.
 */
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraBars;
using Compona.SourceCode;
using Compona.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraTab;
using SA.SQLExaminer.CommonUI;
using SA.SQLExaminer.Engine;

namespace App.Editor
{
	public partial class SelectionForm : System.Windows.Forms.Form
	{
        private partial class SelectableItem
        {
            /// <summary>
            /// Keeps the catalog object it is given and starts unselected; the same wrapper type
            /// serves all seven catalog groups.
            /// </summary>
            public SelectableItem(__n700465075ea35b78a2bbf441.CatalogObject catalogObject) 
            {
                _catalogObject = catalogObject;
                IsSelected = false;
            }


            public bool IsSelected;
        }

		/// <summary>
		/// An ArrayList of SelectableItem entries, ordered group by group in the order the
		/// constructor reads the catalog, then by enumeration order within each group.
		/// </summary>
		private System.Collections.ArrayList _catalogObjects;
		private bool _Active;
		
		#region FormDesigner
        private GroupBox grpObjects;
        private Label lblCaption;
        private Label lblInstruction1;
        private Label lblInstruction2;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private Button btnAllUsedObjects;
        private Button btnClear;
        private Button btnRemove;
        private Button btnAdd;
        private Button btnOk;
        private Button btnCancel;
        private CheckBox chkSQLServer;
        private CheckBox chkSybase;
        private CheckBox chkOracle;
        private CheckBox chkSystem;
        private CheckBox chkDB2;
        private CheckBox chkDatabase;
        private CheckBox chkServer;
        private CheckBox chkUser;
        private ListView lstIncluded;
        private ListView lstAvailable;
		private System.ComponentModel.Container components = null;
        #endregion

        #region Constructors
		
		/// <summary>
		/// Creates a new SelectionForm
		/// </summary>
		public SelectionForm(__n700465075ea35b78a2bbf441.ObjectCatalog catalog)
		{
            _Catalog = catalog;
			_catalogObjects = new System.Collections.ArrayList();
			// Each foreach casts its elements to that group's type, so an element of another type
			// throws InvalidCastException. Nothing is deduplicated: an object returned by two
			// groups appears twice, and an empty catalog leaves the list empty.
			foreach(__n700465075ea35b78a2bbf441.__n5a49089965e6615eb747aaf7 catalogObject in _Catalog.__n16a8ec9a17fbd721fbb7bc6b())
				_catalogObjects.Add(new SelectableItem(catalogObject));
			foreach(__n700465075ea35b78a2bbf441.__ne10ad2d0464cfc7500456771 catalogObject in _Catalog.__n44edf950df85123432d0f53d())
				_catalogObjects.Add(new SelectableItem(catalogObject));
			foreach(__n700465075ea35b78a2bbf441.__n016ed15b7cd378adc0387375 catalogObject in _Catalog.__nbbc6667d3dc8096d6d62bece())
				_catalogObjects.Add(new SelectableItem(catalogObject));
            foreach(__n700465075ea35b78a2bbf441.__n57cc1436a9f67a66931c3da7 catalogObject in _Catalog.__nd143bf4c83954e228f7bd77b())
                _catalogObjects.Add(new SelectableItem(catalogObject));
            foreach(__n700465075ea35b78a2bbf441.__n42f4871ce97ba9bf2c2c1b2a catalogObject in _Catalog.__nce893e2b3e703e332c054ccf())
				_catalogObjects.Add(new SelectableItem(catalogObject));
            foreach(__n700465075ea35b78a2bbf441.__nad3f5c989e9affa61431f314 catalogObject in _Catalog.__n2615d5ad928e876765a91e0f())
				_catalogObjects.Add(new SelectableItem(catalogObject));
            foreach(__n700465075ea35b78a2bbf441.__nd0742d11aa2d6e200f958eb9 catalogObject in _Catalog.__n99efd213ff7d73bbdf787380())
                _catalogObjects.Add(new SelectableItem(catalogObject));
			
			// Controls are created only after the list is complete, so the list is already filled
			// when the designer code runs.
			InitializeComponent();
		}
		
		#endregion
		
		#region Dispose
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components stays null unless designer code assigns it; only explicit disposal
			// releases it.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
	}
}
