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

    /// <summary>
    /// The item is stored before InitializeComponent so handlers raised during designer setup can
    /// use it.
    /// </summary>
    public ValueChoiceForm(__n6592a60dc12385b8863700f9.__nfab7dbcc64636c7538fcbd63 item)
    {
      //
      // Required for Windows Form Designer support
      //
      components = null;
      valueItem = item;
      InitializeComponent();

      // When this static flag is set, the custom option is disabled and no button is pre-checked.
      if (__n6592a60dc12385b8863700f9.__naaae2a8a10989390cabaec72.__n783569fec7cafaebb497ea19)
      {
        customRadioButton.Enabled = false;
      }
      else
      {
        // Any mode not listed leaves every radio button unchecked; unlike the sibling forms, it
        // does not throw.
        switch (((__n6592a60dc12385b8863700f9.__n506d0a10f186ef3e1e6d8f33)item).__n31b2dd1a81287a326f8d2313())
        {
          case __n6592a60dc12385b8863700f9.__n200c9505ceb5452d55423521.__n08851ebefead35c4666015e3:
            firstRadioButton.Checked = true;
            break;
          case __n6592a60dc12385b8863700f9.__n200c9505ceb5452d55423521.__ndd513f0aae96c64bd9381601:
            secondRadioButton.Checked = true;
            break;
          case __n6592a60dc12385b8863700f9.__n200c9505ceb5452d55423521.__nb9c652b3195169883f182c8d:
            // Only the custom mode shows the stored value, formatted for editing.
            customTextBox.Text = FormatValue(item.__nd0bbe8d588810ec991e536b1());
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
      // Designer components are released only on an explicit Dispose.
      if (disposing)
      {
        if (components != null)
          components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
