/*
 * Tests an AxCodeSense editor hosted in an EditorForm. Each test subscribes handlers that record
 * every raised event as a string in a list, then drives edits, keystrokes, clicks and commands,
 * and compares the recorded sequence with the expected order. Several handlers write answers back
 * into their event args, such as pbStop, bContinue or bHandled. The tests change captured local
 * flags between calls to check that the editor obeys those answers. EditorForm's Type and Click
 * helpers supply the input.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CodeSense;
using Xunit;

namespace AxCodeSense.Tests
{
	public class EventTests
	{
		[Fact]
		public void StateChangesRaiseTheirEvents()
		{
			using (EditorForm f = new EditorForm("a\nb"))
			{
				AxCodeSense editor = f.editor;
				List<string> seen = new List<string>();
				editor.Change += delegate { seen.Add("Change"); };
				editor.SelChange += delegate { seen.Add("SelChange"); };
				editor.ModifiedChange += delegate { seen.Add("ModifiedChange"); };
				editor.OvertypeChange += delegate { seen.Add("OvertypeChange"); };
				editor.ViewChange += delegate { seen.Add("ViewChange"); };
				editor.DeleteLineEvent += (sender, e) => seen.Add("DeleteLine " + e.lLine + " " + e.lItemData);
				editor.Modified = false;
				editor.SetItemData(1, 9);
				editor.DeleteLine(1);
				editor.Overtype = true;
				editor.EnableVSplitter = true;
				editor.CurrentView = 1;
				editor.SetCaretPos(0, 1);
				Assert.Equal(new[] { "ModifiedChange", "DeleteLine 1 9", "ModifiedChange", "Change", "SelChange", "OvertypeChange", "ViewChange", "SelChange" }, seen);
			}
		}

		[Fact]
		public void TypingRaisesKeyEventsAndObeysTheirAnswers()
		{
			using (EditorForm f = new EditorForm(""))
			{
				AxCodeSense editor = f.editor;
				List<string> seen = new List<string>();
				// The KeyDown handler vetoes Backspace and the KeyPress handler vetoes 'x', so
				// neither changes the text; with the stopped Enter, the text is still "a"
				// afterwards.
				editor.KeyDownEvent += (sender, e) => { seen.Add("KeyDown " + e.keyCode); e.pbStop = e.keyCode == (int)Keys.Back; };
				editor.KeyPressEvent += (sender, e) => { seen.Add("KeyPress " + e.keyAscii); e.pbStop = e.keyAscii == 'x'; };
				editor.KeyUpEvent += (sender, e) => seen.Add("KeyUp " + e.keyCode);
				editor.Change += delegate { seen.Add("Change"); };
				editor.SelChange += delegate { seen.Add("SelChange"); };
				// The Return handler captures this flag, so changing it later decides whether the
				// next Enter inserts a line break.
				bool bStopReturn = true;
				editor.Return += (sender, e) => { seen.Add("Return"); e.pbStop = bStopReturn; };
				f.Type(Keys.A, 'a');
				// One printable key yields KeyDown and KeyPress, then Change and SelChange from
				// the insertion, and KeyUp last; 65 is Keys.A and 97 is the character code of 'a'.
				Assert.Equal(new[] { "KeyDown 65", "KeyPress 97", "Change", "SelChange", "KeyUp 65" }, seen);
				f.Type(Keys.X, 'x');
				f.Type(Keys.Back, '\b');
				f.Type(Keys.Enter, '\r');
				Assert.Equal("a", editor.Text);
				Assert.Contains("Return", seen);
				bStopReturn = false;
				f.Type(Keys.Enter, '\r');
				f.Type(Keys.B, 'b');
				Assert.Equal("a\r\nb", editor.Text);
				editor.Overtype = true;
				// With overtype on and the caret at column 0, 'c' replaces 'a' instead of
				// inserting before it.
				editor.SetCaretPos(0, 0);
				f.Type(Keys.C, 'c');
				Assert.Equal("c\r\nb", editor.Text);
				editor.Overtype = false;
				f.Type(Keys.Tab, '\t');
				Assert.Equal("c\t\r\nb", editor.Text);
				editor.ExpandTabs = true;
				editor.TabSize = 4;
				editor.SetSel(new Range { StartLineNo = 1, StartColNo = 0, EndLineNo = 1, EndColNo = 1 }, false);
				f.Type(Keys.Tab, '\t');
				Assert.Equal("c\t\r\n    ", editor.Text);
			}
		}

		[Fact]
		public void MouseFocusScrollingAndTheWindowRaiseTheirEvents()
		{
			List<string> seen = new List<string>();
			// The form is disposed explicitly before the final assertions, so Destroy is already
			// recorded when the list is checked; 100 lines give room to scroll.
			EditorForm f = new EditorForm(string.Join("\n", Enumerable.Repeat("xyz", 100)));
			AxCodeSense editor = f.editor;
			bool bStop = true;
			editor.MouseDownEvent += (sender, e) => { seen.Add("MouseDown " + e.button); e.pbStop = bStop; };
			editor.ClickEvent += delegate { seen.Add("Click"); };
			editor.RClick += delegate { seen.Add("RClick"); };
			editor.SetFocus += delegate { seen.Add("SetFocus"); };
			editor.VScroll += delegate { seen.Add("VScroll"); };
			editor.Destroy += delegate { seen.Add("Destroy"); };
			Control.FromHandle(new IntPtr(editor.hWnd)).Focus();
			editor.TopIndex = 60;
			Rect rect = editor.PosFromChar(new Position { LineNo = 62, ColNo = 2 });
			f.Click(false, rect.left + 1, rect.top + 2);
			Assert.Equal(new[] { 60, 0 }, new[] { editor.GetSel(true).StartLineNo, editor.GetSel(true).StartColNo });
			bStop = false;
			f.Click(false, rect.left + 1, rect.top + 2);
			f.Click(true, rect.left + 1, rect.top + 2);
			Assert.Equal(new[] { 62, 2 }, new[] { editor.GetSel(true).StartLineNo, editor.GetSel(true).StartColNo });
			f.Dispose();
			Assert.Contains("VScroll", seen);
			// VScroll is only required to appear, and its entries are removed so the remaining
			// order can be compared exactly. The stopped click still raised Click, and button 1 is
			// left while 2 is right.
			seen.RemoveAll(s => s == "VScroll");
			Assert.Equal(new[] { "SetFocus", "MouseDown 1", "Click", "MouseDown 1", "Click", "MouseDown 2", "RClick", "Destroy" }, seen);

			// A separately created control raises Create once when its hosting form is shown.
			AxCodeSense created = new AxCodeSense();
			int lCreated = 0;
			created.Create += delegate { lCreated++; };
			using (Form form = new Form())
			{
				form.Controls.Add(created);
				form.Show();
				Assert.Equal(1, lCreated);
			}
		}

		[Fact]
		public void SearchesAndCommandsReportWrapsFailuresAndRegisteredCommands()
		{
			using (EditorForm f = new EditorForm("one two one"))
			{
				AxCodeSense editor = f.editor;
				List<string> seen = new List<string>();
				editor.FindWrapped += (sender, e) => { seen.Add("FindWrapped " + e.bForward); e.pbStop = true; };
				editor.CmdFailure += (sender, e) => { seen.Add("CmdFailure " + e.lCmd + " " + e.lErrCode); e.pbStop = true; };
				editor.RegisteredCmd += (sender, e) => seen.Add("RegisteredCmd " + (int)e.lCmd);
				editor.FindText = "one";
				editor.SetCaretPos(0, 5);
				// Starting at column 5, past the first "one", the first search selects column 8.
				// The second search wraps forward, and because the FindWrapped handler stops it,
				// the selection stays at column 8.
				editor.ExecuteCmd(cmCommand.cmCmdFindNext);
				editor.ExecuteCmd(cmCommand.cmCmdFindNext);
				Assert.Equal(8, editor.GetSel(true).StartColNo);
				editor.FindText = "three";
				editor.ExecuteCmd(cmCommand.cmCmdFindNext);
				editor.ExecuteCmd(cmCommand.cmCmdUndo);
				// Undo with no edits reports cmErrFailure, and the unknown command number 5000 is
				// passed to RegisteredCmd.
				editor.ExecuteCmd((cmCommand)5000);
				Assert.Equal(new[] { "FindWrapped True", "CmdFailure cmCmdFindNext cmErrNotFound", "CmdFailure cmCmdUndo cmErrFailure", "RegisteredCmd 5000" }, seen);
				editor.ReadOnly = true;
				editor.ExecuteCmd(cmCommand.cmCmdPaste);
				Assert.Equal("CmdFailure cmCmdPaste cmErrReadOnly", seen[seen.Count - 1]);
			}
		}

		[Fact]
		public void ThePropertiesCommandAsksShowPropsFirst()
		{
			using (EditorForm f = new EditorForm(""))
			{
				AxCodeSense editor = f.editor;
				bool bStop = true;
				int lShown = 0;
				editor.ShowProps += (sender, e) => { lShown++; e.pbStop = bStop; };
				// Comparing the open form count shows whether the properties dialog appeared; the
				// stopped first request leaves the count unchanged.
				int lForms = Application.OpenForms.Count;
				editor.ExecuteCmd(cmCommand.cmCmdProperties);
				Assert.Equal(lForms, Application.OpenForms.Count);
				bStop = false;
				int lDialogs = 0;
				// The timer counts the forms open while the second command runs and closes the
				// newest one so the call can return.
				Timer timer = new Timer();
				timer.Interval = 200;
				timer.Tick += delegate
				{
					lDialogs = Application.OpenForms.Count - lForms;
					timer.Stop();
					Application.OpenForms[Application.OpenForms.Count - 1].Close();
				};
				timer.Start();
				editor.ExecuteCmd(cmCommand.cmCmdProperties);
				Assert.Equal(2, lShown);
				Assert.Equal(1, lDialogs);
			}
		}

		[Fact]
		public void TheCodeListOpensTakesAChoiceAndInsertsIt()
		{
			using (EditorForm f = new EditorForm("x."))
			{
				AxCodeSense editor = f.editor;
				List<string> seen = new List<string>();
				// With bContinue false, the first code list request opens nothing, so typing 'l'
				// only inserts text and records no events.
				bool bContinue = false;
				editor.CodeList += (sender, e) =>
				{
					e.listCtrl.Items.AddRange(new object[] { "Length", "Lines", "Text" });
					e.bContinue = bContinue;
				};
				editor.CodeListChar += (sender, e) => { seen.Add("Char " + (char)e.wChar); e.bHandled = e.wChar == '!'; };
				editor.CodeListSelWord += (sender, e) => { seen.Add("SelWord " + e.lItem); e.bAllowSelection = true; };
				editor.CodeListSelChange += (sender, e) => { seen.Add("SelChange " + e.lItem); e.strTipText = "tip"; };
				bool bStop = true;
				editor.CodeListSelMade += (sender, e) => { seen.Add("SelMade " + e.listCtrl.SelectedItem); e.bStop = bStop; };
				editor.CodeListCancel += (sender, e) => { seen.Add("Cancel"); e.bKeepVisible = true; };
				editor.SetCaretPos(0, 2);
				editor.ExecuteCmd(cmCommand.cmCmdCodeList);
				f.Type(Keys.L, 'l');
				Assert.Empty(seen);
				bContinue = true;
				editor.ExecuteCmd(cmCommand.cmCmdCodeList);
				// The handler marks '!' handled, so it is not inserted. 'i' is inserted, making
				// "x.li", which selects item 1, "Lines". Escape raises Cancel, but bKeepVisible
				// keeps the list open, and the stopped Enter leaves the text as it is.
				f.Type(Keys.D1, '!');
				f.Type(Keys.I, 'i');
				f.Type(Keys.Escape, '\0');
				f.Type(Keys.Enter, '\r');
				Assert.Equal("x.li", editor.Text);
				bStop = false;
				// Down moves to item 2, "Text". With bStop false, Enter replaces "li" with it, and
				// the next Enter, with the list closed, adds a line break, giving two lines.
				f.Type(Keys.Down, '\0');
				f.Type(Keys.Enter, '\r');
				Assert.Equal("x.Text", editor.Text);
				f.Type(Keys.Enter, '\r');
				Assert.Equal(new[] { "Char !", "Char i", "SelWord 1", "SelChange 1", "Cancel", "SelMade Lines", "SelChange 2", "SelMade Text" }, seen);
				Assert.Equal(2, editor.LineCount);
			}
		}

		[Fact]
		public void TheCodeTipOpensFollowsTheTextAndCloses()
		{
			using (EditorForm f = new EditorForm("f("))
			{
				AxCodeSense editor = f.editor;
				List<string> seen = new List<string>();
				// While this stays None, the first CodeTip command shows no tip, so typing '1'
				// records nothing.
				cmToolTipType toolTipType = cmToolTipType.cmToolTipTypeNone;
				editor.CodeTip += (sender, e) => e.toolTipType = toolTipType;
				editor.CodeTipInitialize += (sender, e) => { seen.Add("Initialize"); e.toolTipCtrl.Text = "f(int a)"; };
				editor.CodeTipUpdate += (sender, e) => seen.Add("Update");
				editor.CodeTipCancel += (sender, e) => seen.Add("Cancel");
				editor.SetCaretPos(0, 2);
				editor.ExecuteCmd(cmCommand.cmCmdCodeTip);
				f.Type(Keys.D1, '1');
				Assert.Empty(seen);
				toolTipType = cmToolTipType.cmToolTipTypeNormal;
				editor.ExecuteCmd(cmCommand.cmCmdCodeTip);
				// Once the tip is shown, typing raises Update and Escape raises Cancel, after
				// which typing adds no events. Every typed digit still reaches the text.
				f.Type(Keys.D2, '2');
				f.Type(Keys.Escape, '\0');
				f.Type(Keys.D3, '3');
				Assert.Equal(new[] { "Initialize", "Update", "Cancel" }, seen);
				Assert.Equal("f(123", editor.Text);
			}
		}
	}
}
