/*
 * Dialog that shows a message and its details in a rich text box, framed by fixed texts, with OK
 * and Cancel buttons.
 */
namespace App.Editor
{
  using System.ComponentModel;
  using System.Windows.Forms;
  using Compona.Windows.Forms;
  using Compona.Windows.Forms.Utilities;

  public partial class MessageForm : System.Windows.Forms.Form
  {
    public ItemFlag Owner;

    private System.Windows.Forms.Button okButton;
    private System.Windows.Forms.Button cancelButton;
    private System.Windows.Forms.RichTextBox messageTextBox;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;

    public MessageForm(string message, string details)
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();

      System.Windows.Forms.RichTextBox textBox = messageTextBox;
      // Five pieces in order: a fixed leading text, the message, a fixed text between them, the
      // details and a fixed closing text.
      string[] parts = new string[5];
      parts[0] = ByteTransforms.IndexXorTransform.cqn();
      parts[1] = message;
      parts[2] = ByteTransforms.IndexXorTransform.cqo();
      parts[3] = details;
      parts[4] = ByteTransforms.IndexXorTransform.cqp();
      // Concat treats null parts as empty, so a null message or details leaves only the fixed
      // texts.
      textBox.Text = string.Concat(parts);

    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        if(components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }

  }
}
