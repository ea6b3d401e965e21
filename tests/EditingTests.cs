/*
 * Checks text editing, selection, tab-aware columns, clipboard, undo limits, read-only mode and
 * file input and output on an editor hosted in a shown EditorForm. Each test sets up text, acts
 * through the wrapper's methods and checks Text, the selection or the Can* queries.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CodeSense;
using Xunit;

namespace AxCodeSense.Tests
{
	public class EditingTests
	{
		/// <summary>
		/// The order of the arguments is kept as given, so a Range can run backwards from anchor to
		/// caret.
		/// </summary>
		private static Range Sel(int lStartLine, int lStartCol, int lEndLine, int lEndCol)
		{
			return new Range { StartLineNo = lStartLine, StartColNo = lStartCol, EndLineNo = lEndLine, EndColNo = lEndCol };
		}

		[Fact]
		public void StartsOnAFormAndEditsText()
		{
			using (EditorForm f = new EditorForm(""))
			{
				AxCodeSense editor = f.editor;
				Assert.Equal(1, editor.LineCount);
				editor.AddText("alpha\nbeta");
				editor.InsertLine(1, "middle");
				// Inserting at index LineCount appends a line after the last one.
				editor.InsertLine(editor.LineCount, "end");
				Assert.Equal(4, editor.LineCount);
				Assert.Equal("middle", editor.GetLine(1));
				editor.DeleteLine(0);
				editor.InsertText("X", new Position { LineNo = 0, ColNo = 3 });
				editor.ReplaceText("B", Sel(1, 0, 1, 1));
				Assert.Equal("midXdle\r\nBeta\r\nend", editor.Text);
				// TextLength counts each CRLF as two characters: 7 + 2 + 4 + 2 + 3 = 18.
				Assert.Equal(editor.Text.Length, editor.TextLength);
				Assert.Equal(4, editor.GetLineLength(1));
				// Changing ShowInTaskbar on a shown Form makes WinForms recreate its window, and
				// the text must survive that.
				f.form.ShowInTaskbar = false;
				Assert.Equal("midXdle\r\nBeta\r\nend", editor.Text);
			}
		}

		[Fact]
		public void MembersUsedBeforeTheControlIsCreatedThrow()
		{
			// Never added to a form, so the control has no window, and its members throw with the
			// member's name in the message.
			AxCodeSense editor = new AxCodeSense();
			AxHost.InvalidActiveXStateException ex = Assert.Throws<AxHost.InvalidActiveXStateException>(() => editor.LineCount);
			Assert.Contains("LineCount", ex.Message);
			Assert.Throws<AxHost.InvalidActiveXStateException>(() => editor.AddText("x"));
		}

		[Fact]
		public void SelectionRunsFromAnchorToCaret()
		{
			using (EditorForm f = new EditorForm("one two\nthree"))
			{
				AxCodeSense editor = f.editor;
				// The anchor is (1,3) and the caret (0,4). GetSel(false) returns them in that
				// order, while GetSel(true) orders them start first.
				editor.SetSel(Sel(1, 3, 0, 4), true);
				Range sel = editor.GetSel(false);
				Assert.Equal(new[] { 1, 3, 0, 4 }, new[] { sel.StartLineNo, sel.StartColNo, sel.EndLineNo, sel.EndColNo });
				sel = editor.GetSel(true);
				Assert.Equal(new[] { 0, 4, 1, 3 }, new[] { sel.StartLineNo, sel.StartColNo, sel.EndLineNo, sel.EndColNo });
				Assert.Equal("two\r\nthr", editor.SelText);
				Assert.Equal(editor.SelText.Length, editor.SelLength);
				editor.ReplaceSel("2 ");
				Assert.Equal("one 2 ee", editor.Text);
				sel = editor.GetSel(true);
				Assert.Equal(new[] { 0, 6, 0, 6 }, new[] { sel.StartLineNo, sel.StartColNo, sel.EndLineNo, sel.EndColNo });
				editor.SetCaretPos(5, 99);
				sel = editor.GetSel(true);
				Assert.Equal(new[] { 0, 8 }, new[] { sel.EndLineNo, sel.EndColNo });
				editor.AddText("\nlast");
				// SelectLine selects the line's break as well, so DeleteSel leaves only "last".
				editor.SelectLine(0, false);
				Assert.Equal("one 2 ee\r\n", editor.SelText);
				editor.DeleteSel();
				Assert.Equal("last", editor.Text);
			}
		}

		[Fact]
		public void WordsAndColumnsCountTabsToTheNextStop()
		{
			using (EditorForm f = new EditorForm("\tfoo_bar 42\nx"))
			{
				AxCodeSense editor = f.editor;
				editor.TabSize = 4;
				editor.SetCaretPos(0, 3);
				// Buffer column 3 is inside "foo_bar", and the underscore counts as part of the
				// word.
				Assert.Equal("foo_bar", editor.CurrentWord);
				Assert.Equal(7, editor.CurrentWordLength);
				Assert.Equal("42", editor.GetWord(new Position { LineNo = 0, ColNo = 11 }));
				// With TabSize 4, the tab at buffer column 0 fills view columns 0 to 3. View 2
				// maps back to the tab, and view 8 lands on "b" at buffer column 5.
				Assert.Equal(4, editor.BufferColToViewCol(0, 1));
				Assert.Equal(0, editor.ViewColToBufferCol(0, 2));
				Assert.Equal(5, editor.ViewColToBufferCol(0, 8));
				Assert.Equal(14 + 2 + 1, editor.TextLengthLogical);
				editor.SetSel(Sel(0, 0, 0, 4), false);
				// "\tfoo" is 4 + 3 = 7 logical columns.
				Assert.Equal(7, editor.SelLengthLogical);
				editor.TabSize = 8;
				Assert.Equal(8, editor.BufferColToViewCol(0, 1));
			}
		}

		[Fact]
		public void ClipboardAndUndo()
		{
			using (EditorForm f = new EditorForm("abc"))
			{
				AxCodeSense editor = f.editor;
				Assert.False(editor.CanUndo());
				editor.SetSel(Sel(0, 0, 0, 2), false);
				Assert.True(editor.CanCopy());
				editor.Copy();
				// Copy goes to the system clipboard, and this test's Paste reads it back.
				Assert.Equal("ab", Clipboard.GetText());
				editor.SetCaretPos(0, 3);
				Assert.True(editor.CanPaste());
				editor.Paste();
				Assert.Equal("abcab", editor.Text);
				editor.SetSel(Sel(0, 0, 0, 1), false);
				editor.Cut();
				Assert.Equal("bcab", editor.Text);
				editor.Undo();
				// The two undos remove the cut and the paste, and the redo puts the paste back.
				// Any new edit then drops the redo history.
				editor.Undo();
				Assert.Equal("abc", editor.Text);
				Assert.True(editor.CanRedo());
				editor.Redo();
				Assert.Equal("abcab", editor.Text);
				editor.AddText("!");
				Assert.False(editor.CanRedo());
			}
		}

		[Fact]
		public void UndoKeepsAtMostUndoLimitEdits()
		{
			using (EditorForm f = new EditorForm(""))
			{
				AxCodeSense editor = f.editor;
				editor.UndoLimit = 2;
				editor.AddText("a");
				editor.AddText("b");
				editor.AddText("c");
				// With a limit of 2, only "b" and "c" can be undone, so "a" stays.
				editor.Undo();
				editor.Undo();
				Assert.False(editor.CanUndo());
				Assert.Equal("a", editor.Text);
				editor.ClearUndoBuffer();
				Assert.False(editor.CanRedo());
			}
		}

		[Fact]
		public void ReadOnlyRefusesEdits()
		{
			using (EditorForm f = new EditorForm("keep"))
			{
				AxCodeSense editor = f.editor;
				// The edit made before ReadOnly is set goes through, but ReadOnly then blocks
				// later paste, cut, delete and even undo of it; Copy still works.
				editor.AddText("x");
				editor.ReadOnly = true;
				editor.SetSel(Sel(0, 0, 0, 4), false);
				Clipboard.SetText("pasted");
				editor.Paste();
				editor.Cut();
				editor.DeleteLine(0);
				editor.Undo();
				Assert.Equal("keepx", editor.Text);
				Assert.False(editor.CanPaste() || editor.CanCut() || editor.CanUndo());
				Assert.True(editor.CanCopy());
			}
		}

		[Fact]
		public void OpensAndSavesFiles()
		{
			string strPath = Path.GetTempFileName();
			try
			{
				using (EditorForm f = new EditorForm("old"))
				{
					AxCodeSense editor = f.editor;
					File.WriteAllText(strPath, "first\nsecond");
					editor.OpenFile(strPath);
					// Nothing is selected after OpenFile, so DeleteSel changes nothing, and the
					// load itself leaves no undo history.
					editor.DeleteSel();
					Assert.Equal(2, editor.LineCount);
					Assert.Equal("second", editor.GetLine(1));
					Assert.False(editor.Modified);
					Assert.False(editor.CanUndo());
					editor.AddText("\nthird");
					Assert.True(editor.Modified);
					// Saving with false writes CRLF breaks and clears Modified but keeps the undo
					// history. Saving with true also clears it, and EnableCRLF off writes LF.
					editor.SaveFile(strPath, false);
					Assert.Equal("first\r\nsecond\r\nthird", File.ReadAllText(strPath));
					Assert.False(editor.Modified);
					Assert.True(editor.CanUndo());
					editor.EnableCRLF = false;
					editor.SaveFile(strPath, true);
					Assert.Equal("first\nsecond\nthird", File.ReadAllText(strPath));
					Assert.False(editor.CanUndo());
					// Inserting the three-line file before "second" gives first, first, second,
					// thirdsecond, third.
					editor.InsertFile(strPath, new Position { LineNo = 1, ColNo = 0 });
					Assert.Equal(5, editor.LineCount);
					Assert.Equal("thirdsecond", editor.GetLine(3));
				}
			}
			finally
			{
				// Removes the temp file even when an assert fails.
				File.Delete(strPath);
			}
		}
	}
}
