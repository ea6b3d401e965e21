/*
 * Drives the editor wrapper through ExecuteCmd and its look, view and position members, each test
 * building an EditorForm with given text and checking the result through the wrapper's getters.
 * SelOf and Bookmarks turn selections and bookmark lists into int arrays, so that Assert.Equal
 * compares contents. Line and column numbers are zero-based, and Text reads line breaks back as
 * CRLF even when they were set as LF.
 */
using System;
using System.Drawing;
using CodeSense;
using Xunit;

namespace AxCodeSense.Tests
{
	public class CommandTests
	{
		/// <summary>
		/// GetSel(true) gives the selection ordered start before end, whatever the anchor, so
		/// expected arrays never depend on which way it was made.
		/// </summary>
		private static int[] SelOf(AxCodeSense editor)
		{
			Range sel = editor.GetSel(true);
			return new[] { sel.StartLineNo, sel.StartColNo, sel.EndLineNo, sel.EndColNo };
		}

		/// <summary>
		/// The out Array comes back holding int line numbers, ascending, as the asserts below rely
		/// on.
		/// </summary>
		private static int[] Bookmarks(AxCodeSense editor)
		{
			Array lines;
			editor.GetAllBookmarks(out lines);
			return (int[])lines;
		}

		[Fact]
		public void FindsAndReplacesWrappingRoundTheEnds()
		{
			using (EditorForm f = new EditorForm("cat dog cat\nCat"))
			{
				AxCodeSense editor = f.editor;
				editor.FindText = "cat";
				editor.ExecuteCmd(cmCommand.cmCmdFindNext);
				Assert.Equal(new[] { 0, 0, 0, 3 }, SelOf(editor));
				editor.ExecuteCmd(cmCommand.cmCmdFindNext);
				Assert.Equal(new[] { 0, 8, 0, 11 }, SelOf(editor));
				editor.ExecuteCmd(cmCommand.cmCmdFindNext);
				Assert.Equal(new[] { 1, 0, 1, 3 }, SelOf(editor));
				editor.ExecuteCmd(cmCommand.cmCmdFindNext);
				Assert.Equal(new[] { 0, 0, 0, 3 }, SelOf(editor));
				// From the first match, FindPrev wraps back to the last one, at (1,0).
				editor.ExecuteCmd(cmCommand.cmCmdFindPrev);
				Assert.Equal(new[] { 1, 0, 1, 3 }, SelOf(editor));
				editor.ReplText = "cow";
				// Replaces only the selected "Cat", then moves on to the next match, which wraps
				// round to (0,0).
				editor.ExecuteCmd(cmCommand.cmCmdFindReplace);
				Assert.Equal("cat dog cat\r\ncow", editor.Text);
				Assert.Equal(new[] { 0, 0, 0, 3 }, SelOf(editor));
				editor.ExecuteCmd(cmCommand.cmCmdReplaceAllInBuffer);
				Assert.Equal("cow dog cow\r\ncow", editor.Text);
				editor.SearchRegExp = true;
				editor.FindText = @"c(o)w";
				// With SearchRegExp on, $1 in ReplText stands for the first capture group, so each
				// "cow" becomes "o".
				editor.ReplText = "$1";
				editor.ExecuteCmd(cmCommand.cmCmdReplaceAllInBuffer);
				Assert.Equal("o dog o\r\no", editor.Text);
			}
		}

		[Fact]
		public void SearchRulesWholeWordCaseAndNoMatch()
		{
			using (EditorForm f = new EditorForm("catalog cat Cat"))
			{
				AxCodeSense editor = f.editor;
				editor.FindText = "cat";
				editor.SearchWholeWord = true;
				// WholeWord skips the "cat" inside "catalog" (columns 0 to 7), so the first hit is
				// at column 8.
				editor.ExecuteCmd(cmCommand.cmCmdFindNext);
				Assert.Equal(new[] { 0, 8, 0, 11 }, SelOf(editor));
				editor.ExecuteCmd(cmCommand.cmCmdFindNext);
				Assert.Equal(new[] { 0, 12, 0, 15 }, SelOf(editor));
				editor.SearchCaseSensitive = true;
				// With case sensitivity on, "Cat" at column 12 no longer matches, and the search
				// wraps round to column 8.
				editor.ExecuteCmd(cmCommand.cmCmdFindNext);
				Assert.Equal(new[] { 0, 8, 0, 11 }, SelOf(editor));
				editor.FindText = "dog";
				// With no match, FindNext and ReplaceAllInBuffer leave both the selection and the
				// text as they were.
				editor.ExecuteCmd(cmCommand.cmCmdFindNext);
				editor.ExecuteCmd(cmCommand.cmCmdReplaceAllInBuffer);
				Assert.Equal(new[] { 0, 8, 0, 11 }, SelOf(editor));
				Assert.Equal("catalog cat Cat", editor.Text);
			}
		}

		[Fact]
		public void CommandsAndMacros()
		{
			using (EditorForm f = new EditorForm("zero\none\ntwo"))
			{
				AxCodeSense editor = f.editor;
				editor.ExecuteCmd(cmCommand.cmCmdGotoLine, 2);
				Assert.Equal(new[] { 2, 0, 2, 0 }, SelOf(editor));
				editor.ExecuteCmd(cmCommand.cmCmdSelectAll);
				editor.ExecuteCmd(cmCommand.cmCmdCopy);
				editor.ExecuteCmd(cmCommand.cmCmdCut);
				Assert.Equal("", editor.Text);
				editor.ExecuteCmd(cmCommand.cmCmdPaste);
				// Each paste adds three lines and joins "two" to the next "zero", giving 3 + 3 - 1
				// = 5 lines.
				editor.ExecuteCmd(cmCommand.cmCmdPaste);
				Assert.Equal(5, editor.LineCount);
				// The two undos remove both pastes; the cut stays done. The redo puts back one
				// paste, so the original text returns.
				editor.ExecuteCmd(cmCommand.cmCmdUndo);
				editor.ExecuteCmd(cmCommand.cmCmdUndo);
				editor.ExecuteCmd(cmCommand.cmCmdRedo);
				Assert.Equal("zero\r\none\r\ntwo", editor.Text);
				editor.ExecuteCmd(cmCommand.cmCmdToggleOvertype);
				Assert.True(editor.Overtype);

				editor.ExecuteCmd(cmCommand.cmCmdRecordMacro);
				Assert.True(editor.IsRecordingMacro());
				editor.ExecuteCmd(cmCommand.cmCmdGotoLine, 0);
				editor.ExecuteCmd(cmCommand.cmCmdBookmarkToggle);
				editor.ExecuteCmd(cmCommand.cmCmdRecordMacro);
				Assert.False(editor.IsRecordingMacro());
				Assert.Equal(new[] { 0 }, Bookmarks(editor));
				editor.ExecuteCmd(cmCommand.cmCmdGotoLine, 2);
				editor.ExecuteCmd(cmCommand.cmCmdBookmarkToggle);
				editor.ExecuteCmd(cmCommand.cmCmdPlayMacro);
				// PlayMacro has finished by the time ExecuteCmd returns.
				Assert.False(editor.IsPlayingMacro());
				Assert.Equal(new[] { 2 }, Bookmarks(editor));

				editor.SetBookmark(1, true);
				editor.ExecuteCmd(cmCommand.cmCmdBookmarkNext);
				Assert.Equal(1, editor.GetSel(true).StartLineNo);
				editor.ExecuteCmd(cmCommand.cmCmdBookmarkNext);
				Assert.Equal(2, editor.GetSel(true).StartLineNo);
				editor.ExecuteCmd(cmCommand.cmCmdBookmarkNext);
				Assert.Equal(1, editor.GetSel(true).StartLineNo);
				editor.ExecuteCmd(cmCommand.cmCmdBookmarkPrev);
				Assert.Equal(2, editor.GetSel(true).StartLineNo);
			}
		}

		[Fact]
		public void LineMarksMoveWithTheirLines()
		{
			using (EditorForm f = new EditorForm("a\nb\nc\nd"))
			{
				AxCodeSense editor = f.editor;
				editor.SetBookmark(1, true);
				editor.SetBookmark(3, true);
				editor.SetItemData(3, 42);
				editor.SetMarginImages(3, 5);
				editor.SetDivider(3, true);
				editor.SetLineStyle(3, 7);
				editor.HighlightedLine = 3;
				Assert.Equal(new[] { 1, 3 }, Bookmarks(editor));
				editor.InsertLine(0, "new");
				Assert.Equal(new[] { 2, 4 }, Bookmarks(editor));
				Assert.Equal("d", editor.GetLine(4));
				Assert.Equal(42, editor.GetItemData(4));
				Assert.Equal(5, editor.GetMarginImages(4));
				Assert.True(editor.GetDivider(4));
				Assert.Equal(7, editor.GetLineStyle(4));
				Assert.Equal(4, editor.HighlightedLine);
				editor.DeleteLine(2);
				Assert.Equal(new[] { 3 }, Bookmarks(editor));
				Assert.Equal(3, editor.HighlightedLine);
				Array lines = new[] { 0, 2 };
				editor.SetAllBookmarks(ref lines);
				Assert.True(editor.GetBookmark(0) && editor.GetBookmark(2) && !editor.GetBookmark(3));
				editor.Text = "only";
				editor.SetItemData(0, 7);
				// The data set on the deleted line does not pass to the line that takes its place.
				editor.DeleteLine(0);
				Assert.Equal(0, editor.GetItemData(0));
			}
		}

		[Fact]
		public void LookKeepsFontColoursStylesAndOptions()
		{
			using (EditorForm f = new EditorForm("text"))
			{
				AxCodeSense editor = f.editor;
				System.Windows.Forms.Control window = System.Windows.Forms.Control.FromHandle(new IntPtr(editor.hWnd));
				string strFamily = FontFamily.GenericSansSerif.Name;
				editor.Font = new Font(strFamily, 14f, FontStyle.Bold | FontStyle.Italic);
				Assert.Equal(strFamily, editor.Font.Name);
				Assert.Equal(14f, editor.Font.Size);
				Assert.True(editor.Font.Bold && editor.Font.Italic && !editor.Font.Underline);
				// The new font also reaches the underlying window control, not just the wrapper.
				Assert.Equal(14f, window.Font.Size);
				// The colour value has red in its low byte, so 0x0000FF reads back as Color.Red.
				editor.SetColor(cmColorItem.cmClrText, 0x0000FF);
				Assert.Equal(Color.Red.ToArgb(), editor.GetColor(cmColorItem.cmClrText).ToArgb());
				editor.SetFontStyle(cmFontStyleItem.cmStyKeyword, cmFontStyle.cmFontBold);
				Assert.Equal(cmFontStyle.cmFontBold, editor.GetFontStyle(cmFontStyleItem.cmStyKeyword));
				// A style set for keywords leaves plain text normal.
				Assert.Equal(cmFontStyle.cmFontNormal, editor.GetFontStyle(cmFontStyleItem.cmStyText));
				editor.LineNumbering = true;
				editor.Language = "C#";
				Assert.True(editor.LineNumbering);
				Assert.Equal("C#", editor.Language);
				editor.BorderStyle = cmBorderStyle.cmBorderNone;
				editor.VScrollVisible = false;
				// The editor's window is a TextBoxBase, and cmBorderNone maps onto its
				// BorderStyle.None.
				Assert.Equal(System.Windows.Forms.BorderStyle.None, ((System.Windows.Forms.TextBoxBase)window).BorderStyle);
				Assert.False(editor.VScrollVisible);
				Assert.True(editor.HScrollVisible);
			}
		}

		[Fact]
		public void ViewsAndPositionsComeFromTheLayout()
		{
			// Joining 200 empty entries with "\n" gives 199 line breaks, so the quoted string and
			// the number sit on the last line.
			using (EditorForm f = new EditorForm(string.Join("\n", new string[200]) + "last \"str\" 12"))
			{
				AxCodeSense editor = f.editor;
				Assert.Equal(1, editor.ViewCount);
				editor.EnableVSplitter = true;
				// Each splitter doubles the views: the vertical one gives 2, and both together
				// give 4.
				Assert.Equal(2, editor.ViewCount);
				editor.EnableHSplitter = true;
				Assert.Equal(4, editor.ViewCount);
				editor.SetTopIndex(0, 50);
				Assert.Equal(50, editor.TopIndex);
				editor.CurrentView = 1;
				// TopIndex reads and writes only the current view, so view 0 keeps 50 while view 1
				// gets 120.
				editor.TopIndex = 120;
				Assert.Equal(50, editor.GetTopIndex(0));
				Assert.Equal(120, editor.GetTopIndex(1));
				editor.CurrentView = 0;
				Assert.Equal(50, editor.TopIndex);
				int lVisible = editor.GetVisibleLineCount(0, true);
				Assert.InRange(lVisible, 1, 200);
				// The two ways of counting visible lines differ by at most one, and the false form
				// is never the smaller.
				Assert.InRange(editor.GetVisibleLineCount(0, false), lVisible, lVisible + 1);

				Position pos = new Position { LineNo = 55, ColNo = 0 };
				Rect rect = editor.PosFromChar(pos);
				Position back = editor.GetSelFromPoint(rect.left, rect.top);
				Assert.Equal(new[] { 55, 0 }, new[] { back.LineNo, back.ColNo });
				int lView;
				Assert.Equal(cmHitTestCode.cmEditSpace, editor.HitTest(rect.left, rect.top, out lView));
				Assert.Equal(cmHitTestCode.cmNowhere, editor.HitTest(-5, -5, out lView));
				Assert.NotEqual(0, editor.Window);
				Assert.Equal(editor.Window, editor.hWnd);

				editor.SetCaretPos(200, 7);
				Assert.Equal(cmTokenType.cmTokenTypeString, editor.CurrentToken);
				editor.SetCaretPos(200, 12);
				Assert.Equal(cmTokenType.cmTokenTypeNumber, editor.CurrentToken);
				editor.SetCaretPos(200, 1);
				Assert.Equal(cmTokenType.cmTokenTypeText, editor.CurrentToken);
			}
		}
	}
}
