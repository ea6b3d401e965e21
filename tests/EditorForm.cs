using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The wrapper and the stand-ins share one display and one clipboard.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AxCodeSense.Tests
{
	// A form with the wrapper docked in it, shown, as a program puts it.
	internal sealed class EditorForm : IDisposable
	{
		public readonly Form form = new Form();
		public readonly AxCodeSense editor = new AxCodeSense();

		public EditorForm(string strText)
		{
			editor.Dock = DockStyle.Fill;
			form.Controls.Add(editor);
			// The control's members throw until its window exists, so the form is shown and
			// pending messages run before any text is set.
			form.Show();
			Application.DoEvents();
			editor.Text = strText;
		}

		// Hands the editor's window the messages that a key stroke makes.
		public void Type(Keys key, char ch)
		{
			Send(0x100, (int)key, 0);
			if (ch != '\0')
			{
				Send(0x102, ch, 0);
			}
			Send(0x101, (int)key, 0);
		}

		// Hands the editor's window the messages of a click of the left or the right button at x, y.
		public void Click(bool bRight, int x, int y)
		{
			// The point goes in lParam with y in the high 16 bits: x = 10, y = 20 gives
			// 0x0014000A.
			Send(bRight ? 0x204 : 0x201, bRight ? 2 : 1, y << 16 | x);
			Send(bRight ? 0x205 : 0x202, 0, y << 16 | x);
		}

		private void Send(int msg, int wParam, int lParam)
		{
			Control window = Control.FromHandle(new IntPtr(editor.hWnd));
			object[] args = { Message.Create(window.Handle, msg, new IntPtr(wParam), new IntPtr(lParam)) };
			// WndProc is protected, so reflection is used to hand it the message.
			typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(window, args);
		}

		public void Dispose()
		{
			form.Close();
			form.Dispose();
		}
	}
}
