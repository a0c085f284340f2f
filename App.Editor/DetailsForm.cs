/*
 * Dialog that shows a details item's entries in a two-column DropDownListView with OK, Cancel and
 * reset buttons. The constructor keeps the item and both column captions, builds the layout,
 * titles the columns, then loads the entries and sets the buttons' state.
 */
namespace App.Editor
{
  using System.ComponentModel;
  using System.Windows.Forms;
  using SA.Utils;
  using SqlExaminer.CommonUI;
  using SqlExaminer.Messages;
  using SqlExaminer.Engine;
  using DevExpress.XtraBars;
  using System.Windows.Forms.Design;
  using CommonUIResources = SqlExaminer.CommonUI.Properties.Resources;
  using Compona.Windows.Forms;

  public partial class DetailsForm : System.Windows.Forms.Form
  {
    private bool modified;
    private System.Windows.Forms.Button okButton;
    private System.Windows.Forms.Button cancelButton;
    private DropDownListView detailsListView;
    private System.Windows.Forms.ColumnHeader nameColumnHeader;
    private System.Windows.Forms.ColumnHeader valueColumnHeader;
    private System.Windows.Forms.Label infoLabel;
    private System.Windows.Forms.Button resetButton;
    private string nameCaption;

    private string valueCaption;


    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;

    public DetailsForm(__n6592a60dc12385b8863700f9.DetailsItem item, string nameHeader, string valueHeader)
    {
      //
      // Required for Windows Form Designer support
      //
      components = null;
      nameCaption = nameHeader;
      valueCaption = valueHeader;
      sourceItem = item;
      InitializeComponent();
      // Set after InitializeComponent, since the column headers are created there.
      nameColumnHeader.Text = nameHeader;
      valueColumnHeader.Text = valueHeader;

      // Entries are loaded first so that UpdateButtons works on the filled list.
      LoadItems();
      UpdateButtons();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
          components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
