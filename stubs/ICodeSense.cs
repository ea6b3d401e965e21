// Stand-in for the declarations of the CodeSense control's interop assembly: the interfaces, the
// position, range and rectangle objects, the code list and code tip windows and the cm… enums, with
// the members the AxCodeSense wrapper and the editor stand-in use. On Windows the control's own
// interop assembly takes this file's place.
using System;
using System.Windows.Forms;

namespace CodeSense
{
	public interface ICodeSense
	{
		stdole.IFontDisp Font { get; set; }
		bool Enabled { get; set; }
		int Window { get; }
		string Text { get; set; }
		bool ColorSyntax { get; set; }
		bool DisplayWhitespace { get; set; }
		bool ExpandTabs { get; set; }
		bool SmoothScrolling { get; set; }
		bool ReadOnly { get; set; }
		bool LineToolTips { get; set; }
		bool DisplayLeftMargin { get; set; }
		bool EnableColumnSel { get; set; }
		bool EnableDragDrop { get; set; }
		bool Overtype { get; set; }
		bool SearchCaseSensitive { get; set; }
		bool ReplacePreserveCase { get; set; }
		bool SearchWholeWord { get; set; }
		bool Modified { get; set; }
		bool EnableCRLF { get; set; }
		bool GlobalProps { get; set; }
		bool VScrollVisible { get; set; }
		bool HScrollVisible { get; set; }
		bool EnableVSplitter { get; set; }
		bool EnableHSplitter { get; set; }
		string Language { get; set; }
		int TabSize { get; set; }
		int TopIndex { get; set; }
		int UndoLimit { get; set; }
		int CurrentView { get; set; }
		int TextLength { get; }
		int TextLengthLogical { get; }
		int LineCount { get; }
		string CurrentWord { get; }
		int CurrentWordLength { get; }
		int CurrentWordLengthLogical { get; }
		cmAutoIndentMode AutoIndentMode { get; set; }
		int ViewCount { get; }
		int VSplitterPos { get; set; }
		int HSplitterPos { get; set; }
		string FindText { get; set; }
		string ReplText { get; set; }
		bool LineNumbering { get; set; }
		int LineNumberStart { get; set; }
		cmLineNumStyle LineNumberStyle { get; set; }
		string SelText { get; set; }
		bool SelBounds { get; set; }
		bool SearchRegExp { get; set; }
		bool HideSel { get; set; }
		int HighlightedLine { get; set; }
		bool NormalizeCase { get; set; }
		bool OvertypeCaret { get; set; }
		int hImageList { get; set; }
		object ImageList { get; set; }
		int SelLength { get; }
		int SelLengthLogical { get; }
		cmBorderStyle BorderStyle { get; set; }
		int hWnd { get; }
		bool StealKeys { get; set; }
		cmTokenType CurrentToken { get; }

		void UpdateControlPositions();
		int BufferColToViewCol(int lLine, int lBuffCol);
		int ViewColToBufferCol(int lLine, int lViewCol);
		void SetCaretPos(int lLine, int lCol);
		void PrintContents(int hDC, int lFlags);
		void AboutBox();
		byte GetMarginImages(int lLine);
		void SetMarginImages(int lLine, byte byImages);
		bool GetDivider(int lLine);
		void SetDivider(int lLine, bool bVal);
		Rect PosFromChar(Position pPos);
		void GetAllBookmarks(out Array lines);
		void SetAllBookmarks(ref Array lines);
		bool GetBookmark(int lLine);
		void SetBookmark(int lLine, bool bVal);
		int GetLineStyle(int lLine);
		void SetLineStyle(int lLine, int lStyle);
		int GetItemData(int lLine);
		void SetItemData(int lLine, int lData);
		cmFontStyle GetFontStyle(cmFontStyleItem lFontStyleItem);
		void SetFontStyle(cmFontStyleItem lFontStyleItem, cmFontStyle byFontStyle);
		void SetDlgParent(int lhWnd);
		bool IsPlayingMacro();
		bool IsRecordingMacro();
		void ClearUndoBuffer();
		void Paste();
		void Copy();
		void Cut();
		void Redo();
		void Undo();
		bool CanPaste();
		bool CanCopy();
		bool CanCut();
		bool CanRedo();
		bool CanUndo();
		void ExecuteCmd(cmCommand lCommand, object cmdData);
		void ReplaceSel(string strText);
		void DeleteSel();
		void SelectLine(int lLine, bool bMakeVisible);
		void InsertLine(int lLine, string strLine);
		void DeleteLine(int lLine);
		void AddText(string strText);
		cmHitTestCode HitTest(int lxClientPos, int lyClientPos, out int plView);
		void ReplaceText(string strText, Range range);
		void InsertText(string strText, Position insertPos);
		void InsertFile(string strFileName, Position insertPos);
		void SaveFile(string strFileName, bool bClearUndo);
		void OpenFile(string strFileName);
		uint GetColor(cmColorItem lColorItem);
		void SetColor(cmColorItem lColorItem, uint crColor);
		int GetLineLength(int lLine);
		string GetLine(int lLine);
		int GetVisibleLineCount(int lView, bool bFullyVisible);
		Position GetSelFromPoint(int lxClientPos, int lyClientPos);
		void SetSel(Range sel, bool bMakeVisible);
		Range GetSel(bool bNormalized);
		void SetTopIndex(int lView, int lLine);
		int GetTopIndex(int lView);
		int GetWordLength(Position pos, bool bLogical);
		string GetWord(Position pos);
	}

	public interface ICodeSenseEvents
	{
		void Change(CodeSense control);
		void Click(CodeSense control, out bool pbStop);
		void CmdFailure(CodeSense control, cmCommand lCmd, cmCommandErr lErrCode, out bool pbStop);
		void CodeListCancel(CodeSense control, CodeList listCtrl, out bool bKeepVisible);
		void CodeListChar(CodeSense control, CodeList listCtrl, int wChar, int lKeyData, out bool bHandled);
		void CodeList(CodeSense control, CodeList listCtrl, out bool bContinue);
		void CodeListHotTrack(CodeSense control, CodeList listCtrl, int lItem);
		void CodeListSelChange(CodeSense control, CodeList listCtrl, int lItem, out string strTipText);
		void CodeListSelMade(CodeSense control, CodeList listCtrl, out bool bStop);
		void CodeListSelWord(CodeSense control, CodeList listCtrl, int lItem, out bool bAllowSelection);
		void CodeTipCancel(CodeSense control, CodeTip toolTipCtrl, out bool bKeepVisible);
		void CodeTip(CodeSense control, out cmToolTipType toolTipType);
		void CodeTipInitialize(CodeSense control, CodeTip toolTipCtrl);
		void CodeTipUpdate(CodeSense control, CodeTip toolTipCtrl);
		void Create(CodeSense control);
		void DblClick(CodeSense control, out bool pbStop);
		void DeleteLine(CodeSense control, int lLine, int lItemData);
		void Destroy(CodeSense control);
		void FindWrapped(CodeSense control, cmCommand lCmd, bool bForward, out bool pbStop);
		void HScroll(CodeSense control);
		void KeyDown(CodeSense control, int keyCode, int shift, out bool pbStop);
		void KeyPress(CodeSense control, int keyAscii, int shift, out bool pbStop);
		void KeyUp(CodeSense control, int keyCode, int shift, out bool pbStop);
		void KillFocus(CodeSense control);
		void ModifiedChange(CodeSense control);
		void MouseDown(CodeSense control, int button, int shift, int x, int y, out bool pbStop);
		void MouseMove(CodeSense control, int button, int shift, int x, int y, out bool pbStop);
		void MouseUp(CodeSense control, int button, int shift, int x, int y, out bool pbStop);
		void OvertypeChange(CodeSense control);
		void PropsChange(CodeSense control);
		void RClick(CodeSense control, out bool pbStop);
		void RDblClick(CodeSense control);
		void RegisteredCmd(CodeSense control, cmCommand lCmd);
		void Return(CodeSense control, out bool pbStop);
		void SelChange(CodeSense control);
		void SetFocus(CodeSense control);
		void ShowProps(CodeSense control, out bool pbStop);
		void VScroll(CodeSense control);
		void ViewChange(CodeSense control);
	}

	// A place in the buffer: a zero-based line and column.
	public class Position
	{
		public int LineNo { get; set; }
		public int ColNo { get; set; }
	}

	// A selection: it runs from its start (the anchor) to its end (the caret).
	public class Range
	{
		public int StartLineNo { get; set; }
		public int StartColNo { get; set; }
		public int EndLineNo { get; set; }
		public int EndColNo { get; set; }
	}

	// A rectangle in the control's client coordinates.
	public class Rect
	{
		public int left { get; set; }
		public int top { get; set; }
		public int right { get; set; }
		public int bottom { get; set; }
	}

	// The code list: a list box that the host fills in its CodeList handler.
	public class CodeList : ListBox
	{
	}

	// The code tip: a small window whose text the host sets in its CodeTipInitialize handler.
	public class CodeTip : Label
	{
	}

	/// <summary>
	/// This stub's enum declares no members, unlike the control's interop assembly, which names the
	/// auto-indent modes. Here a mode can only be set by casting an int.
	/// </summary>
	public enum cmAutoIndentMode
	{
	}

	// The same values as System.Windows.Forms.BorderStyle, which shows them.
	public enum cmBorderStyle
	{
		cmBorderNone = 0
	}

	public enum cmColorItem
	{
		cmClrText = 2
	}

	public enum cmCommand
	{
		cmCmdCut = 100,
		cmCmdCopy,
		cmCmdPaste,
		cmCmdUndo,
		cmCmdRedo,
		cmCmdSelectAll,
		cmCmdToggleOvertype,
		cmCmdFindNext,
		cmCmdFindPrev,
		cmCmdFindReplace,
		cmCmdReplaceAllInBuffer,
		cmCmdBookmarkToggle,
		cmCmdBookmarkNext,
		cmCmdBookmarkPrev,
		cmCmdGotoLine,
		cmCmdRecordMacro,
		cmCmdPlayMacro,
		cmCmdCodeList,
		cmCmdCodeTip,
		cmCmdProperties
	}

	public enum cmCommandErr
	{
		cmErrFailure = 1,
		cmErrNotFound,
		cmErrReadOnly
	}

	public enum cmFontStyle
	{
		cmFontNormal = 0,
		cmFontBold = 1
	}

	public enum cmFontStyleItem
	{
		cmStyText = 0,
		cmStyKeyword = 2
	}

	public enum cmHitTestCode
	{
		cmNowhere = 0,
		cmEditSpace
	}

	/// <summary>
	/// This stub's enum declares no members, unlike the control's interop assembly, which names the
	/// line-number styles. Here a style can only be given as a cast int.
	/// </summary>
	public enum cmLineNumStyle
	{
	}

	public enum cmTokenType
	{
		cmTokenTypeUnknown = -1,
		cmTokenTypeText,
		cmTokenTypeNumber,
		cmTokenTypeString,
		cmTokenTypeSpace
	}

	public enum cmToolTipType
	{
		cmToolTipTypeNone = 0,
		cmToolTipTypeNormal
	}
}
