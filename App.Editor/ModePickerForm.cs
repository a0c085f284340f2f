/*
 * Dialog that shows a mode item's current mode as one of two radio buttons. The constructor builds
 * the layout, keeps the item and checks the matching button.
 */
namespace App.Editor
{
  using System;
  using System.ComponentModel;
  using System.Windows.Forms;

  using Compona.Windows.Forms;
  using SA.Utils;
  using SA.Utils.ErrorReporter;
  using SqlExaminer.CommonUI;
  using SqlExaminer.CommonUI.DBGrid;
  using SqlExaminer.Engine;
  using SqlExaminer.Messages;

  public partial class ModePickerForm : System.Windows.Forms.Form
  {
    private System.Windows.Forms.Label promptLabel;
    private System.Windows.Forms.RadioButton secondRadioButton;
    private System.Windows.Forms.RadioButton firstRadioButton;
    private System.Windows.Forms.Button okButton;
    private System.Windows.Forms.Button cancelButton;
    private System.Windows.Forms.Button helpButton;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;

    public ModePickerForm(__n6592a60dc12385b8863700f9.ModePickerItem item)
    {
      //
      // Required for Windows Form Designer support
      //
      components = null;
      InitializeComponent();
      // Stored after InitializeComponent, while ModeSelectForm stores its item before.
      modeItem = item;
      // First checks the first button and Second checks the second; any other mode throws, so the
      // form cannot be created for that item.
      switch (item.GetMode())
      {
        case __n6592a60dc12385b8863700f9.ItemMode.First:
          this.firstRadioButton.Checked = true;
          break;

        case __n6592a60dc12385b8863700f9.ItemMode.Second:
          this.secondRadioButton.Checked = true;
          break;
        default:
          throw new Exception(ByteTransforms.IndexXorTransform.clg());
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
