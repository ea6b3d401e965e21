// Stand-in for the CodeSense editor control, continued: find and replace, commands and macros, the
// code list and code tip, line marks, look and views. See CodeSense.cs.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace CodeSense
{
	public partial class CodeSense
	{
		#region find and replace

		public string FindText { get; set; }

		public string ReplText { get; set; }

		public bool SearchCaseSensitive { get; set; }

		public bool SearchWholeWord { get; set; }

		public bool SearchRegExp { get; set; }

		public bool ReplacePreserveCase { get; set; }

		private Regex SearchPattern()
		{
			string strPattern = SearchRegExp ? FindText : Regex.Escape(FindText);
			if (SearchWholeWord)
			{
				strPattern = @"(?<!\w)(?:" + strPattern + @")(?!\w)";
			}
			return new Regex(strPattern, (SearchCaseSensitive ? RegexOptions.None : RegexOptions.IgnoreCase) | RegexOptions.Multiline);
		}

		private string Replacement(Match match)
		{
			return SearchRegExp ? match.Result(ReplText ?? "") : ReplText ?? "";
		}

		private void SelectMatch(Match match)
		{
			SetSelection(FromOffset(match.Index), FromOffset(match.Index + match.Length), true);
		}

		// Selects the next or the previous match from the selection, wrapping round the ends;
		// false where there is no match at all.
		private bool FindMatch(cmCommand lCmd, bool bForward)
		{
			if (string.IsNullOrEmpty(FindText))
			{
				return false;
			}
			Regex regex = SearchPattern();
			MatchCollection matches = regex.Matches(Flat());
			if (matches.Count == 0)
			{
				return false;
			}
			int lFrom = bForward ? Offset(SelEnd) : Offset(SelStart);
			Match found = null;
			foreach (Match match in matches)
			{
				if (bForward ? match.Index >= lFrom && found == null : match.Index < lFrom)
				{
					found = match;
				}
			}
			if (found == null)
			{
				if (Ask(s => { bool bStop; s.FindWrapped(this, lCmd, bForward, out bStop); return bStop; }))
				{
					return true;
				}
				found = matches[bForward ? 0 : matches.Count - 1];
			}
			SelectMatch(found);
			return true;
		}

		// Replaces the selection where it is a match, then finds the next one.
		private bool FindReplace(cmCommand lCmd)
		{
			if (string.IsNullOrEmpty(FindText))
			{
				return false;
			}
			string strSel = GetRange(SelStart, SelEnd, "\n");
			Match match = SearchPattern().Match(strSel);
			if (strSel.Length > 0 && match.Success && match.Index == 0 && match.Length == strSel.Length)
			{
				ReplaceSel(Replacement(match));
			}
			return FindMatch(lCmd, true);
		}

		private bool ReplaceAll()
		{
			if (string.IsNullOrEmpty(FindText))
			{
				return false;
			}
			MatchCollection matches = SearchPattern().Matches(Flat());
			for (int i = matches.Count - 1; i >= 0; i--)
			{
				Replace(FromOffset(matches[i].Index), FromOffset(matches[i].Index + matches[i].Length), Replacement(matches[i]), true);
			}
			return matches.Count > 0;
		}

		#endregion

		#region commands

		public bool IsRecordingMacro()
		{
			return m_bRecording;
		}

		public bool IsPlayingMacro()
		{
			return m_bPlaying;
		}

		public bool Overtype
		{
			get { return m_bOvertype; }
			set
			{
				if (value != m_bOvertype)
				{
					m_bOvertype = value;
					Raise(s => s.OvertypeChange(this));
				}
			}
		}

		public void ExecuteCmd(cmCommand lCommand, object cmdData)
		{
			ICodeSense self = this;
			if (m_bRecording && lCommand != cmCommand.cmCmdRecordMacro && lCommand != cmCommand.cmCmdPlayMacro)
			{
				m_macro.Add(new KeyValuePair<cmCommand, object>(lCommand, cmdData));
			}
			bool bDone = true;
			switch (lCommand)
			{
				case cmCommand.cmCmdCut:
				case cmCommand.cmCmdPaste:
				case cmCommand.cmCmdUndo:
				case cmCommand.cmCmdRedo:
				case cmCommand.cmCmdFindReplace:
				case cmCommand.cmCmdReplaceAllInBuffer:
					if (ReadOnly)
					{
						Fail(lCommand, cmCommandErr.cmErrReadOnly);
						return;
					}
					bDone = EditCommand(lCommand);
					break;
				case cmCommand.cmCmdCopy:
					bDone = CanCopy();
					self.Copy();
					break;
				case cmCommand.cmCmdSelectAll:
					SetSelection(Pos(0, 0), EndPos(), false);
					break;
				case cmCommand.cmCmdToggleOvertype:
					Overtype = !Overtype;
					break;
				case cmCommand.cmCmdFindNext:
				case cmCommand.cmCmdFindPrev:
					if (!FindMatch(lCommand, lCommand == cmCommand.cmCmdFindNext))
					{
						Fail(lCommand, cmCommandErr.cmErrNotFound);
					}
					return;
				case cmCommand.cmCmdBookmarkToggle:
					SetBookmark(m_caret.LineNo, !GetBookmark(m_caret.LineNo));
					break;
				case cmCommand.cmCmdBookmarkNext:
				case cmCommand.cmCmdBookmarkPrev:
					if (!GotoBookmark(lCommand == cmCommand.cmCmdBookmarkNext))
					{
						Fail(lCommand, cmCommandErr.cmErrNotFound);
					}
					return;
				case cmCommand.cmCmdGotoLine:
					int lLine = cmdData is IConvertible ? Convert.ToInt32(cmdData) : -1;
					bDone = lLine >= 0 && lLine < m_lines.Count;
					if (bDone)
					{
						SetCaretPos(lLine, 0);
					}
					break;
				case cmCommand.cmCmdRecordMacro:
					if (!m_bRecording)
					{
						m_macro.Clear();
					}
					m_bRecording = !m_bRecording;
					break;
				case cmCommand.cmCmdPlayMacro:
					bDone = !m_bRecording && !m_bPlaying && m_macro.Count > 0;
					if (bDone)
					{
						m_bPlaying = true;
						foreach (KeyValuePair<cmCommand, object> step in m_macro.ToArray())
						{
							ExecuteCmd(step.Key, step.Value);
						}
						m_bPlaying = false;
					}
					break;
				case cmCommand.cmCmdCodeList:
					ShowCodeList();
					break;
				case cmCommand.cmCmdCodeTip:
					ShowCodeTip();
					break;
				case cmCommand.cmCmdProperties:
					if (!Ask(s => { bool bStop; s.ShowProps(this, out bStop); return bStop; }))
					{
						ShowPropertiesDialog();
					}
					break;
				default:
					Raise(s => s.RegisteredCmd(this, lCommand));
					break;
			}
			if (!bDone)
			{
				Fail(lCommand, cmCommandErr.cmErrFailure);
			}
		}

		// The commands that edit: false where there was nothing to do.
		private bool EditCommand(cmCommand lCommand)
		{
			ICodeSense self = this;
			switch (lCommand)
			{
				case cmCommand.cmCmdCut:
					if (!CanCut())
					{
						return false;
					}
					self.Cut();
					return true;
				case cmCommand.cmCmdPaste:
					if (!CanPaste())
					{
						return false;
					}
					self.Paste();
					return true;
				case cmCommand.cmCmdUndo:
					if (!self.CanUndo())
					{
						return false;
					}
					self.Undo();
					return true;
				case cmCommand.cmCmdRedo:
					if (!self.CanRedo())
					{
						return false;
					}
					self.Redo();
					return true;
				case cmCommand.cmCmdFindReplace:
					return FindReplace(lCommand);
				default:
					return ReplaceAll();
			}
		}

		private bool GotoBookmark(bool bForward)
		{
			for (int i = 1; i <= m_lines.Count; i++)
			{
				int lLine = ((m_caret.LineNo + (bForward ? i : -i)) % m_lines.Count + m_lines.Count) % m_lines.Count;
				if (m_lines[lLine].bBookmark)
				{
					SetCaretPos(lLine, 0);
					return true;
				}
			}
			return false;
		}

		private IWin32Window DialogOwner()
		{
			return Control.FromHandle(new IntPtr(m_lDlgParent)) ?? FindForm();
		}

		private void ShowPropertiesDialog()
		{
			using (Form dialog = new Form())
			{
				PropertyGrid grid = new PropertyGrid();
				grid.Dock = DockStyle.Fill;
				grid.SelectedObject = this;
				grid.PropertyValueChanged += delegate { Raise(s => s.PropsChange(this)); };
				dialog.Text = "CodeSense Properties";
				dialog.Controls.Add(grid);
				dialog.ShowDialog(DialogOwner());
			}
		}

		#endregion

		#region code list and code tip

		private void ShowCodeList()
		{
			CodeList list = new CodeList();
			if (!Ask(s => { bool bContinue; s.CodeList(this, list, out bContinue); return bContinue; }))
			{
				list.Dispose();
				return;
			}
			CloseCodeList();
			m_codeList = list;
			m_lHotItem = -1;
			list.SelectedIndexChanged += delegate
			{
				string strTipText = null;
				Raise(s => { string strText; s.CodeListSelChange(this, list, list.SelectedIndex, out strText); strTipText = strText ?? strTipText; });
				m_toolTip.SetToolTip(list, strTipText);
			};
			list.MouseMove += delegate(object sender, MouseEventArgs e)
			{
				int lItem = list.IndexFromPoint(e.Location);
				if (lItem != m_lHotItem && lItem >= 0)
				{
					m_lHotItem = lItem;
					Raise(s => s.CodeListHotTrack(this, list, lItem));
				}
			};
			Rect caret = PosFromChar(m_caret);
			list.SetBounds(caret.left, caret.bottom, 160, 100);
			Controls.Add(list);
		}

		private void CloseCodeList()
		{
			if (m_codeList != null)
			{
				m_codeList.Dispose();
				m_codeList = null;
			}
		}

		// Selects the item that the word typed before the caret begins, where the host allows it.
		private void SelectTypedWord()
		{
			if (m_codeList == null)
			{
				return;
			}
			int lEnd;
			Position start = WordBounds(m_caret, out lEnd);
			string strTyped = GetRange(start, m_caret, "\n");
			for (int lItem = 0; strTyped.Length > 0 && lItem < m_codeList.Items.Count; lItem++)
			{
				if (m_codeList.Items[lItem].ToString().StartsWith(strTyped, StringComparison.OrdinalIgnoreCase))
				{
					if (Ask(s => { bool bAllowSelection; s.CodeListSelWord(this, m_codeList, lItem, out bAllowSelection); return bAllowSelection; }))
					{
						m_codeList.SelectedIndex = lItem;
					}
					return;
				}
			}
		}

		// Enter in the code list: the chosen item takes the place of the word before the caret.
		private void CodeListSelMade()
		{
			if (Ask(s => { bool bStop; s.CodeListSelMade(this, m_codeList, out bStop); return bStop; }))
			{
				return;
			}
			object item = m_codeList.SelectedItem;
			CloseCodeList();
			if (item != null)
			{
				int lEnd;
				Replace(WordBounds(m_caret, out lEnd), m_caret, item.ToString(), true);
			}
		}

		private void ShowCodeTip()
		{
			cmToolTipType toolTipType = cmToolTipType.cmToolTipTypeNone;
			Raise(s => { cmToolTipType type; s.CodeTip(this, out type); toolTipType = type == cmToolTipType.cmToolTipTypeNone ? toolTipType : type; });
			if (toolTipType == cmToolTipType.cmToolTipTypeNone)
			{
				return;
			}
			if (m_codeTip != null)
			{
				m_codeTip.Dispose();
			}
			m_codeTip = new CodeTip();
			m_codeTip.AutoSize = true;
			m_codeTip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			m_codeTip.BackColor = SystemColors.Info;
			Rect caret = PosFromChar(m_caret);
			m_codeTip.Location = new Point(caret.left, caret.bottom);
			Controls.Add(m_codeTip);
			Raise(s => s.CodeTipInitialize(this, m_codeTip));
		}

		#endregion

		#region line marks

		/// <summary>
		/// Bookmarks, and the margin images further down, are only stored on their Line and move
		/// with it. Nothing draws them, whereas the real control shows them in its left margin.
		/// </summary>
		public bool GetBookmark(int lLine)
		{
			return m_lines[lLine].bBookmark;
		}

		public void SetBookmark(int lLine, bool bVal)
		{
			m_lines[lLine].bBookmark = bVal;
		}

		public void GetAllBookmarks(out Array lines)
		{
			List<int> marked = new List<int>();
			for (int lLine = 0; lLine < m_lines.Count; lLine++)
			{
				if (m_lines[lLine].bBookmark)
				{
					marked.Add(lLine);
				}
			}
			lines = marked.ToArray();
		}

		public void SetAllBookmarks(ref Array lines)
		{
			foreach (Line line in m_lines)
			{
				line.bBookmark = false;
			}
			foreach (object lLine in lines)
			{
				m_lines[Convert.ToInt32(lLine)].bBookmark = true;
			}
		}

		public byte GetMarginImages(int lLine)
		{
			return m_lines[lLine].byImages;
		}

		public void SetMarginImages(int lLine, byte byImages)
		{
			m_lines[lLine].byImages = byImages;
		}

		public bool GetDivider(int lLine)
		{
			return m_lines[lLine].bDivider;
		}

		public void SetDivider(int lLine, bool bVal)
		{
			m_lines[lLine].bDivider = bVal;
		}

		public int GetLineStyle(int lLine)
		{
			return m_lines[lLine].lStyle;
		}

		public void SetLineStyle(int lLine, int lStyle)
		{
			m_lines[lLine].lStyle = lStyle;
		}

		public int GetItemData(int lLine)
		{
			return m_lines[lLine].lItemData;
		}

		public void SetItemData(int lLine, int lData)
		{
			m_lines[lLine].lItemData = lData;
		}

		/// <summary>
		/// Holds the Line itself, so the index follows that line as lines are inserted above it and
		/// gives -1 once it is deleted. No line is painted differently, whereas the real control
		/// draws the highlighted line in a color of its own.
		/// </summary>
		public int HighlightedLine
		{
			get { return m_highlighted == null ? -1 : m_lines.IndexOf(m_highlighted); }
			set { m_highlighted = value >= 0 && value < m_lines.Count ? m_lines[value] : null; }
		}

		#endregion

		#region look

		stdole.IFontDisp ICodeSense.Font
		{
			get { return (stdole.IFontDisp)AxCodeSense.AxHost.GetIFontFromFont(Font); }
			set { Font = AxCodeSense.AxHost.GetFontFromIFont(value); }
		}

		/// <summary>
		/// Colors and font styles are only kept in these tables and never reach the text box, which
		/// draws all text in one color and style. An item that was never set gives 0 here, not the
		/// real control's default for that item.
		/// </summary>
		public uint GetColor(cmColorItem lColorItem)
		{
			uint crColor;
			m_colors.TryGetValue(lColorItem, out crColor);
			return crColor;
		}

		public void SetColor(cmColorItem lColorItem, uint crColor)
		{
			m_colors[lColorItem] = crColor;
		}

		public cmFontStyle GetFontStyle(cmFontStyleItem lFontStyleItem)
		{
			cmFontStyle byFontStyle;
			m_fontStyles.TryGetValue(lFontStyleItem, out byFontStyle);
			return byFontStyle;
		}

		public void SetFontStyle(cmFontStyleItem lFontStyleItem, cmFontStyle byFontStyle)
		{
			m_fontStyles[lFontStyleItem] = byFontStyle;
		}

		/// <summary>
		/// Language and the switches down to AutoIndentMode are only stored. Nothing here colors
		/// syntax, numbers lines, shows whitespace or a margin, selects columns, drags text or
		/// normalizes case, all of which the real control does when these are set.
		/// </summary>
		public string Language { get; set; }

		public bool ColorSyntax { get; set; }

		public bool DisplayWhitespace { get; set; }

		public bool SmoothScrolling { get; set; }

		public bool LineToolTips { get; set; }

		public bool DisplayLeftMargin { get; set; }

		public bool EnableColumnSel { get; set; }

		public bool EnableDragDrop { get; set; }

		public bool GlobalProps { get; set; }

		public bool LineNumbering { get; set; }

		public int LineNumberStart { get; set; }

		public cmLineNumStyle LineNumberStyle { get; set; }

		public bool NormalizeCase { get; set; }

		public bool OvertypeCaret { get; set; }

		public int hImageList { get; set; }

		public object ImageList { get; set; }

		public bool StealKeys { get; set; }

		public cmAutoIndentMode AutoIndentMode { get; set; }

		public bool HideSel
		{
			get { return HideSelection; }
			set { HideSelection = value; }
		}

		public bool VScrollVisible
		{
			get { return (ScrollBars & RichTextBoxScrollBars.Vertical) != 0; }
			set { ScrollBars = (value ? RichTextBoxScrollBars.Vertical : RichTextBoxScrollBars.None) | (ScrollBars & RichTextBoxScrollBars.Horizontal); }
		}

		public bool HScrollVisible
		{
			get { return (ScrollBars & RichTextBoxScrollBars.Horizontal) != 0; }
			set { ScrollBars = (value ? RichTextBoxScrollBars.Horizontal : RichTextBoxScrollBars.None) | (ScrollBars & RichTextBoxScrollBars.Vertical); }
		}

		cmBorderStyle ICodeSense.BorderStyle
		{
			get { return (cmBorderStyle)BorderStyle; }
			set { BorderStyle = (System.Windows.Forms.BorderStyle)value; }
		}

		#endregion

		#region views and positions

		/// <summary>
		/// No splitter is drawn, and every view shares the one text box. Switching CurrentView only
		/// swaps in the top line that each view keeps, whereas the real control shows each view in
		/// a pane of its own.
		/// </summary>
		public bool EnableVSplitter { get; set; }

		public bool EnableHSplitter { get; set; }

		public int VSplitterPos { get; set; }

		public int HSplitterPos { get; set; }

		public int ViewCount
		{
			get { return (EnableVSplitter ? 2 : 1) * (EnableHSplitter ? 2 : 1); }
		}

		public int CurrentView
		{
			get { return Math.Min(m_lCurrentView, ViewCount - 1); }
			set
			{
				int lView = Math.Max(0, Math.Min(value, ViewCount - 1));
				if (lView != CurrentView)
				{
					m_topIndex[CurrentView] = GetTopIndex(CurrentView);
					m_lCurrentView = lView;
					ScrollTo(m_topIndex[lView]);
					Raise(s => s.ViewChange(this));
				}
			}
		}

		public int TopIndex
		{
			get { return GetTopIndex(CurrentView); }
			set { SetTopIndex(CurrentView, value); }
		}

		// The text box shows the current view; the others keep their top line.
		public int GetTopIndex(int lView)
		{
			return lView == CurrentView ? FromOffset(GetCharIndexFromPosition(new Point(1, 1))).LineNo : m_topIndex[lView];
		}

		public void SetTopIndex(int lView, int lLine)
		{
			m_topIndex[lView] = lLine;
			if (lView == CurrentView)
			{
				ScrollTo(lLine);
			}
		}

		// Scrolls the text box so that lLine is its top line. The text box keeps its caret in view, so a
		// caret that the scroll leaves out of view moves to that line.
		private void ScrollTo(int lLine)
		{
			bool bSyncing = m_bSyncing;
			m_bSyncing = true;
			Select(TextLength, 0);
			ScrollToCaret();
			Select(Offset(Clamp(Pos(lLine, 0))), 0);
			ScrollToCaret();
			m_bSyncing = bSyncing;
			if (m_caret.LineNo >= lLine && m_caret.LineNo < lLine + GetVisibleLineCount(CurrentView, true))
			{
				ShowSel(false);
			}
			else
			{
				SetSelection(Pos(lLine, 0), Pos(lLine, 0), false);
			}
		}

		private int LineHeight()
		{
			int lHeight = m_lines.Count > 1 ? GetPositionFromCharIndex(m_lines[0].strText.Length + 1).Y - GetPositionFromCharIndex(0).Y : Font.Height;
			return Math.Max(1, lHeight);
		}

		public int GetVisibleLineCount(int lView, bool bFullyVisible)
		{
			double dLines = ClientSize.Height / (double)LineHeight();
			return (int)(bFullyVisible ? Math.Floor(dLines) : Math.Ceiling(dLines));
		}

		public Rect PosFromChar(Position pPos)
		{
			Position pos = Clamp(pPos);
			int lOffset = Offset(pos);
			Point point = GetPositionFromCharIndex(lOffset);
			int lRight = pos.ColNo < m_lines[pos.LineNo].strText.Length ? GetPositionFromCharIndex(lOffset + 1).X : point.X;
			return new Rect { left = point.X, top = point.Y, right = lRight, bottom = point.Y + LineHeight() };
		}

		public Position GetSelFromPoint(int lxClientPos, int lyClientPos)
		{
			return FromOffset(GetCharIndexFromPosition(new Point(lxClientPos, lyClientPos)));
		}

		/// <summary>
		/// Any point inside the client area counts as edit space, with the view worked out from the
		/// splitter positions alone. The real control also reports hits on its margin, splitters
		/// and scroll bars.
		/// </summary>
		public cmHitTestCode HitTest(int lxClientPos, int lyClientPos, out int plView)
		{
			plView = -1;
			if (!ClientRectangle.Contains(lxClientPos, lyClientPos))
			{
				return cmHitTestCode.cmNowhere;
			}
			plView = (EnableVSplitter && lxClientPos >= VSplitterPos ? 1 : 0) + (EnableHSplitter && lyClientPos >= HSplitterPos ? (EnableVSplitter ? 2 : 1) : 0);
			return cmHitTestCode.cmEditSpace;
		}

		public int Window
		{
			get { return unchecked((int)Handle.ToInt64()); }
		}

		public int hWnd
		{
			get { return Window; }
		}

		#endregion

		#region the rest

		public void AboutBox()
		{
			MessageBox.Show(DialogOwner(), "CodeSense editor control: the stand-in that AxCodeSense runs on where the ActiveX control cannot run.", "About CodeSense");
		}

		// No printer is rebuilt here, so there is nothing to print on.
		public void PrintContents(int hDC, int lFlags)
		{
		}

		public void SetDlgParent(int lhWnd)
		{
			m_lDlgParent = lhWnd;
		}

		public void UpdateControlPositions()
		{
			PerformLayout();
		}

		#endregion
	}
}
