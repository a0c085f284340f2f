/*
 * Progress form with a bordered panel, a message label and a timer, along with a tick counter that
 * starts at 0. The constructor builds the layout, and Dispose releases the components container.
 */
namespace App.Editor
{
  using System.Threading;
  using System.ComponentModel;
  using System.Windows.Forms;
  using SA.Utils;

  public partial class ProgressForm : System.Windows.Forms.Form
  {
    private int tickCount = 0;

    private System.Windows.Forms.Panel borderPanel;
    private System.Windows.Forms.Timer animationTimer;
    private System.Windows.Forms.Label messageLabel;

    /// <summary>
    /// Not preset to null, so it holds whatever InitializeComponent assigns.
    /// </summary>
    private System.ComponentModel.IContainer components;


    public ProgressForm()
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
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }
  }
}
