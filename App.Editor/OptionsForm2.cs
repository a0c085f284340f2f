namespace App.Editor
{
	using System.ComponentModel;
	using System.Windows.Forms;

	public partial class OptionsForm2 : Form
	{
		/// <summary>
		/// Selected cache mode; nothing in this file sets it, so it holds the enum default until
		/// other code assigns it.
		/// </summary>
		public CacheLevel SelectedMode;

		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.RadioButton primaryRadioButton;
		private System.Windows.Forms.Label captionLabel;
		private System.Windows.Forms.CheckBox rememberCheckBox;
		private System.Windows.Forms.RadioButton secondaryRadioButton;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public OptionsForm2()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only an explicit Dispose releases the designer components; from the finalizer the
			// managed objects may already be gone.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

	}
}
