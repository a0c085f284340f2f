/*
 * Dialog that shows a value-choice item's mode as a radio button, with a text box and a browse
 * button for a custom value. The constructor keeps the item and builds the layout. When
 * ModeSettings.ValueModesDisabled is set it only disables the custom choice; otherwise it checks
 * the button for the item's mode.
 */
namespace App.Editor
{
  using System.ComponentModel;
  using System.Windows.Forms;
  using SA.Utils;
  using SA.Utils.ErrorReporter;
  using SqlExaminer.CommonUI;
  using SqlExaminer.Engine;
  using SqlExaminer.Messages;

  public partial class ValueChoiceForm : System.Windows.Forms.Form
  {
    private System.Windows.Forms.Button okButton;
    private System.Windows.Forms.Button cancelButton;
    private System.Windows.Forms.Label promptLabel;
    private System.Windows.Forms.RadioButton secondRadioButton;
    private System.Windows.Forms.RadioButton firstRadioButton;
    private System.Windows.Forms.RadioButton customRadioButton;
    private System.Windows.Forms.TextBox customTextBox;
    private System.Windows.Forms.Button browseButton;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;

    public ValueChoiceForm(__n6592a60dc12385b8863700f9.ValueChoiceItem item)
    {
      //
      // Required for Windows Form Designer support
      //
      components = null;
      valueItem = item;
      InitializeComponent();

      // When value modes are disabled, the mode switch is skipped entirely, so no button is
      // checked here and customTextBox is not filled.
      if (__n6592a60dc12385b8863700f9.ModeSettings.ValueModesDisabled)
      {
        customRadioButton.Enabled = false;
      }
      else
      {
        // First and Second check their buttons; other modes besides Value leave the buttons
        // unchanged and throw nothing.
        switch (item.GetMode())
        {
          case __n6592a60dc12385b8863700f9.ItemMode.First:
            firstRadioButton.Checked = true;
            break;
          case __n6592a60dc12385b8863700f9.ItemMode.Second:
            secondRadioButton.Checked = true;
            break;
          case __n6592a60dc12385b8863700f9.ItemMode.Value:
            // The text is filled through FormatValue before the button is checked, so the box
            // holds the value once the custom choice is shown.
            customTextBox.Text = FormatValue(item.GetValue());
            customRadioButton.Checked = true;
            break;
        }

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
