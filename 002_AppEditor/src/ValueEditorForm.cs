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
    /// Pairs a value with its display label and the kind of editing it allows.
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

    public ValueEditorForm(__n6592a60dc12385b8863700f9.__ndd546a68b02ae05cf310a996 item, __n6592a60dc12385b8863700f9.__n0448b80819ce2e542e140442 data, bool restricted)
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
      ownerData = data;
      valueItem = item;

      // Restricted callers cannot choose the fourth mode, although an item already in that mode
      // still shows it checked.
      fourthModeRadioButton.Enabled = !restricted;

      // When the static flag is set, the value and expression modes are disabled and no mode is
      // pre-checked.
      if (__n6592a60dc12385b8863700f9.__naaae2a8a10989390cabaec72.__n783569fec7cafaebb497ea19)
      {
        valueRadioButton.Enabled = false;
        expressionRadioButton.Enabled = false;
      }
      else
      {
        switch (((__n6592a60dc12385b8863700f9.__n506d0a10f186ef3e1e6d8f33)item).__n31b2dd1a81287a326f8d2313())
        {
          case __n6592a60dc12385b8863700f9.__n200c9505ceb5452d55423521.__n08851ebefead35c4666015e3:
            this.firstModeRadioButton.Checked = true;
            break;

          case __n6592a60dc12385b8863700f9.__n200c9505ceb5452d55423521.__ndd513f0aae96c64bd9381601:
            this.secondModeRadioButton.Checked = true;
            break;

          case __n6592a60dc12385b8863700f9.__n200c9505ceb5452d55423521.__nb9c652b3195169883f182c8d:
            this.valueRadioButton.Checked = true;
            break;

          case __n6592a60dc12385b8863700f9.__n200c9505ceb5452d55423521.__n91296e6935e085accc77bb15:
            this.fourthModeRadioButton.Checked = true;
            break;
          case __n6592a60dc12385b8863700f9.__n200c9505ceb5452d55423521.__n714b7e413ba9aecc82f6c07e:
            expressionRadioButton.Checked = true;
            // Only the expression mode loads the stored expression text into the editor.
            expressionEditor.Document.Text = ((__n6592a60dc12385b8863700f9.__n506d0a10f186ef3e1e6d8f33)valueItem).__n42c80d340b154e28b4110370();
            break;
          // Unknown modes throw instead of opening with nothing selected.
          default:
            throw new Exception(ByteTransforms.IndexXorTransform.clg());
        }
      }

      // A white background marks the expression editor as active; control colour marks it as
      // inactive.
      if (expressionRadioButton.Checked)
      {
        expressionEditor.BackColor = Color.White;
      }
      else
      {
        expressionEditor.BackColor = SystemColors.Control;
      }
      // Dates use a fixed format string; other values use ToString.
      if (valueItem.__n9ad4f569903e27a98f7a66b0 != null)
      {
        if (valueItem.__n9ad4f569903e27a98f7a66b0 is DateTime)
        {
          this.valueTextBox.Text = ((DateTime)valueItem.__n9ad4f569903e27a98f7a66b0).ToString(ByteTransforms.IndexXorTransform.blg());
        }
        else
        {
          this.valueTextBox.Text = valueItem.__n9ad4f569903e27a98f7a66b0.ToString();
        }
      }
      else
      {
        // A null value is replaced with an empty string, which changes the item, so later code
        // never sees null.
        valueItem.__n9ad4f569903e27a98f7a66b0 = string.Empty;
      }
      // The first source of the type name is used when present; otherwise the second one.
      dataTypeName =
        ((__n6592a60dc12385b8863700f9.__n506d0a10f186ef3e1e6d8f33)valueItem).__n9e06e53f2da85481586860b0.__n8539b145b42c2a177236cac6() != null
        ? ((__n6592a60dc12385b8863700f9.__n506d0a10f186ef3e1e6d8f33)valueItem).__n9e06e53f2da85481586860b0.__n8539b145b42c2a177236cac6().__nfc7f554869c7eec49fb719e4()
        : ((__n6592a60dc12385b8863700f9.__n506d0a10f186ef3e1e6d8f33)valueItem).__n9e06e53f2da85481586860b0.__nbb8ce458eb039f1767991740().__nfc7f554869c7eec49fb719e4();


      // This flag picks both the window title and the value option's caption.
      this.Text = valueItem.__n50c8e6ce56bc5bd61bccfcc3 ? ByteTransforms.IndexXorTransform.cnm() : ByteTransforms.IndexXorTransform.cnl();
      if (valueItem.__n50c8e6ce56bc5bd61bccfcc3)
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
