/*
 * Dialog that shows session messages in a list with Close and Refresh buttons and a status label.
 * The constructor keeps the database alias, connection name, description, query and SessionData,
 * then builds the layout. It also holds a DataLoader, a ProgressForm and two delegate types, one
 * with no arguments and one taking a ListViewItem array.
 */
namespace App.Editor
{
  using System.ComponentModel;
  using System.Windows.Forms;

  using Compona.Windows.Forms;
  using SA.Utils;
  using SA.Utils.ErrorReporter;
  using SqlExaminer.CommonUI;
  using SqlExaminer.CommonUI.Results;
  using SqlExaminer.Engine;


  public partial class SessionMessagesForm : System.Windows.Forms.Form
  {
    /// <summary>
    /// Private delegate types: one with no arguments, one that receives a batch of list items.
    /// </summary>
    private delegate void CompletionHandler();
    private delegate void AddItemsHandler(ListViewItem[] items);

    private System.Windows.Forms.ListView messageListView;
    private System.Windows.Forms.Button closeButton;
    private System.Windows.Forms.Button refreshButton;
    private System.Windows.Forms.Label statusLabel;
    private DataLoader loader;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;

    private ProgressForm progressForm = null;
    private string databaseAlias;
    private string connectionName;
    private string description;
    private string query;

    public SessionMessagesForm(string databaseAlias, string connectionName, string description, string query, __n700465075ea35b78a2bbf441.SessionData data)
    {
      //
      // Required for Windows Form Designer support
      //
      components = null;
      this.databaseAlias = databaseAlias;
      this.connectionName = connectionName;
      this.description = description;
      this.query = query;
      // All inputs are stored before InitializeComponent, so they are already set while the layout
      // is built.
      sharedData = data;
      InitializeComponent();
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
