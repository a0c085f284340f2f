/*
 * Dialog that shows a mode item's current mode by checking one of three radio buttons: First,
 * Second or the custom Value button.
 */
namespace App.Editor
{
  using System.ComponentModel;
  using System.Windows.Forms;

  using Compona.Windows.Forms;
  using SA.Utils;
  using SA.Utils.ErrorReporter;
  using SqlExaminer.CommonUI;
  using SqlExaminer.CommonUI.DBGrid;
  using SqlExaminer.Engine;
  using SqlExaminer.Messages;

  public partial class ModeSelectForm : System.Windows.Forms.Form
  {
    private System.Windows.Forms.Label promptLabel;
    private System.Windows.Forms.RadioButton secondRadioButton;
    private System.Windows.Forms.RadioButton firstRadioButton;
    private System.Windows.Forms.Button okButton;
    private System.Windows.Forms.Button cancelButton;
    private System.Windows.Forms.RadioButton customRadioButton;
    private System.Windows.Forms.Button helpButton;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;

    public ModeSelectForm(__n6592a60dc12385b8863700f9.ModeItem item)
    {
      //
      // Required for Windows Form Designer support
      //
      components = null;
      modeItem = item;
      InitializeComponent();
      // With no default case, a mode other than First, Second or Value leaves every radio button
      // as the designer set it and throws nothing, unlike ModePickerForm.
      switch (item.GetMode())
      {
        case __n6592a60dc12385b8863700f9.ItemMode.First:
          firstRadioButton.Checked = true;
          break;

        case __n6592a60dc12385b8863700f9.ItemMode.Second:
          secondRadioButton.Checked = true;
          break;

        case __n6592a60dc12385b8863700f9.ItemMode.Value:
          customRadioButton.Checked = true;
          break;
      }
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
