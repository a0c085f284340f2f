using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Compona.Windows.Forms;

namespace App.Editor
{
	public partial class AboutForm
	{
		private void InitializeComponent()
		{
			Designer.Dialog(this, "About", 400, 300);
			logoPictureBox = Designer.Add(this, new PictureBox(), string.Empty, 12, 12, 48, 48);
			infoGroupBox = Designer.Add(this, new GroupBox(), string.Empty, 72, 8, 316, 120);
			productLabel = Designer.Add(infoGroupBox, new Label(), "App.Editor", 8, 16, 300, 18);
			versionLabel = Designer.Add(infoGroupBox, new Label(), "Version " + GetType().Assembly.GetName().Version, 8, 36, 300, 18);
			descriptionLabel = Designer.Add(infoGroupBox, new Label(), string.Empty, 8, 56, 300, 18);
			companyLabel = Designer.Add(infoGroupBox, new Label(), string.Empty, 8, 76, 300, 18);
			copyrightLabel = Designer.Add(infoGroupBox, new Label(), string.Empty, 8, 96, 300, 18);
			websiteLabel = Designer.Add(this, new Label(), string.Empty, 72, 132, 316, 18);
			systemGroupBox = Designer.Add(this, new GroupBox(), "System", 12, 152, 376, 100);
			systemLabel = Designer.Add(systemGroupBox, new Label(), string.Empty, 8, 16, 360, 18);
			systemInfoTextBox = Designer.Add(systemGroupBox, new TextBox(), Environment.OSVersion + ", CLR " + Environment.Version, 8, 36, 360, 56);
			systemInfoTextBox.Multiline = true;
			systemInfoTextBox.ReadOnly = true;
			okButton = Designer.Add(this, new Button(), "OK", 313, 264, 75, 25);
			okButton.DialogResult = DialogResult.OK;
			AcceptButton = okButton;
		}
	}

	public partial class DialogButtonForm
	{
		private void InitializeComponent()
		{
			Designer.Dialog(this, string.Empty, 240, 80);
			ActionButton = Designer.Add(this, new SimpleButton(), "OK", 82, 26, 75, 25);
			ActionButton.DialogResult = DialogResult.OK;
		}
	}

	public partial class HistoryForm
	{
		private void InitializeComponent()
		{
			Designer.Dialog(this, "History", 480, 340);
			historyListView = Designer.Add(this, new ListView(), string.Empty, 12, 12, 456, 220);
			historyListView.View = View.Details;
			dateColumnHeader = historyListView.Columns.Add("Date", 140);
			textColumnHeader = historyListView.Columns.Add("Text", 300);
			optionsGroupBox = Designer.Add(this, new GroupBox(), "Options", 12, 238, 456, 60);
			keepHistoryCheckBox = Designer.Add(optionsGroupBox, new CheckBox(), "Keep history", 8, 18, 200, 20);
			hintLabel = Designer.Add(optionsGroupBox, new Label(), string.Empty, 216, 20, 232, 20);
			okButton = Designer.Add(this, new Button(), "OK", 312, 306, 75, 25);
			cancelButton = Designer.Add(this, new Button(), "Cancel", 393, 306, 75, 25);
			okButton.DialogResult = DialogResult.OK;
			cancelButton.DialogResult = DialogResult.Cancel;
		}
	}

	public partial class MessageForm
	{
		private void InitializeComponent()
		{
			Designer.Dialog(this, string.Empty, 420, 240);
			messageTextBox = Designer.Add(this, new RichTextBox(), string.Empty, 12, 12, 396, 180);
			messageTextBox.ReadOnly = true;
			okButton = Designer.Add(this, new Button(), "OK", 252, 204, 75, 25);
			cancelButton = Designer.Add(this, new Button(), "Cancel", 333, 204, 75, 25);
			okButton.DialogResult = DialogResult.OK;
			cancelButton.DialogResult = DialogResult.Cancel;
		}
	}

	public partial class ModePickerForm
	{
		private __n6592a60dc12385b8863700f9.ModePickerItem modeItem;

		private void InitializeComponent()
		{
			Designer.Dialog(this, string.Empty, 320, 150);
			promptLabel = Designer.Add(this, new Label(), string.Empty, 12, 12, 296, 20);
			firstRadioButton = Designer.Add(this, new RadioButton(), "First", 24, 38, 280, 20);
			secondRadioButton = Designer.Add(this, new RadioButton(), "Second", 24, 62, 280, 20);
			okButton = Designer.Add(this, new Button(), "OK", 71, 114, 75, 25);
			cancelButton = Designer.Add(this, new Button(), "Cancel", 152, 114, 75, 25);
			helpButton = Designer.Add(this, new Button(), "Help", 233, 114, 75, 25);
			okButton.DialogResult = DialogResult.OK;
			cancelButton.DialogResult = DialogResult.Cancel;
		}
	}

	public partial class ModeSelectForm
	{
		private __n6592a60dc12385b8863700f9.ModeItem modeItem;

		private void InitializeComponent()
		{
			Designer.Dialog(this, string.Empty, 320, 174);
			promptLabel = Designer.Add(this, new Label(), string.Empty, 12, 12, 296, 20);
			firstRadioButton = Designer.Add(this, new RadioButton(), "First", 24, 38, 280, 20);
			secondRadioButton = Designer.Add(this, new RadioButton(), "Second", 24, 62, 280, 20);
			customRadioButton = Designer.Add(this, new RadioButton(), "Custom", 24, 86, 280, 20);
			okButton = Designer.Add(this, new Button(), "OK", 71, 138, 75, 25);
			cancelButton = Designer.Add(this, new Button(), "Cancel", 152, 138, 75, 25);
			helpButton = Designer.Add(this, new Button(), "Help", 233, 138, 75, 25);
			okButton.DialogResult = DialogResult.OK;
			cancelButton.DialogResult = DialogResult.Cancel;
		}
	}

	public partial class NoticeForm
	{
		private string messageText;

		/// <summary>
		/// The label shows the message once the form loads, after the constructor stored it.
		/// </summary>
		private void InitializeComponent()
		{
			Designer.Dialog(this, string.Empty, 360, 120);
			messageLabel = Designer.Add(this, new Label(), string.Empty, 12, 12, 336, 60);
			okButton = Designer.Add(this, new Button(), "OK", 192, 84, 75, 25);
			cancelButton = Designer.Add(this, new Button(), "Cancel", 273, 84, 75, 25);
			okButton.DialogResult = DialogResult.OK;
			cancelButton.DialogResult = DialogResult.Cancel;
			Load += new EventHandler(NoticeForm_Load);
		}

		private void NoticeForm_Load(object sender, EventArgs e)
		{
			messageLabel.Text = messageText;
		}
	}

	public partial class NotificationForm
	{
		private void InitializeComponent()
		{
			Designer.Dialog(this, string.Empty, 320, 110);
			messageLabel = Designer.Add(this, new Label(), string.Empty, 12, 12, 296, 50);
			okButton = Designer.Add(this, new Button(), "OK", 233, 74, 75, 25);
			okButton.DialogResult = DialogResult.OK;
			AcceptButton = okButton;
		}
	}

	public partial class OptionPickerForm
	{
		private __n6592a60dc12385b8863700f9.OptionItem optionItem;
		private __n700465075ea35b78a2bbf441.ObjectCatalog contextData;

		private void InitializeComponent()
		{
			Designer.Dialog(this, string.Empty, 360, 174);
			promptLabel = Designer.Add(this, new Label(), string.Empty, 12, 12, 336, 20);
			firstRadioButton = Designer.Add(this, new RadioButton(), "First", 24, 38, 230, 20);
			secondRadioButton = Designer.Add(this, new RadioButton(), "Second", 24, 62, 230, 20);
			extraRadioButton = Designer.Add(this, new RadioButton(), "Extra", 24, 86, 230, 20);
			detailsButton = Designer.Add(this, new Button(), "Details", 273, 84, 75, 25);
			okButton = Designer.Add(this, new Button(), "OK", 111, 138, 75, 25);
			cancelButton = Designer.Add(this, new Button(), "Cancel", 192, 138, 75, 25);
			helpButton = Designer.Add(this, new Button(), "Help", 273, 138, 75, 25);
			okButton.DialogResult = DialogResult.OK;
			cancelButton.DialogResult = DialogResult.Cancel;
		}
	}

	public partial class OptionsForm2
	{
		private void InitializeComponent()
		{
			Designer.Dialog(this, "Options", 320, 150);
			captionLabel = Designer.Add(this, new Label(), string.Empty, 12, 12, 296, 20);
			primaryRadioButton = Designer.Add(this, new RadioButton(), "Primary", 24, 38, 280, 20);
			secondaryRadioButton = Designer.Add(this, new RadioButton(), "Secondary", 24, 62, 280, 20);
			rememberCheckBox = Designer.Add(this, new CheckBox(), "Remember", 24, 88, 200, 20);
			okButton = Designer.Add(this, new Button(), "OK", 233, 114, 75, 25);
			okButton.DialogResult = DialogResult.OK;
		}
	}

	public partial class ProgressForm
	{
		/// <summary>
		/// Each tick of the timer advances the animation and repaints the border panel.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			Designer.Dialog(this, string.Empty, 300, 80);
			ControlBox = false;
			borderPanel = Designer.Add(this, new Panel(), string.Empty, 0, 0, 300, 80);
			borderPanel.BorderStyle = BorderStyle.FixedSingle;
			messageLabel = Designer.Add(borderPanel, new Label(), string.Empty, 12, 30, 274, 20);
			animationTimer = new Timer(components);
			animationTimer.Interval = 100;
			animationTimer.Tick += new EventHandler(AnimationTimer_Tick);
			animationTimer.Enabled = true;
		}

		private void AnimationTimer_Tick(object sender, EventArgs e)
		{
			tickCount++;
			borderPanel.Invalidate();
		}
	}

	public partial class ResultsForm
	{
		private void InitializeComponent()
		{
			Text = "Results";
			ClientSize = new System.Drawing.Size(480, 320);
			objectList = Designer.Add(this, new ListView(), string.Empty, 0, 0, 480, 320);
			objectList.Dock = DockStyle.Fill;
			objectList.View = View.Details;
		}
	}

	public partial class SelectionForm
	{
		private __n700465075ea35b78a2bbf441.ObjectCatalog _Catalog;

		private partial class SelectableItem
		{
			private __n700465075ea35b78a2bbf441.CatalogObject _catalogObject;

			public override string ToString() { return _catalogObject.ToString(); }
		}

		/// <summary>
		/// The available list shows the gathered catalog objects, in their order.
		/// </summary>
		private void InitializeComponent()
		{
			Designer.Dialog(this, "Select objects", 600, 420);
			lblCaption = Designer.Add(this, new Label(), string.Empty, 12, 12, 576, 20);
			lblInstruction1 = Designer.Add(this, new Label(), string.Empty, 12, 34, 576, 18);
			lblInstruction2 = Designer.Add(this, new Label(), string.Empty, 12, 54, 576, 18);
			grpObjects = Designer.Add(this, new GroupBox(), "Objects", 12, 76, 576, 250);
			lstAvailable = Designer.Add(grpObjects, new ListView(), string.Empty, 8, 18, 240, 224);
			lstIncluded = Designer.Add(grpObjects, new ListView(), string.Empty, 328, 18, 240, 224);
			lstAvailable.View = lstIncluded.View = View.Details;
			columnHeader1 = lstAvailable.Columns.Add("Name", 150);
			columnHeader2 = lstAvailable.Columns.Add("Kind", 80);
			columnHeader3 = lstIncluded.Columns.Add("Name", 150);
			columnHeader4 = lstIncluded.Columns.Add("Kind", 80);
			foreach (SelectableItem item in _catalogObjects)
				lstAvailable.Items.Add(item.ToString());
			btnAdd = Designer.Add(grpObjects, new Button(), ">", 256, 60, 64, 25);
			btnRemove = Designer.Add(grpObjects, new Button(), "<", 256, 90, 64, 25);
			btnAllUsedObjects = Designer.Add(grpObjects, new Button(), "Used", 256, 120, 64, 25);
			btnClear = Designer.Add(grpObjects, new Button(), "Clear", 256, 150, 64, 25);
			int x = 12;
			foreach (CheckBox check in new[] { chkSQLServer = new CheckBox(), chkSybase = new CheckBox(), chkOracle = new CheckBox(), chkDB2 = new CheckBox(), chkSystem = new CheckBox(), chkDatabase = new CheckBox(), chkServer = new CheckBox(), chkUser = new CheckBox() })
			{
				Designer.Add(this, check, string.Empty, x, 334, 20, 20);
				x += 24;
			}
			btnOk = Designer.Add(this, new Button(), "OK", 432, 384, 75, 25);
			btnCancel = Designer.Add(this, new Button(), "Cancel", 513, 384, 75, 25);
			btnOk.DialogResult = DialogResult.OK;
			btnCancel.DialogResult = DialogResult.Cancel;
		}
	}

	public partial class SessionMessagesForm
	{
		private __n700465075ea35b78a2bbf441.SessionData sharedData;

		private void InitializeComponent()
		{
			Designer.Dialog(this, description, 520, 340);
			statusLabel = Designer.Add(this, new Label(), databaseAlias, 12, 12, 496, 20);
			messageListView = Designer.Add(this, new ListView(), string.Empty, 12, 36, 496, 260);
			messageListView.View = View.Details;
			refreshButton = Designer.Add(this, new Button(), "Refresh", 352, 304, 75, 25);
			closeButton = Designer.Add(this, new Button(), "Close", 433, 304, 75, 25);
			closeButton.DialogResult = DialogResult.Cancel;
		}
	}

	public partial class ValueChoiceForm
	{
		private __n6592a60dc12385b8863700f9.ValueChoiceItem valueItem;

		private void InitializeComponent()
		{
			Designer.Dialog(this, string.Empty, 360, 174);
			promptLabel = Designer.Add(this, new Label(), string.Empty, 12, 12, 336, 20);
			firstRadioButton = Designer.Add(this, new RadioButton(), "First", 24, 38, 300, 20);
			secondRadioButton = Designer.Add(this, new RadioButton(), "Second", 24, 62, 300, 20);
			customRadioButton = Designer.Add(this, new RadioButton(), "Custom", 24, 86, 80, 20);
			customTextBox = Designer.Add(this, new TextBox(), string.Empty, 110, 86, 200, 20);
			browseButton = Designer.Add(this, new Button(), "...", 316, 85, 32, 22);
			okButton = Designer.Add(this, new Button(), "OK", 192, 138, 75, 25);
			cancelButton = Designer.Add(this, new Button(), "Cancel", 273, 138, 75, 25);
			okButton.DialogResult = DialogResult.OK;
			cancelButton.DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// A value is shown in the invariant culture; null shows as empty text.
		/// </summary>
		private string FormatValue(object value) { return Convert.ToString(value, CultureInfo.InvariantCulture); }
	}

	public partial class ValueEditorForm
	{
		private __n6592a60dc12385b8863700f9.ValueEditorItem valueItem;
		private __n6592a60dc12385b8863700f9.OwnerData ownerData;
		private string dataTypeName;

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			Designer.Dialog(this, string.Empty, 420, 330);
			firstModeRadioButton = Designer.Add(this, new RadioButton(), "First", 12, 12, 190, 20);
			secondModeRadioButton = Designer.Add(this, new RadioButton(), "Second", 12, 36, 190, 20);
			fourthModeRadioButton = Designer.Add(this, new RadioButton(), "Fourth", 210, 12, 190, 20);
			valueRadioButton = Designer.Add(this, new RadioButton(), string.Empty, 12, 62, 90, 20);
			valueTextBox = Designer.Add(this, new TextBox(), string.Empty, 108, 62, 262, 20);
			browseButton = Designer.Add(this, new Button(), "...", 376, 61, 32, 22);
			expressionRadioButton = Designer.Add(this, new RadioButton(), "Expression", 12, 88, 190, 20);
			expressionGroupBox = Designer.Add(this, new GroupBox(), string.Empty, 12, 110, 396, 150);
			expressionEditor = Designer.Add(expressionGroupBox, new SyntaxBoxControl(), string.Empty, 8, 16, 380, 126);
			expressionDocument = expressionEditor.Document;
			hintLabel = Designer.Add(this, new Label(), string.Empty, 12, 266, 396, 20);
			clearButton = Designer.Add(this, new Button(), "Clear", 12, 294, 75, 25);
			helpButton = Designer.Add(this, new Button(), "Help", 171, 294, 75, 25);
			okButton = Designer.Add(this, new Button(), "OK", 252, 294, 75, 25);
			cancelButton = Designer.Add(this, new Button(), "Cancel", 333, 294, 75, 25);
			okButton.DialogResult = DialogResult.OK;
			cancelButton.DialogResult = DialogResult.Cancel;
		}
	}

	public partial class DetailsForm
	{
		private __n6592a60dc12385b8863700f9.DetailsItem sourceItem;

		private void InitializeComponent()
		{
			Designer.Dialog(this, string.Empty, 420, 300);
			infoLabel = Designer.Add(this, new Label(), string.Empty, 12, 12, 396, 20);
			detailsListView = Designer.Add(this, new DropDownListView(), string.Empty, 12, 36, 396, 220);
			nameColumnHeader = detailsListView.Columns.Add(nameCaption, 200);
			valueColumnHeader = detailsListView.Columns.Add(valueCaption, 190);
			resetButton = Designer.Add(this, new Button(), "Reset", 12, 264, 75, 25);
			okButton = Designer.Add(this, new Button(), "OK", 252, 264, 75, 25);
			cancelButton = Designer.Add(this, new Button(), "Cancel", 333, 264, 75, 25);
			okButton.DialogResult = DialogResult.OK;
			cancelButton.DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// One row per value of the item, ordered by key.
		/// </summary>
		private void LoadItems()
		{
			ArrayList values = new ArrayList(sourceItem.Values);
			values.Sort(new ItemComparer());
			foreach (__n6592a60dc12385b8863700f9.DetailsItem.NamedValue value in values)
				detailsListView.Items.Add(new ListViewItem(new[] { value.Name, value.Value }));
		}

		/// <summary>
		/// OK needs something loaded; Reset is for changed values only.
		/// </summary>
		private void UpdateButtons()
		{
			okButton.Enabled = detailsListView.Items.Count > 0;
			resetButton.Enabled = modified;
		}
	}

	public partial class ExportForm
	{
		private __n6592a60dc12385b8863700f9.ExportSource source;
		private __n1209c1c81b39f7abc69dd6ff.ExportContext context;
		private TreeViewHelper treeHelper;

		private void InitializeComponent()
		{
			Designer.Dialog(this, "Export", 480, 400);
			headerPanel = Designer.Add(this, new Panel(), string.Empty, 0, 0, 480, 56);
			iconPictureBox = Designer.Add(headerPanel, new PictureBox(), string.Empty, 12, 8, 40, 40);
			titleLabel = Designer.Add(headerPanel, new Label(), "Export", 60, 8, 400, 20);
			descriptionLabel = Designer.Add(headerPanel, new Label(), string.Empty, 60, 28, 400, 20);
			toolbar = Designer.Add(this, new ToolbarControl(), string.Empty, 12, 64, 220, 284);
			optionsGroupBox = Designer.Add(this, new GroupBox(), "Options", 240, 64, 228, 100);
			firstOptionRadioButton = Designer.Add(optionsGroupBox, new RadioButton(), "First", 8, 20, 210, 20);
			secondOptionRadioButton = Designer.Add(optionsGroupBox, new RadioButton(), "Second", 8, 44, 210, 20);
			browseButton = Designer.Add(optionsGroupBox, new Button(), "...", 8, 68, 32, 22);
			saveFileDialog = new SaveFileDialog();
			okButton = Designer.Add(this, new Button(), "OK", 312, 364, 75, 25);
			cancelButton = Designer.Add(this, new Button(), "Cancel", 393, 364, 75, 25);
			okButton.DialogResult = DialogResult.OK;
			cancelButton.DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// The four toolbar buttons form one group: pressing one releases the others.
		/// </summary>
		private void ToolbarButton_DownChanged(object sender, ItemClickEventArgs e)
		{
			BarBaseButtonItem pressed = (BarBaseButtonItem)e.Item;
			if (!pressed.Down)
				return;
			foreach (BarBaseButtonItem button in new BarBaseButtonItem[] { toolbar.cuh, toolbar.cui, toolbar.cuj, toolbar.cuk })
				if (button != pressed)
					button.Down = false;
		}
	}
}
