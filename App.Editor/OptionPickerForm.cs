/*
 * Dialog that shows an option item's mode as one of three radio buttons, with help and details
 * buttons. The constructor keeps the item and the ObjectCatalog, shows the third button only for
 * certain related objects, then checks the button that matches the mode.
 */
namespace App.Editor
{
  using System;
  using System.ComponentModel;
  using System.Windows.Forms;
  using SA.Utils;
  using SA.Utils.ErrorReporter;
  using SqlExaminer.CommonUI;
  using SqlExaminer.CommonUI.DBGrid;
  using SqlExaminer.CommonUI.Exceptions;
  using SqlExaminer.Engine;
  using SqlExaminer.Messages;

  public partial class OptionPickerForm : System.Windows.Forms.Form
  {
    private System.Windows.Forms.Button okButton;
    private System.Windows.Forms.Button cancelButton;
    private System.Windows.Forms.Label promptLabel;
    private System.Windows.Forms.RadioButton secondRadioButton;
    private System.Windows.Forms.RadioButton firstRadioButton;
    private System.Windows.Forms.Button helpButton;
    private System.Windows.Forms.RadioButton extraRadioButton;
    private System.Windows.Forms.Button detailsButton;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;

    public OptionPickerForm(__n6592a60dc12385b8863700f9.OptionItem item, __n700465075ea35b78a2bbf441.ObjectCatalog data)
    {
      //
      // Required for Windows Form Designer support
      //
      components = null;
      InitializeComponent();
      optionItem = item;
      contextData = data;

      // Visible only when the item's related object is of type __n81334200ea2a4c08b98954ea; this
      // is set before the switch and does not depend on the mode.
      extraRadioButton.Visible = item.GetRelated() is __n700465075ea35b78a2bbf441.__n81334200ea2a4c08b98954ea;

      // First and Second check their buttons, and Expression checks the extra button whatever its
      // visibility.
      switch (item.GetMode())
      {
        case __n6592a60dc12385b8863700f9.ItemMode.First:
          this.firstRadioButton.Checked = true;
          break;

        case __n6592a60dc12385b8863700f9.ItemMode.Second:
          this.secondRadioButton.Checked = true;
          break;

        case __n6592a60dc12385b8863700f9.ItemMode.Expression:
          extraRadioButton.Checked = true;
          break;
        default:
          // Any other mode throws, so the dialog is never created for an item in that mode.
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
