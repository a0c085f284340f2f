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

    /// <summary>
    /// The item is stored before InitializeComponent so designer-time code can use it.
    /// </summary>
    public ModeSelectForm(__n6592a60dc12385b8863700f9.__n506d0a10f186ef3e1e6d8f33 item)
    {
      //
      // Required for Windows Form Designer support
      //
      components = null;
      modeItem = item;
      InitializeComponent();
      // The item's mode picks the checked radio button.
      switch (item.__n31b2dd1a81287a326f8d2313())
      {
        case __n6592a60dc12385b8863700f9.__n200c9505ceb5452d55423521.__n08851ebefead35c4666015e3:
          firstRadioButton.Checked = true;
          break;

        case __n6592a60dc12385b8863700f9.__n200c9505ceb5452d55423521.__ndd513f0aae96c64bd9381601:
          secondRadioButton.Checked = true;
          break;

        case __n6592a60dc12385b8863700f9.__n200c9505ceb5452d55423521.__nb9c652b3195169883f182c8d:
          customRadioButton.Checked = true;
          // Other modes leave every button unchecked; this form does not throw.
          break;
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
