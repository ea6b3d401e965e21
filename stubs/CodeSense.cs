// Stand-in for the CodeSense editor control (CLSID a0f69707-2d87-4b20-9471-fbc003427134), the native
// ActiveX control that these machines cannot run. It is a RichTextBox that implements ICodeSense on
// its own buffer of lines, which the text box shows and lays out, and calls ICodeSenseEvents on the
// sinks that an AxHost.ConnectionPointCookie hands it. Mono's text box loses text on undo and adds a
// line end on paste, so editing, undo and the clipboard are done here.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace CodeSense
{
	[Guid("a0f69707-2d87-4b20-9471-fbc003427134")]
	public partial class CodeSense : RichTextBox, ICodeSense, AxCodeSense.AxHost.ISinkSource
	{
		// A line of the buffer with the marks that move with it.
		private class Line
		{
			public string strText;
			public bool bBookmark;
			public byte byImages;
			public bool bDivider;
			public int lStyle;
			public int lItemData;

			public Line(string strText)
			{
				this.strText = strText;
			}
		}

		// An edit as undo and redo replay it: the text at start was strOld and became strNew.
		private class Edit
		{
			public Position start;
			public string strOld;
			public string strNew;
		}

		private readonly List<ICodeSenseEvents> m_sinks = new List<ICodeSenseEvents>();
		private List<Line> m_lines = new List<Line>();
		private Position m_anchor = new Position();
		private Position m_caret = new Position();
		private readonly List<Edit> m_undo = new List<Edit>();
		private readonly List<Edit> m_redo = new List<Edit>();
		private readonly List<KeyValuePair<cmCommand, object>> m_macro = new List<KeyValuePair<cmCommand, object>>();
		private readonly Dictionary<cmColorItem, uint> m_colors = new Dictionary<cmColorItem, uint>();
		private readonly Dictionary<cmFontStyleItem, cmFontStyle> m_fontStyles = new Dictionary<cmFontStyleItem, cmFontStyle>();
		private readonly int[] m_topIndex = new int[4];
		private readonly ToolTip m_toolTip = new ToolTip();
		private bool m_bSyncing;
		private bool m_bModified;
		private bool m_bOvertype;
		private bool m_bRecording;
		private bool m_bPlaying;
		private int m_lCurrentView;
		private int m_lUndoLimit = 1000;
		private int m_lDlgParent;
		private int m_lHotItem = -1;
		private Line m_highlighted;
		private CodeList m_codeList;
		private CodeTip m_codeTip;

		public CodeSense()
		{
			m_lines.Add(new Line(""));
			// A font of its own: the ambient one is the host's, whose Font asks this control for its own.
			Font = new Font(FontFamily.GenericMonospace, 10f);
			WordWrap = false;
			AcceptsTab = true;
			TabSize = 4;
			EnableCRLF = true;
		}

		#region sinks and events

		public void Advise(object sink)
		{
			m_sinks.Add((ICodeSenseEvents)sink);
		}

		public void Unadvise(object sink)
		{
			m_sinks.Remove((ICodeSenseEvents)sink);
		}

		private void Raise(Action<ICodeSenseEvents> call)
		{
			foreach (ICodeSenseEvents sink in m_sinks.ToArray())
			{
				call(sink);
			}
		}

		// Raises an event whose answer is a flag: true where any sink set it.
		private bool Ask(Func<ICodeSenseEvents, bool> call)
		{
			bool bAnswer = false;
			foreach (ICodeSenseEvents sink in m_sinks.ToArray())
			{
				bAnswer |= call(sink);
			}
			return bAnswer;
		}

		private void Fail(cmCommand lCmd, cmCommandErr lErrCode)
		{
			if (!Ask(s => { bool bStop; s.CmdFailure(this, lCmd, lErrCode, out bStop); return bStop; }))
			{
				Console.Beep();
			}
		}

		private static int ShiftState(Keys modifiers)
		{
			return ((modifiers & Keys.Shift) != 0 ? 1 : 0) | ((modifiers & Keys.Control) != 0 ? 2 : 0) | ((modifiers & Keys.Alt) != 0 ? 4 : 0);
		}

		private static int ButtonCode(MouseButtons button)
		{
			return button == MouseButtons.Left ? 1 : button == MouseButtons.Right ? 2 : button == MouseButtons.Middle ? 4 : 0;
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			Raise(s => s.Create(this));
		}

		protected override void OnHandleDestroyed(EventArgs e)
		{
			Raise(s => s.Destroy(this));
			base.OnHandleDestroyed(e);
		}

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			Raise(s => s.SetFocus(this));
		}

		protected override void OnLostFocus(EventArgs e)
		{
			base.OnLostFocus(e);
			Raise(s => s.KillFocus(this));
		}

		protected override void OnHScroll(EventArgs e)
		{
			base.OnHScroll(e);
			Raise(s => s.HScroll(this));
		}

		protected override void OnVScroll(EventArgs e)
		{
			base.OnVScroll(e);
			Raise(s => s.VScroll(this));
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			if (!Ask(s => { bool bStop; s.MouseDown(this, ButtonCode(e.Button), ShiftState(ModifierKeys), e.X, e.Y, out bStop); return bStop; }))
			{
				base.OnMouseDown(e);
			}
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			if (!Ask(s => { bool bStop; s.MouseMove(this, ButtonCode(e.Button), ShiftState(ModifierKeys), e.X, e.Y, out bStop); return bStop; }))
			{
				base.OnMouseMove(e);
			}
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			if (!Ask(s => { bool bStop; s.MouseUp(this, ButtonCode(e.Button), ShiftState(ModifierKeys), e.X, e.Y, out bStop); return bStop; }))
			{
				base.OnMouseUp(e);
			}
		}

		protected override void OnMouseClick(MouseEventArgs e)
		{
			bool bStop = e.Button == MouseButtons.Right
				? Ask(s => { bool b; s.RClick(this, out b); return b; })
				: Ask(s => { bool b; s.Click(this, out b); return b; });
			if (!bStop)
			{
				base.OnMouseClick(e);
			}
		}

		protected override void OnMouseDoubleClick(MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				Raise(s => s.RDblClick(this));
			}
			else if (Ask(s => { bool bStop; s.DblClick(this, out bStop); return bStop; }))
			{
				return;
			}
			base.OnMouseDoubleClick(e);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (Ask(s => { bool bStop; s.KeyDown(this, e.KeyValue, ShiftState(e.Modifiers), out bStop); return bStop; }))
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				return;
			}
			base.OnKeyDown(e);
			if (!e.Handled && HandleKey(e.KeyData))
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
			}
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			char ch = e.KeyChar;
			bool bStop = Ask(s => { bool b; s.KeyPress(this, ch, ShiftState(ModifierKeys), out b); return b; });
			if (!bStop)
			{
				base.OnKeyPress(e);
			}
			if (bStop || e.Handled)
			{
				e.Handled = true;
				return;
			}
			e.Handled = true;
			if (m_codeList != null && Ask(s => { bool bHandled; s.CodeListChar(this, m_codeList, ch, 0, out bHandled); return bHandled; }))
			{
				return;
			}
			if (ch == '\r')
			{
				if (!Ask(s => { bool b; s.Return(this, out b); return b; }))
				{
					// A new line gets no leading whitespace here, whatever AutoIndentMode holds.
					// The real control indents the new line according to that mode.
					ReplaceSel("\n");
				}
			}
			else if (ch == '\t' && ExpandTabs)
			{
				ReplaceSel(new string(' ', TabSize - BufferColToViewCol(SelStart.LineNo, SelStart.ColNo) % TabSize));
			}
			else if (ch == '\t' || !char.IsControl(ch))
			{
				Position start = SelStart;
				Position end = SelEnd;
				if (m_bOvertype && Compare(start, end) == 0 && end.ColNo < m_lines[end.LineNo].strText.Length)
				{
					end = Pos(end.LineNo, end.ColNo + 1);
				}
				Replace(start, end, ch.ToString(), true);
				SelectTypedWord();
			}
		}

		protected override void OnKeyUp(KeyEventArgs e)
		{
			if (Ask(s => { bool bStop; s.KeyUp(this, e.KeyValue, ShiftState(e.Modifiers), out bStop); return bStop; }))
			{
				e.Handled = true;
				return;
			}
			base.OnKeyUp(e);
		}

		// The keys whose work the stand-in does itself; true where it did.
		private bool HandleKey(Keys keyData)
		{
			ICodeSense self = this;
			if (m_codeList != null && (keyData == Keys.Up || keyData == Keys.Down))
			{
				m_codeList.SelectedIndex = Math.Max(0, Math.Min(m_codeList.Items.Count - 1, m_codeList.SelectedIndex + (keyData == Keys.Up ? -1 : 1)));
				return true;
			}
			if (m_codeList != null && keyData == Keys.Enter)
			{
				CodeListSelMade();
				return true;
			}
			if (m_codeList != null && keyData == Keys.Escape)
			{
				if (!Ask(s => { bool bKeepVisible; s.CodeListCancel(this, m_codeList, out bKeepVisible); return bKeepVisible; }))
				{
					CloseCodeList();
				}
				return true;
			}
			if (m_codeTip != null && keyData == Keys.Escape)
			{
				if (!Ask(s => { bool bKeepVisible; s.CodeTipCancel(this, m_codeTip, out bKeepVisible); return bKeepVisible; }))
				{
					m_codeTip.Dispose();
					m_codeTip = null;
				}
				return true;
			}
			Keys keyCode = keyData & Keys.KeyCode;
			if ((keyCode == Keys.Back || keyCode == Keys.Delete) && keyData != (Keys.Shift | Keys.Delete))
			{
				if (Compare(m_anchor, m_caret) != 0)
				{
					DeleteSel();
				}
				else if (Offset(m_caret) > 0 || keyCode == Keys.Delete)
				{
					Replace(FromOffset(Offset(m_caret) + (keyCode == Keys.Back ? -1 : 1)), m_caret, "", true);
				}
				return true;
			}
			switch (keyData)
			{
				case Keys.Insert:
					Overtype = !Overtype;
					return true;
				// Mono's text box would type a tab into its own copy and move the caret.
				case Keys.Tab:
					OnKeyPress(new KeyPressEventArgs('\t'));
					return true;
				case Keys.Shift | Keys.Tab:
					return true;
				case Keys.Control | Keys.C:
				case Keys.Control | Keys.Insert:
					self.Copy();
					return true;
				case Keys.Control | Keys.X:
				case Keys.Shift | Keys.Delete:
					self.Cut();
					return true;
				case Keys.Control | Keys.V:
				case Keys.Shift | Keys.Insert:
					self.Paste();
					return true;
				case Keys.Control | Keys.Z:
					self.Undo();
					return true;
				case Keys.Control | Keys.Y:
					self.Redo();
					return true;
				case Keys.Control | Keys.A:
					SetSelection(Pos(0, 0), EndPos(), false);
					return true;
				default:
					return false;
			}
		}

		protected override void OnSelectionChanged(EventArgs e)
		{
			if (!m_bSyncing)
			{
				Position start = FromOffset(SelectionStart);
				Position end = FromOffset(SelectionStart + SelectionLength);
				if (Compare(start, m_anchor) != 0 || Compare(end, m_caret) != 0)
				{
					m_anchor = start;
					m_caret = end;
					Raise(s => s.SelChange(this));
				}
			}
			base.OnSelectionChanged(e);
		}

		#endregion

		#region the buffer

		private static Position Pos(int lLine, int lCol)
		{
			return new Position { LineNo = lLine, ColNo = lCol };
		}

		private static int Compare(Position a, Position b)
		{
			return a.LineNo != b.LineNo ? a.LineNo.CompareTo(b.LineNo) : a.ColNo.CompareTo(b.ColNo);
		}

		private Position Clamp(Position pos)
		{
			int lLine = Math.Max(0, Math.Min(pos.LineNo, m_lines.Count - 1));
			return Pos(lLine, Math.Max(0, Math.Min(pos.ColNo, m_lines[lLine].strText.Length)));
		}

		private Position EndPos()
		{
			return Pos(m_lines.Count - 1, m_lines[m_lines.Count - 1].strText.Length);
		}

		private Position SelStart
		{
			get { return Compare(m_anchor, m_caret) <= 0 ? m_anchor : m_caret; }
		}

		private Position SelEnd
		{
			get { return Compare(m_anchor, m_caret) <= 0 ? m_caret : m_anchor; }
		}

		private string LineEnd
		{
			get { return EnableCRLF ? "\r\n" : "\n"; }
		}

		private static string[] SplitLines(string strText)
		{
			return (strText ?? "").Replace("\r\n", "\n").Replace('\r', '\n').Split('\n');
		}

		// The buffer as the text box holds it, with LF line ends.
		private string Flat()
		{
			return GetRange(Pos(0, 0), EndPos(), "\n");
		}

		private int Offset(Position pos)
		{
			int lOffset = 0;
			for (int lLine = 0; lLine < pos.LineNo; lLine++)
			{
				lOffset += m_lines[lLine].strText.Length + 1;
			}
			return lOffset + pos.ColNo;
		}

		private Position FromOffset(int lOffset)
		{
			int lLine = 0;
			while (lLine < m_lines.Count - 1 && lOffset > m_lines[lLine].strText.Length)
			{
				lOffset -= m_lines[lLine].strText.Length + 1;
				lLine++;
			}
			return Clamp(Pos(lLine, lOffset));
		}

		// Where text inserted at start ends.
		private static Position EndOf(Position start, string strText)
		{
			string[] parts = SplitLines(strText);
			return parts.Length == 1 ? Pos(start.LineNo, start.ColNo + parts[0].Length) : Pos(start.LineNo + parts.Length - 1, parts[parts.Length - 1].Length);
		}

		private string GetRange(Position start, Position end, string strLineEnd)
		{
			if (start.LineNo == end.LineNo)
			{
				return m_lines[start.LineNo].strText.Substring(start.ColNo, end.ColNo - start.ColNo);
			}
			StringBuilder text = new StringBuilder(m_lines[start.LineNo].strText.Substring(start.ColNo));
			for (int lLine = start.LineNo + 1; lLine < end.LineNo; lLine++)
			{
				text.Append(strLineEnd).Append(m_lines[lLine].strText);
			}
			return text.Append(strLineEnd).Append(m_lines[end.LineNo].strText.Substring(0, end.ColNo)).ToString();
		}

		// Replaces the text from start to end and leaves the caret after it; false where ReadOnly refuses.
		// Replacing nothing with nothing is no edit.
		private bool Replace(Position start, Position end, string strText, bool bRecord)
		{
			if (ReadOnly)
			{
				return false;
			}
			start = Clamp(start);
			end = Clamp(end);
			if (Compare(start, end) > 0)
			{
				Position swap = start;
				start = end;
				end = swap;
			}
			string strOld = GetRange(start, end, "\n");
			if (strOld.Length == 0 && string.IsNullOrEmpty(strText))
			{
				return true;
			}
			string[] parts = SplitLines(strText);
			string strSuffix = m_lines[end.LineNo].strText.Substring(end.ColNo);
			m_lines[start.LineNo].strText = m_lines[start.LineNo].strText.Substring(0, start.ColNo) + parts[0];
			m_lines.RemoveRange(start.LineNo + 1, end.LineNo - start.LineNo);
			for (int i = 1; i < parts.Length; i++)
			{
				m_lines.Insert(start.LineNo + i, new Line(parts[i]));
			}
			Position caret = EndOf(start, strText);
			m_lines[caret.LineNo].strText += strSuffix;
			if (bRecord)
			{
				Record(start, strOld, string.Join("\n", parts));
			}
			SetModified(true);
			Changed(caret);
			return true;
		}

		private void Record(Position start, string strOld, string strNew)
		{
			m_undo.Add(new Edit { start = start, strOld = strOld, strNew = strNew });
			TrimUndo();
			m_redo.Clear();
		}

		private void TrimUndo()
		{
			if (m_undo.Count > m_lUndoLimit)
			{
				m_undo.RemoveRange(0, m_undo.Count - m_lUndoLimit);
			}
		}

		private void SetModified(bool bVal)
		{
			if (bVal != m_bModified)
			{
				m_bModified = bVal;
				Raise(s => s.ModifiedChange(this));
			}
		}

		// After an edit: shows the buffer with the caret at caret and tells the sinks.
		private void Changed(Position caret)
		{
			m_anchor = caret;
			m_caret = caret;
			bool bSyncing = m_bSyncing;
			m_bSyncing = true;
			base.Text = Flat();
			m_bSyncing = bSyncing;
			ShowSel(true);
			Raise(s => s.Change(this));
			Raise(s => s.SelChange(this));
			if (m_codeTip != null)
			{
				Raise(s => s.CodeTipUpdate(this, m_codeTip));
			}
		}

		private void SetBuffer(string strText)
		{
			m_lines = new List<Line>();
			foreach (string strLine in SplitLines(strText))
			{
				m_lines.Add(new Line(strLine));
			}
			ClearUndoBuffer();
			Changed(Pos(0, 0));
		}

		private void ShowSel(bool bMakeVisible)
		{
			bool bSyncing = m_bSyncing;
			m_bSyncing = true;
			int lStart = Offset(SelStart);
			Select(lStart, Offset(SelEnd) - lStart);
			if (bMakeVisible)
			{
				ScrollToCaret();
			}
			m_bSyncing = bSyncing;
		}

		private void SetSelection(Position anchor, Position caret, bool bMakeVisible)
		{
			anchor = Clamp(anchor);
			caret = Clamp(caret);
			bool bChanged = Compare(anchor, m_anchor) != 0 || Compare(caret, m_caret) != 0;
			m_anchor = anchor;
			m_caret = caret;
			ShowSel(bMakeVisible);
			if (bChanged)
			{
				Raise(s => s.SelChange(this));
			}
		}

		#endregion

		#region text

		string ICodeSense.Text
		{
			get { return GetRange(Pos(0, 0), EndPos(), LineEnd); }
			set
			{
				SetBuffer(value);
				SetModified(true);
			}
		}

		int ICodeSense.TextLength
		{
			get { return ((ICodeSense)this).Text.Length; }
		}

		public int LineCount
		{
			get { return m_lines.Count; }
		}

		public string GetLine(int lLine)
		{
			return m_lines[lLine].strText;
		}

		public int GetLineLength(int lLine)
		{
			return m_lines[lLine].strText.Length;
		}

		public void AddText(string strText)
		{
			Replace(EndPos(), EndPos(), strText, true);
		}

		public void InsertText(string strText, Position insertPos)
		{
			Replace(insertPos, insertPos, strText, true);
		}

		public void ReplaceText(string strText, Range range)
		{
			Replace(Pos(range.StartLineNo, range.StartColNo), Pos(range.EndLineNo, range.EndColNo), strText, true);
		}

		public void ReplaceSel(string strText)
		{
			Replace(SelStart, SelEnd, strText, true);
		}

		public void DeleteSel()
		{
			ReplaceSel("");
		}

		public string SelText
		{
			get { return GetRange(SelStart, SelEnd, LineEnd); }
			set { ReplaceSel(value); }
		}

		// A new line before lLine: the lines from lLine on move down with their marks.
		public void InsertLine(int lLine, string strLine)
		{
			if (lLine == m_lines.Count)
			{
				AddText("\n" + strLine);
			}
			else if (!ReadOnly)
			{
				m_lines.Insert(lLine, new Line(strLine));
				Record(Pos(lLine, 0), "", strLine + "\n");
				SetModified(true);
				Changed(Pos(lLine, strLine.Length));
			}
		}

		public void DeleteLine(int lLine)
		{
			Line line = m_lines[lLine];
			if (ReadOnly)
			{
				return;
			}
			Raise(s => s.DeleteLine(this, lLine, line.lItemData));
			if (m_lines.Count == 1)
			{
				m_lines[0] = new Line(line.strText);
				Replace(Pos(0, 0), EndPos(), "", true);
				return;
			}
			if (lLine < m_lines.Count - 1)
			{
				Record(Pos(lLine, 0), line.strText + "\n", "");
			}
			else
			{
				Record(Pos(lLine - 1, m_lines[lLine - 1].strText.Length), "\n" + line.strText, "");
			}
			m_lines.RemoveAt(lLine);
			SetModified(true);
			Changed(Clamp(Pos(lLine, 0)));
		}

		#endregion

		#region selection

		public Range GetSel(bool bNormalized)
		{
			Position start = bNormalized ? SelStart : m_anchor;
			Position end = bNormalized ? SelEnd : m_caret;
			return new Range { StartLineNo = start.LineNo, StartColNo = start.ColNo, EndLineNo = end.LineNo, EndColNo = end.ColNo };
		}

		public void SetSel(Range sel, bool bMakeVisible)
		{
			SetSelection(Pos(sel.StartLineNo, sel.StartColNo), Pos(sel.EndLineNo, sel.EndColNo), bMakeVisible);
		}

		public void SetCaretPos(int lLine, int lCol)
		{
			SetSelection(Pos(lLine, lCol), Pos(lLine, lCol), true);
		}

		public void SelectLine(int lLine, bool bMakeVisible)
		{
			Position end = lLine + 1 < m_lines.Count ? Pos(lLine + 1, 0) : Pos(lLine, m_lines[lLine].strText.Length);
			SetSelection(Pos(lLine, 0), end, bMakeVisible);
		}

		public int SelLength
		{
			get { return SelText.Length; }
		}

		public int SelLengthLogical
		{
			get { return LogicalLength(SelStart, SelEnd); }
		}

		public bool SelBounds { get; set; }

		#endregion

		#region words and columns

		/// <summary>
		/// Only the column arithmetic in this class uses TabSize. Nothing hands it to the text box,
		/// which draws tabs at its own stops. The real control draws each tab out to the next
		/// TabSize stop.
		/// </summary>
		public int TabSize { get; set; }

		public bool ExpandTabs { get; set; }

		private int ViewCol(string strLine, int lCol)
		{
			int lView = 0;
			for (int i = 0; i < lCol && i < strLine.Length; i++)
			{
				lView = strLine[i] == '\t' ? (lView / TabSize + 1) * TabSize : lView + 1;
			}
			return lView;
		}

		public int BufferColToViewCol(int lLine, int lBuffCol)
		{
			return ViewCol(m_lines[lLine].strText, lBuffCol);
		}

		public int ViewColToBufferCol(int lLine, int lViewCol)
		{
			string strLine = m_lines[lLine].strText;
			for (int i = 0; i < strLine.Length; i++)
			{
				if (ViewCol(strLine, i + 1) > lViewCol)
				{
					return i;
				}
			}
			return strLine.Length;
		}

		// The length from start to end with each tab reaching the next TabSize stop.
		private int LogicalLength(Position start, Position end)
		{
			string strFirst = m_lines[start.LineNo].strText;
			if (start.LineNo == end.LineNo)
			{
				return ViewCol(strFirst, end.ColNo) - ViewCol(strFirst, start.ColNo);
			}
			int lLength = ViewCol(strFirst, strFirst.Length) - ViewCol(strFirst, start.ColNo) + LineEnd.Length;
			for (int lLine = start.LineNo + 1; lLine < end.LineNo; lLine++)
			{
				lLength += ViewCol(m_lines[lLine].strText, m_lines[lLine].strText.Length) + LineEnd.Length;
			}
			return lLength + ViewCol(m_lines[end.LineNo].strText, end.ColNo);
		}

		public int TextLengthLogical
		{
			get { return LogicalLength(Pos(0, 0), EndPos()); }
		}

		private static bool IsWordChar(char ch)
		{
			return char.IsLetterOrDigit(ch) || ch == '_';
		}

		// The word that pos is in or just after, as a range of its line.
		private Position WordBounds(Position pos, out int lEnd)
		{
			pos = Clamp(pos);
			string strLine = m_lines[pos.LineNo].strText;
			int lStart = pos.ColNo;
			while (lStart > 0 && IsWordChar(strLine[lStart - 1]))
			{
				lStart--;
			}
			lEnd = pos.ColNo;
			while (lEnd < strLine.Length && IsWordChar(strLine[lEnd]))
			{
				lEnd++;
			}
			return Pos(pos.LineNo, lStart);
		}

		public string GetWord(Position pos)
		{
			int lEnd;
			Position start = WordBounds(pos, out lEnd);
			return m_lines[start.LineNo].strText.Substring(start.ColNo, lEnd - start.ColNo);
		}

		public int GetWordLength(Position pos, bool bLogical)
		{
			int lEnd;
			Position start = WordBounds(pos, out lEnd);
			return bLogical ? LogicalLength(start, Pos(start.LineNo, lEnd)) : lEnd - start.ColNo;
		}

		public string CurrentWord
		{
			get { return GetWord(m_caret); }
		}

		public int CurrentWordLength
		{
			get { return GetWordLength(m_caret, false); }
		}

		public int CurrentWordLengthLogical
		{
			get { return GetWordLength(m_caret, true); }
		}

		/// <summary>
		/// The token is judged only from the count of quotes before the caret and from the word at
		/// the caret. Language plays no part, so the result is always string, number, text, space
		/// or unknown. The real control reads tokens by the rules of its language and also tells
		/// keywords and comments apart.
		/// </summary>
		public cmTokenType CurrentToken
		{
			get
			{
				string strLine = m_lines[m_caret.LineNo].strText;
				if (strLine.Substring(0, m_caret.ColNo).Split('"').Length % 2 == 0)
				{
					return cmTokenType.cmTokenTypeString;
				}
				string strWord = CurrentWord;
				if (strWord.Length > 0)
				{
					return char.IsDigit(strWord[0]) ? cmTokenType.cmTokenTypeNumber : cmTokenType.cmTokenTypeText;
				}
				return m_caret.ColNo == strLine.Length || char.IsWhiteSpace(strLine[m_caret.ColNo]) ? cmTokenType.cmTokenTypeSpace : cmTokenType.cmTokenTypeUnknown;
			}
		}

		#endregion

		#region clipboard and undo

		public bool CanCopy()
		{
			return Compare(m_anchor, m_caret) != 0;
		}

		public bool CanCut()
		{
			return CanCopy() && !ReadOnly;
		}

		public bool CanPaste()
		{
			return !ReadOnly && Clipboard.ContainsText();
		}

		void ICodeSense.Copy()
		{
			if (CanCopy())
			{
				Clipboard.SetText(SelText);
			}
		}

		void ICodeSense.Cut()
		{
			if (CanCut())
			{
				((ICodeSense)this).Copy();
				DeleteSel();
			}
		}

		void ICodeSense.Paste()
		{
			if (CanPaste())
			{
				ReplaceSel(Clipboard.GetText());
			}
		}

		bool ICodeSense.CanUndo()
		{
			return m_undo.Count > 0 && !ReadOnly;
		}

		bool ICodeSense.CanRedo()
		{
			return m_redo.Count > 0 && !ReadOnly;
		}

		void ICodeSense.Undo()
		{
			if (((ICodeSense)this).CanUndo())
			{
				Edit edit = m_undo[m_undo.Count - 1];
				m_undo.RemoveAt(m_undo.Count - 1);
				Replace(edit.start, EndOf(edit.start, edit.strNew), edit.strOld, false);
				m_redo.Add(edit);
			}
		}

		void ICodeSense.Redo()
		{
			if (((ICodeSense)this).CanRedo())
			{
				Edit edit = m_redo[m_redo.Count - 1];
				m_redo.RemoveAt(m_redo.Count - 1);
				Replace(edit.start, EndOf(edit.start, edit.strOld), edit.strNew, false);
				m_undo.Add(edit);
			}
		}

		public void ClearUndoBuffer()
		{
			m_undo.Clear();
			m_redo.Clear();
		}

		public int UndoLimit
		{
			get { return m_lUndoLimit; }
			set
			{
				m_lUndoLimit = value;
				TrimUndo();
			}
		}

		bool ICodeSense.Modified
		{
			get { return m_bModified; }
			set { SetModified(value); }
		}

		#endregion

		#region files

		public bool EnableCRLF { get; set; }

		public void OpenFile(string strFileName)
		{
			SetBuffer(File.ReadAllText(strFileName));
			SetModified(false);
		}

		public void SaveFile(string strFileName, bool bClearUndo)
		{
			File.WriteAllText(strFileName, GetRange(Pos(0, 0), EndPos(), LineEnd));
			SetModified(false);
			if (bClearUndo)
			{
				ClearUndoBuffer();
			}
		}

		public void InsertFile(string strFileName, Position insertPos)
		{
			InsertText(File.ReadAllText(strFileName), insertPos);
		}

		#endregion
	}
}
