/*
 * Builds the main editor window. The constructor creates the form's helper objects in a fixed
 * order around InitializeComponent, applies an optional starting size and installs an
 * application-wide message filter. Window messages are inspected after the base handling, so
 * maximize, restore and the end of a drag-resize each call AdjustExplorer with the edit panel's
 * width. AppState keeps a reference to the form plus static values shared by all instances.
 * ScrollMessageFilter redirects mouse-wheel and horizontal-scroll messages to whatever window lies
 * under the pointer. LoadingForm fills a list with one line per loading status item and sizes its
 * progress bar to that count.
 */
using System;
using System.Drawing;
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
	public partial class MainForm : System.Windows.Forms.Form
    {
        #region Class Constants

		/// <summary>
		/// Win32 message and system-command identifiers matched in WndProc; WndProc reacts to the
		/// maximize and restore commands, not to SC_MINIMIZE.
		/// </summary>
		private const int WM_SYSCOMMAND = 0x0112;
		private const int SC_MINIMIZE = 0xF020;
		private const int SC_MAXIMIZE = 0xF030;
		private const int SC_RESTORE = 0xF120;
        /// <summary>
        /// Windows sends this once when the user finishes moving or sizing the window, which lets
        /// WndProc apply a single layout adjustment per drag.
        /// </summary>
        private const int WM_EXITSIZEMOVE = 0x0232;

        #endregion

        #region Windows Form Controls

        private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ImageList _smallImageList;
		internal System.Windows.Forms.Panel MainPanel;
		internal DevExpress.XtraBars.BarManager RibbonManager;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarSubItem barSubItem2;
		private DevExpress.XtraBars.BarSubItem barSubItem3;
		private DevExpress.XtraBars.BarSubItem barSubItem1;
		private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
		private DevExpress.XtraBars.Bar connectionBar;
		private DevExpress.XtraBars.BarDockControl barDockControl2;
		private DevExpress.XtraBars.BarDockControl barDockControl1;
		private DevExpress.XtraBars.Bar statusBar;
		private DevExpress.XtraBars.BarStaticItem connectionNameItem;
		private DevExpress.XtraBars.BarStaticItem databaseNameItem;
		private DevExpress.XtraBars.BarStaticItem serverNameItem;
		private DevExpress.XtraBars.BarButtonItem undoItem;
		private DevExpress.XtraBars.BarButtonItem cutItem;
		private DevExpress.XtraBars.BarButtonItem copyItem;
		private DevExpress.XtraBars.BarButtonItem pasteItem;
		private DevExpress.XtraBars.BarButtonItem commentItem;
		private DevExpress.XtraBars.BarButtonItem uncommentItem;
		private DevExpress.XtraBars.Bar toolbar;
		private DevExpress.XtraBars.BarSubItem editMenu;
		private Compona.SourceCode.SyntaxDocument mainDocument;
		private Compona.SourceCode.SyntaxDocument arithAbortOnDocument;
		private Compona.SourceCode.SyntaxDocument ansiNullOnDocument;
		private Compona.SourceCode.SyntaxDocument numericAbortDocument;
		private System.Windows.Forms.ImageList _buttonImageList;
		private System.Windows.Forms.ImageList _buttonDisabledImageList;
		private DevExpress.XtraBars.BarButtonItem modeItem;
		public DevExpress.XtraBars.BarButtonItem redoItem;
		private DevExpress.XtraBars.BarButtonItem gridItem;
		private DevExpress.XtraBars.BarButtonItem openDatabaseItem;
		private DevExpress.XtraBars.BarButtonItem objectListItem;
		private DevExpress.XtraBars.BarButtonItem detailsItem;
		private DevExpress.XtraBars.BarSubItem helpMenu;
		private DevExpress.XtraBars.BarSubItem barSubItem4;
        private DevExpress.XtraBars.BarButtonItem shareItem;
        private DevExpress.XtraBars.BarButtonItem buttonSysTables;
        private DevExpress.XtraBars.BarButtonItem sortAlphaItem;
        private DevExpress.XtraBars.BarButtonItem autoFormatItem;
		private DevExpress.XtraBars.BarSubItem barSubItem5;
        private DevExpress.XtraBars.BarButtonItem makeProjectItem;
        private DevExpress.XtraBars.BarButtonItem sendAllFilesItem;
        private DevExpress.XtraBars.BarButtonItem optionsItem;
		private DevExpress.XtraBars.BarButtonItem barButtonItem1;
		private DevExpress.XtraBars.BarButtonItem barButtonItem2;
		private DevExpress.XtraBars.BarButtonItem barButtonItem3;
		private DevExpress.XtraBars.BarButtonItem barButtonItem4;
		private DevExpress.XtraBars.BarButtonItem barButtonItem5;
		private DevExpress.XtraBars.BarButtonItem barButtonItem6;
		private DevExpress.XtraBars.BarSubItem barSubItem6;
		private DevExpress.XtraBars.BarButtonItem barButtonItem7;
		private DevExpress.XtraBars.BarButtonItem barButtonItem8;
		private DevExpress.XtraBars.BarButtonItem barButtonItem9;
		private DevExpress.XtraBars.BarButtonItem barButtonItem10;
		private DevExpress.XtraBars.BarButtonItem barButtonItem11;
		private DevExpress.XtraBars.BarButtonItem barButtonItem12;
		private DevExpress.XtraBars.BarButtonItem barButtonItem13;
		private DevExpress.XtraBars.BarButtonItem barButtonItem14;
		private DevExpress.XtraBars.BarButtonItem barButtonItem15;
		private DevExpress.XtraBars.BarButtonItem barButtonItem16;
		private ToolbarControl _toolbarControl;
		private System.Windows.Forms.OpenFileDialog _openFileBox;
		private System.Windows.Forms.SaveFileDialog _saveFileBox;
		private DevExpress.XtraBars.BarButtonItem saveItem;
		private DevExpress.XtraBars.BarButtonItem saveAsItem;
		private DevExpress.XtraBars.BarButtonItem printItem;
		private DevExpress.XtraBars.BarButtonItem barButtonItem17;
		public DevExpress.XtraBars.PopupMenu TabContextMenu;
		public DevExpress.XtraBars.BarListItem RecentFilesList;
		public DevExpress.XtraEditors.PanelControl TabHostPanel;
		private System.Windows.Forms.Label explorerLabel;
		private DevExpress.XtraBars.BarButtonItem schemaDocItem;
		private DevExpress.XtraBars.BarButtonItem dataDocItem;
		private DevExpress.XtraBars.BarButtonItem previewItem;

        #region Dock Manager

        public DevExpress.XtraBars.Docking.DockManager DockManager;
		private DevExpress.XtraBars.Docking.ControlContainer controls;
		private DevExpress.XtraBars.Docking.DockPanel controlPanel;
		private DevExpress.XtraTab.XtraTabControl controlTab;
		private DevExpress.XtraTab.XtraTabPage historyPage;
		private DevExpress.XtraTab.XtraTabPage parameterPage;
		private DevExpress.XtraTab.XtraTabPage queryPage;
		private System.Windows.Forms.ListView connectedHistory;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.Splitter splitter1;
		internal Compona.Windows.Forms.SyntaxBoxControl sourceBox;
		private System.Windows.Forms.ListView parametersList;
		private System.Windows.Forms.ColumnHeader nameColumn;
		private System.Windows.Forms.ColumnHeader valueColumn;
		private System.Windows.Forms.Splitter splitter2;
		internal Compona.Windows.Forms.SyntaxBoxControl previewBox;
		internal Compona.Windows.Forms.SyntaxBoxControl diffBox;
		internal System.Windows.Forms.Splitter diffSplitter;
		internal Compona.Windows.Forms.SyntaxBoxControl logBox;
		private System.Windows.Forms.Button saveInputButton;
		private System.Windows.Forms.Button saveCorrectedButton;
        private DevExpress.XtraEditors.PanelControl panelControl1;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox textBox3;
		private System.Windows.Forms.Label label4;
        private DevExpress.XtraBars.BarStaticItem formatSQLMessage;
		private DevExpress.XtraBars.BarButtonItem barButtonItem18;
		private DevExpress.XtraBars.BarButtonItem barButtonItem19;
		private DevExpress.XtraBars.BarButtonItem barButtonItem20;
		private DevExpress.XtraBars.PopupMenu popupMenu1;
		private DevExpress.XtraBars.PopupMenu popupMenu2;
		private DevExpress.XtraBars.BarButtonItem barButtonItem21;
		private DevExpress.XtraBars.BarButtonItem barButtonItem22;
        private DevExpress.XtraBars.BarButtonItem ddlItem;
        private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.BarButtonItem paramItem;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox reportComboBox;
		private DevExpress.XtraBars.BarEditItem reportFormatItem;
		private DevExpress.XtraBars.BarEditItem reportTimeoutItem;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox queryCombo;
		private DevExpress.XtraEditors.PanelControl editPanel;
		public DevExpress.XtraEditors.PanelControl contentPanel;
		private System.Windows.Forms.Label errorLabel;
		private DevExpress.XtraBars.PopupMenu errorPopupMenu;
		public DevExpress.XtraBars.BarButtonItem showSideItem;
		public DevExpress.XtraBars.BarButtonItem hideSideItem;
		private DevExpress.XtraBars.BarButtonItem compareItem;
		private DevExpress.XtraBars.BarButtonItem barButtonItem23;
		private DevExpress.XtraBars.BarButtonItem barButtonItem24;
		internal DevExpress.XtraBars.BarButtonItem exitItem;
		#endregion
		
		private OptionsForm _optionsForm;
		private ColorScheme _colorScheme;
		/// <summary>
		/// Unlike the other helpers below, this one is created before InitializeComponent; the rest
		/// are created afterwards inside the constructor's try block.
		/// </summary>
		internal AppState layoutManager;
		internal TextState updateService;
		internal TreeController projectService;
		private WindowController _windowController;
		internal SessionState syntaxService;
		private DevExpress.XtraBars.PopupMenu popupMenu3;
		private bool _isLoading;
		/// <summary>
		/// Set on every OnResize and cleared in WndProc on WM_EXITSIZEMOVE. A drag that only moves
		/// the window leaves it unset and skips the adjustment, unless an earlier resize outside a
		/// drag left it set.
		/// </summary>
		private bool _isUserResizing;
		private Icon _connectionBarIcon;
		private Icon _statusBarIcon;

		#endregion

		#region Constructor

		/// <summary>
		/// Construct the main-window
		/// </summary>
        public MainForm(int initialWidth, int initialHeight)
        {
            // Built first, before any controls exist; at this point the AppState constructor only
            // stores the form reference.
            layoutManager = new AppState(this);
            InitializeComponent();
            // Registered per form instance on this thread's message loop, so wheel and
            // horizontal-scroll input for every window on the thread is rerouted, not just this
            // form's.
            Application.AddMessageFilter(new ScrollMessageFilter());
            // A failure in any step below is reported rather than propagated, and the form is
            // still returned. Helpers after the failing step stay null; for example, if
            // ColorScheme throws, _optionsForm and updateService are never assigned.
            try
            {
                this.syntaxService = new SessionState(this);
                this._windowController = new WindowController(this);
                // _toolbarControl only exists once InitializeComponent has run, which is why this
                // construction has to follow it.
                this.projectService = new TreeController(this, this._toolbarControl.cud);
                this._colorScheme = new ColorScheme(this);
                LoadDockingLayout();
                this._optionsForm = new OptionsForm(this);
                this._scriptOutput = new __n6592a60dc12385b8863700f9.ScriptOutput();
                this.updateService = new TextState(this);
                // Called last, once every helper above has been constructed.
                this.layoutManager.act();

                // A positive width or height switches the window to Normal so that an explicit
                // size can take effect, and each dimension is applied only when positive. Example:
                // MainForm(1024, 0) sets Normal and Width 1024 and keeps the designer height;
                // MainForm(0, 0) changes nothing.
                if (initialWidth > 0 || initialHeight > 0)
                {
                    this.WindowState = System.Windows.Forms.FormWindowState.Normal;
                }

                if (initialWidth > 0)
                {
                    this.Width = initialWidth;
                }

                if (initialHeight > 0)
                {
                    this.Height = initialHeight;
                }
            }
            catch (System.Exception e)
            {
                // Passes the exception to SessionState.alx with true and an empty string; the flag
                // set next is static, so it is shared by every WindowController.
                SessionState.alx(e, true, string.Empty);
                WindowController.IsSuppressed = true;
            }
        }
		
		#endregion

		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer components are released only on explicit disposal; during finalization
			// only the base form cleanup runs.
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

        #endregion

        #region WndProc overrides
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // The base handler runs first, so by the time the switch reacts the system command has
            // already been processed and editPanel.Width reflects the new window state.
            base.WndProc(ref m);
            switch(m.Msg)
            {
                case WM_SYSCOMMAND:
                    {

                        // Two extra raw command values are matched alongside SC_MAXIMIZE and
                        // SC_RESTORE and get the same treatment; SC_MINIMIZE and any other command
                        // fall through without an adjustment.
                        switch (m.WParam.ToInt32())
                        {
                            case SC_MAXIMIZE:
                            case 61490:
                            case SC_RESTORE:
                            case 61730:
                                AdjustExplorer(this.editPanel.Width);
                                break;
                        }
                        break;
                    }
                case WM_EXITSIZEMOVE:

                    // The flag is cleared before adjusting, so a following plain move does not
                    // repeat the adjustment.
                    if (_isUserResizing)
                    {
                        _isUserResizing = false;
                        AdjustExplorer(this.editPanel.Width);
                    }
                    break;
            
            }
        }

        protected override void OnResize(EventArgs e)
        {
            // Only records that a size change happened. The adjustment itself waits for
            // WM_EXITSIZEMOVE, so a drag-resize triggers it once instead of at every intermediate
            // size.
            _isUserResizing = true;
            base.OnResize(e);
        }

        #endregion

        #region Class Constructs

        internal class WindowCommands
        {
        }


        public delegate void GetProgress();
        #endregion
    }

    public partial class AppState
    {

        #region Class Fields

        private bool _Restoring;
        private bool _FooterError;
        MainForm _mainForm;
        /// <summary>
        /// Static, so one value is shared by every AppState and can be read without an instance.
        /// </summary>
        public static string LastPath;
        private Compona.Windows.Forms.SyntaxBoxControl _activeBox;
        public DevExpress.XtraBars.Docking.DockVisibility dockVisibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
        /// <summary>
        /// Starts true and, being static, keeps its value across all instances for the life of the
        /// process.
        /// </summary>
        public static bool IsFirstRun = true;
        #endregion    

		#region Constructor
		
		/// <summary>
		/// Only stores the form; MainForm calls this before its own InitializeComponent, so the
		/// form's controls do not exist yet at this point.
		/// </summary>
		public AppState(MainForm form)
		{
			_mainForm = form;
		}
		
		#endregion

    }

    /// <summary>
    /// MainForm adds this to the application's message loop. Returning true from PreFilterMessage
    /// swallows the original message once it has been resent.
    /// </summary>
    public class ScrollMessageFilter : IMessageFilter
    {
        private const uint WM_MOUSEWHEEL = 0x020A;
        private const uint WM_HSCROLL = 0x0114;
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "WindowFromPoint")]
        private static extern IntPtr WindowFromPoint(ScreenPoint point);

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg == WM_MOUSEWHEEL)
            {
                /* Special code in order to work with the mouse wheel */
                ScreenPoint pos = new ScreenPoint();
                // The wheel message packs screen coordinates into lParam: the low 16 bits are X
                // and the high 16 bits are Y. Each is cast to short so that negative coordinates,
                // on monitors left of or above the primary, are kept. Example: lParam 0x00C8FF9C
                // gives X = -100 (0xFF9C) and Y = 200 (0x00C8).
                pos.X = (short)((int)m.LParam.ToInt64() & 0xffff);
                pos.Y = (short)(((int)m.LParam.ToInt64() & (-65536)) >> 16);
                // Re-addresses the message to the window under the pointer and delivers it with
                // SendMessage, which goes straight to that window procedure and so does not pass
                // through this filter again.
                m.HWnd = WindowFromPoint(pos);
                __nfc5a5110f7a7d1bd5373be4b.NativeMethods.SendMessage(m.HWnd, m.Msg, m.WParam, m.LParam);
                // True stops normal dispatch, so the window the message was first addressed to
                // never receives it.
                return true;
            }

            if (m.Msg == WM_HSCROLL)
            {
                // For WM_HSCROLL, lParam holds a scroll-bar handle rather than a position, so the
                // current cursor position from Control.MousePosition is used instead.
                ScreenPoint pos = new ScreenPoint();
                pos.X = Control.MousePosition.X;
                pos.Y = Control.MousePosition.Y;
                m.HWnd = WindowFromPoint(pos);
                __nfc5a5110f7a7d1bd5373be4b.NativeMethods.SendMessage(m.HWnd, m.Msg, m.WParam, m.LParam);
                return true;
            }
            // Every other message continues to normal dispatch.
            return false;

        }

        /// <summary>
        /// Two 32-bit integers in sequence, matching the POINT layout that WindowFromPoint takes by
        /// value.
        /// </summary>
        private struct ScreenPoint
        {
            public int X;
            public int Y;
        }

    }

    public partial class LoadingForm : System.Windows.Forms.Form
    {
        private bool _mUserCancel;

        #region Static Fields

        /// <summary>
        /// Static and shared by all LoadingForm instances; its value at construction time is handed
        /// to ShowParentForm.
        /// </summary>
        public static bool IsBusy;

        #endregion

        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;

        #region Window Controls

        private System.Windows.Forms.ImageList smallImageList;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListView listView1;
        /// <summary>
        /// The new modifier hides Form.CancelButton. Code holding the object as a LoadingForm sees
        /// this Button, while code holding it as a Form still sees the inherited property.
        /// </summary>
        internal new System.Windows.Forms.Button CancelButton;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label1;        
        #endregion

        #region Constructor
        public LoadingForm(string qualifier1, string qualifier2)
        {
            _mUserCancel = true;
            InitializeComponent();
            string itemText;
            __n6592a60dc12385b8863700f9.StatusItem statusItem;

            // Adds one list line per status item, in item order. LoadingStatus.GetInstance() is
            // called afresh for each count check and each lookup.
            int i = 0;
            for (; i < __n6592a60dc12385b8863700f9.LoadingStatus.GetInstance().Items.Count; i++)
            {
                statusItem = (__n6592a60dc12385b8863700f9.StatusItem)__n6592a60dc12385b8863700f9.LoadingStatus.GetInstance().Items[i];
                // Kind selects the prefix: 0 shows the item's text alone, 1 prefixes qualifier1
                // and 2 prefixes qualifier2, joined with " . ". Example: qualifier1 "Source" with
                // text "Tables" and kind 1 gives "Source . Tables". Any other kind throws with the
                // kind number as the message, which aborts the constructor.
                switch(statusItem.Kind)
                {
                    case 0:
                        itemText = __n6592a60dc12385b8863700f9.LoadingStatus.GetText(statusItem.Key);
                        break;
                    case 1:
                        itemText = qualifier1 + " . " + __n6592a60dc12385b8863700f9.LoadingStatus.GetText(statusItem.Key);
                        break;
                    case 2:
                        itemText = qualifier2 + " . " + __n6592a60dc12385b8863700f9.LoadingStatus.GetText(statusItem.Key);
                        break;
                    default:
                        throw new System.Exception(statusItem.Kind.ToString());
                };
                listBoxOperation(itemText);
            }
            // One progress step per listed item; with no items, both Maximum and Value stay 0.
            this.progressBar.Maximum = __n6592a60dc12385b8863700f9.LoadingStatus.GetInstance().Items.Count;
            this.progressBar.Value = 0;
            // The caption comes from ByteTransforms.IndexXorTransform.bhb() and replaces whatever
            // InitializeComponent set.
            this.CancelButton.Text = ByteTransforms.IndexXorTransform.bhb();
            ShowParentForm(IsBusy);
        }
        #endregion

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
