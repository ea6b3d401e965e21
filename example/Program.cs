// A form with the CodeSense editor docked in it: it opens the file named on its command line and
// shows the caret's line and column in its title when the selection changes.
using System;
using System.Windows.Forms;

namespace AxCodeSense.Example
{
	public static class Program
	{
		[STAThread]
		public static void Main(string[] args)
		{
			Form form = new Form();
			AxCodeSense editor = new AxCodeSense();
			editor.Dock = DockStyle.Fill;
			form.Text = "CodeSense example";
			form.Size = new System.Drawing.Size(640, 480);
			form.Controls.Add(editor);
			editor.SelChange += delegate
			{
				CodeSense.Range sel = editor.GetSel(false);
				form.Text = "CodeSense example - line " + (sel.EndLineNo + 1) + ", column " + (sel.EndColNo + 1);
			};
			form.Load += delegate
			{
				if (args.Length > 0)
				{
					editor.OpenFile(args[0]);
				}
			};
			Application.Run(form);
		}
	}
}
