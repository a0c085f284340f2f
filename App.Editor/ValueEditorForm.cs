/*
 * Editor dialog for a value item with radio buttons for five modes, a value text box and an
 * expression editor. The constructor keeps the item and owner data and disables choices that are
 * not allowed. It checks the button for the current mode, colours the editor, puts the current
 * value in the text box, and picks the data type name and captions.
 */
namespace App.Editor
{
  using System;
  using System.Resources;
  using System.Drawing;
  using System.ComponentModel;
  using System.Windows.Forms;
  using SA.Utils;
  using Compona.Windows.Forms;
  using Compona.Windows.Forms.Utilities;
  using SqlExaminer.CommonUI;
  using SqlExaminer.Engine;

  public partial class ValueEditorForm : System.Windows.Forms.Form
  {
    /// <summary>
    /// Pairs a ValueMode with a label and a value.
    /// </summary>
    private class ValueEntry
    {
      public ValueMode Mode;

      public string Label;

      public object Value;

      public ValueEntry()
      {
      }
      public ValueEntry(ValueMode mode, string label, object value)
      {
        Mode = mode;
        Label = label;
        Value = value;
      }
    }

    private enum ValueMode
    {
      None,
      Date,
      Text,
      ReadOnly
    }

    private System.Windows.Forms.Button okButton;
    private System.Windows.Forms.Button cancelButton;
    private System.Windows.Forms.RadioButton firstModeRadioButton;
    private System.Windows.Forms.RadioButton secondModeRadioButton;
    private System.Windows.Forms.RadioButton valueRadioButton;
    private System.Windows.Forms.TextBox valueTextBox;
    private System.Windows.Forms.Button browseButton;
    private System.Windows.Forms.GroupBox expressionGroupBox;
    private System.Windows.Forms.Button helpButton;
    private SyntaxBoxControl expressionEditor;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Button clearButton;
    private System.Windows.Forms.RadioButton fourthModeRadioButton;
    private System.Windows.Forms.RadioButton expressionRadioButton;
    private System.Windows.Forms.Label hintLabel;

    private Compona.SourceCode.SyntaxDocument expressionDocument;

    public ValueEditorForm(__n6592a60dc12385b8863700f9.ValueEditorItem item, __n6592a60dc12385b8863700f9.OwnerData data, bool restricted)
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
      ownerData = data;
      valueItem = item;

      // restricted only disables the fourth button; the switch below can still check it when the
      // mode is Fourth.
      fourthModeRadioButton.Enabled = !restricted;

      // With value modes disabled, both buttons are disabled and the switch is skipped, so no mode
      // button is checked and the expression editor stays empty.
      if (__n6592a60dc12385b8863700f9.ModeSettings.ValueModesDisabled)
      {
        valueRadioButton.Enabled = false;
        expressionRadioButton.Enabled = false;
      }
      else
      {
        // Each known mode checks its own button, and Expression also loads the item's expression
        // into the editor; any other mode throws.
        switch (item.GetMode())
        {
          case __n6592a60dc12385b8863700f9.ItemMode.First:
            this.firstModeRadioButton.Checked = true;
            break;

          case __n6592a60dc12385b8863700f9.ItemMode.Second:
            this.secondModeRadioButton.Checked = true;
            break;

          case __n6592a60dc12385b8863700f9.ItemMode.Value:
            this.valueRadioButton.Checked = true;
            break;

          case __n6592a60dc12385b8863700f9.ItemMode.Fourth:
            this.fourthModeRadioButton.Checked = true;
            break;
          case __n6592a60dc12385b8863700f9.ItemMode.Expression:
            expressionRadioButton.Checked = true;
            expressionEditor.Document.Text = valueItem.GetExpression();
            break;
          default:
            throw new Exception(ByteTransforms.IndexXorTransform.clg());
        }
      }

      // A white editor marks that expression mode is selected; any other mode gets the control
      // background.
      if (expressionRadioButton.Checked)
      {
        expressionEditor.BackColor = Color.White;
      }
      else
      {
        expressionEditor.BackColor = SystemColors.Control;
      }
      // A DateTime is written with a fixed format string and any other value with ToString.
      if (valueItem.Value != null)
      {
        if (valueItem.Value is DateTime)
        {
          this.valueTextBox.Text = ((DateTime)valueItem.Value).ToString(ByteTransforms.IndexXorTransform.blg());
        }
        else
        {
          this.valueTextBox.Text = valueItem.Value.ToString();
        }
      }
      else
      {
        // A null value is replaced on the item itself with an empty string, and the text box keeps
        // its designer text.
        valueItem.Value = string.Empty;
      }
      // The name comes from GetFirst when it returns an object, otherwise from GetSecond.
      dataTypeName =
        valueItem.DataTypeSource.GetFirst() != null
        ? valueItem.DataTypeSource.GetFirst().GetName()
        : valueItem.DataTypeSource.GetSecond().GetName();


      // AlternateCaptions picks one of two fixed texts for both the window title and the value
      // button.
      this.Text = valueItem.AlternateCaptions ? ByteTransforms.IndexXorTransform.cnm() : ByteTransforms.IndexXorTransform.cnl();
      if (valueItem.AlternateCaptions)
      {
        valueRadioButton.Text = ByteTransforms.IndexXorTransform.cnn();
      }
      else
      {
        valueRadioButton.Text = ByteTransforms.IndexXorTransform.cna();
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
