using System;
using System.Windows.Forms;

namespace App.Editor
{
	internal static class Program
	{
		/// <summary>
		/// Optional arguments: the window's width and height.
		/// </summary>
		[STAThread]
		private static void Main(string[] args)
		{
			int width = 0, height = 0;
			if (args.Length >= 2)
			{
				int.TryParse(args[0], out width);
				int.TryParse(args[1], out height);
			}
			Application.Run(new MainForm(width, height));
		}
	}
}
