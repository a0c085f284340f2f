/*
 * Dialog with one message label and an OK button. The constructor only has InitializeComponent
 * build it, and Dispose releases the components container before the base form.
 */
namespace App.Editor
{
  using System.ComponentModel;
  using System.Resources;
  using System.Windows.Forms;
  using DevExpress.Utils;
  using DevExpress.XtraEditors;
  using SqlExaminer.CommonUI;
  using SqlExaminer.Messages;
  using SqlExaminer.CommonUI.DBGrid;
  using DevExpress.XtraBars;

  public partial class NotificationForm : System.Windows.Forms.Form
  {
    private System.Windows.Forms.Button okButton;
    private System.Windows.Forms.Label messageLabel;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;

    public NotificationForm()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        // components stays null unless InitializeComponent assigns it, hence the check.
        if (components != null)
          components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
