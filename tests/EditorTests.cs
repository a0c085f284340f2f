/*
 * Drives the main editor window and the loading dialog through their constructors, private fields
 * and window procedure. Fields are read by name through TestHelpers.Get, and WndProc is invoked by
 * reflection so window messages reach the form without a message loop.
 * WindowController.IsSuppressed and the LoadingStatus item list are static, shared state, so the
 * tests that use them reset them before or after use, in finally blocks where a failure could
 * leave them changed.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using App.Editor;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Item = __n6592a60dc12385b8863700f9;
using Catalog = __n700465075ea35b78a2bbf441;
using Xunit;

public class MainWindowTests
{
	/// <summary>
	/// Window whose OnResize throws while its width is 777; the base constructor's 777 by 0 size
	/// sets that width during construction, which exercises MainForm's start-up failure path.
	/// </summary>
	private class FailingWindow : MainForm
	{
		public FailingWindow() : base(777, 0)
		{
		}

		protected override void OnResize(EventArgs e)
		{
			if (Width == 777)
				throw new InvalidOperationException("resize failed");
			base.OnResize(e);
		}
	}

	[Fact]
	public void StartBuildsAndJoinsTheServicesAndSizesTheWindow()
	{
		// IsSuppressed is static and may have been left set elsewhere, so it is cleared first to
		// make the later IsFalse check meaningful.
		WindowController.IsSuppressed = false;
		MainForm form = new MainForm(800, 600);
		Assert.Equal(FormWindowState.Normal, form.WindowState);
		Assert.Equal(new Size(800, 600), form.Size);
		// Each name is looked up as a field or property on the form or a base type; a null value
		// means start-up skipped creating that service.
		foreach (string service in new[] { "syntaxService", "_windowController", "projectService", "_colorScheme", "_optionsForm", "_scriptOutput", "updateService" })
			Assert.NotNull(TestHelpers.Get(form, service));
		ToolbarControl toolbar = (ToolbarControl)TestHelpers.Get(form, "_toolbarControl");
		// The toolbar's cud and the project service's tree must be the same instance, so both see
		// one object.
		Assert.Same(toolbar.cud, TestHelpers.Get(form.projectService, "tree"));
		Assert.Equal(DockStyle.Left, toolbar.Dock);
		// The layout manager starts with the form's sourceBox as its active box.
		Assert.Same(form.sourceBox, TestHelpers.Get(form.layoutManager, "_activeBox"));
		Assert.False(WindowController.IsSuppressed);
		// A zero or negative side isn't applied, so 0 by -1 and -5 by 0 both leave the window at
		// the same size.
		Size unchanged = new MainForm(0, -1).Size;
		Assert.Equal(unchanged, new MainForm(-5, 0).Size);
		// 0x0200 is WM_MOUSEMOVE; the filter returns false for it, so the message still goes on to
		// its control.
		Message move = Message.Create(IntPtr.Zero, 0x0200, IntPtr.Zero, IntPtr.Zero);
		Assert.False(new ScrollMessageFilter().PreFilterMessage(ref move));
	}

	[Fact]
	public void StartUpFailureIsReportedAndSuppressesTheWindow()
	{
		// Console.Error is process-wide, so it is redirected to capture the start-up report and
		// restored in finally.
		TextWriter error = Console.Error;
		StringWriter report = new StringWriter();
		Console.SetError(report);
		try
		{
			WindowController.IsSuppressed = false;
			// The constructor is expected to absorb the resize exception instead of throwing,
			// write its message to standard error and set IsSuppressed.
			Assert.NotNull(new FailingWindow());
			Assert.True(WindowController.IsSuppressed);
			Assert.Contains("resize failed", report.ToString());
		}
		finally
		{
			Console.SetError(error);
			WindowController.IsSuppressed = false;
		}
	}

	[Fact]
	public void MaximizeRestoreAndTheEndOfAResizeLayTheExplorerOut()
	{
		MainForm form = new MainForm(1000, 700);
		ToolbarControl toolbar = (ToolbarControl)TestHelpers.Get(form, "_toolbarControl");
		// Shrinks the toolbar to 10, passes one message to the protected WndProc, and reports
		// whether a relayout changed the toolbar's width.
		Func<int, int, bool> relaid = (msg, command) =>
		{
			toolbar.Width = 10;
			Message message = Message.Create(form.Handle, msg, (IntPtr)command, IntPtr.Zero);
			typeof(MainForm).GetMethod("WndProc", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, new object[] { message });
			return toolbar.Width != 10;
		};
		// 0x0112 is WM_SYSCOMMAND; 61490 (0xF032) and 61730 (0xF122) cause a relayout, while
		// 0xF020 (SC_MINIMIZE) leaves the toolbar alone.
		Assert.True(relaid(0x0112, 61490));
		Assert.True(relaid(0x0112, 61730));
		Assert.False(relaid(0x0112, 0xF020));
		// 0x0232 is WM_EXITSIZEMOVE: the first one relays the explorer, a second with the size
		// unchanged does not, and after Width is set to 900 the next one relays again.
		Assert.True(relaid(0x0232, 0));
		Assert.False(relaid(0x0232, 0));
		form.Width = 900;
		Assert.True(relaid(0x0232, 0));
		form.Dispose();
	}

	[Fact]
	public void LoadingDialogListsOneLinePerStatusItem()
	{
		ArrayList items = Item.LoadingStatus.GetInstance().Items;
		try
		{
			// Kinds 0, 1 and 2 get keys key0 to key2; kind 0 shows the key alone, kind 1 prefixes
			// the first constructor argument and kind 2 the second, each joined by " . ".
			for (int type = 0; type < 3; type++)
				items.Add(new Item.StatusItem { Kind = type, Key = "key" + type });
			LoadingForm form = new LoadingForm("src", "dst");
			ListView list = (ListView)TestHelpers.Get(form, "listView1");
			Assert.Equal(new[] { "key0", "src . key1", "dst . key2" }, new[] { list.Items[0].Text, list.Items[1].Text, list.Items[2].Text });
			// The progress bar's maximum equals the item count, 3 here.
			Assert.Equal(3, ((ProgressBar)TestHelpers.Get(form, "progressBar")).Maximum);
			Assert.Equal("bhb", form.CancelButton.Text);
			// An unknown kind, 7, makes the constructor throw a plain Exception whose message is
			// that kind's number.
			items.Add(new Item.StatusItem { Kind = 7 });
			Assert.Equal("7", Assert.Throws<Exception>(() => new LoadingForm("src", "dst")).Message);
		}
		finally
		{
			// The list belongs to a singleton, so it is emptied even when an assertion fails.
			items.Clear();
		}
	}
}
