// Stand-in for the Compona SyntaxBox editor, which no package registry serves: a document that
// holds text and a multi-line text box that shows and edits it, with no syntax colouring.
using System;
using System.Windows.Forms;

namespace Compona.SourceCode
{
	public class SyntaxDocument
	{
		private string text = string.Empty;

		public event EventHandler Changed;

		public string Text
		{
			get { return text; }
			set
			{
				text = value == null ? string.Empty : value;
				if (Changed != null)
					Changed(this, EventArgs.Empty);
			}
		}
	}
}

namespace Compona.Windows.Forms
{
	using Compona.SourceCode;

	/// <summary>
	/// Shows its document's text; what the user types goes back into the document.
	/// </summary>
	public class SyntaxBoxControl : TextBox
	{
		private readonly SyntaxDocument document = new SyntaxDocument();

		public SyntaxBoxControl()
		{
			Multiline = true;
			ScrollBars = ScrollBars.Both;
			WordWrap = false;
			document.Changed += new EventHandler(Document_Changed);
		}

		private void Document_Changed(object sender, EventArgs e)
		{
			if (base.Text != document.Text)
				base.Text = document.Text;
		}

		public SyntaxDocument Document { get { return document; } }

		protected override void OnTextChanged(EventArgs e)
		{
			if (document.Text != base.Text)
				document.Text = base.Text;
			base.OnTextChanged(e);
		}
	}
}
