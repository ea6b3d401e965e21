/*
 * Forwards each callback of the CodeSense event interface to a wrapper object as a .NET event
 * carrying a dedicated argument class. AxCodeSenseEventMulticaster implements
 * CodeSense.ICodeSenseEvents. Each of its methods builds an argument object from the callback's
 * inputs and passes it to the matching RaiseOn method of the stored parent. The parent is the
 * sender and the argument object is the event data. For callbacks with an out parameter, the
 * method reads one writable field back from that object after the raise and returns it to the
 * caller. That field is how a handler answers the control.
 */
using System.Windows.Forms;
using CodeSense;

namespace AxCodeSense
{
	/// <summary>
	/// Carries only the control reference; Change sends nothing back to the caller, so a handler
	/// can only observe.
	/// </summary>
	public class ICodeSenseEvents_ChangeEvent
	{
		/// <summary>
		/// Filled from the control the callback receives, so handlers reach the underlying
		/// CodeSense control here, while the sender argument is the parent wrapper.
		/// </summary>
		public CodeSense.CodeSense control;
		public ICodeSenseEvents_ChangeEvent(CodeSense.CodeSense control)
		{
			this.control = control;
		}
	}

	/// <summary>
	/// The constructor does not set pbStop, so it starts false; Click returns whatever value it
	/// holds once RaiseOnClickEvent has returned, false if no handler assigned it.
	/// </summary>
	public class ICodeSenseEvents_ClickEvent
	{
		public CodeSense.CodeSense control;
		public bool pbStop;
		public ICodeSenseEvents_ClickEvent(CodeSense.CodeSense control)
		{
			this.control = control;
		}
	}

	/// <summary>
	/// lCmd and lErrCode are inputs describing the failed command; only pbStop travels back, so
	/// changing the other two in a handler has no effect on the caller.
	/// </summary>
	public class ICodeSenseEvents_CmdFailureEvent
	{
		public CodeSense.CodeSense control;
		public CodeSense.cmCommand lCmd;
		public CodeSense.cmCommandErr lErrCode;
		public bool pbStop;
		public ICodeSenseEvents_CmdFailureEvent(CodeSense.CodeSense control, CodeSense.cmCommand lCmd, CodeSense.cmCommandErr lErrCode)
		{
			this.control = control;
			this.lCmd = lCmd;
			this.lErrCode = lErrCode;
		}
	}

	/// <summary>
	/// bKeepVisible starts false and is the single value CodeListCancel returns; a handler must set
	/// it to true explicitly for the caller to see true.
	/// </summary>
	public class ICodeSenseEvents_CodeListCancelEvent
	{
		public CodeSense.CodeSense control;
		public CodeSense.CodeList listCtrl;
		public bool bKeepVisible;
		public ICodeSenseEvents_CodeListCancelEvent(CodeSense.CodeSense control, CodeSense.CodeList listCtrl)
		{
			this.control = control;
			this.listCtrl = listCtrl;
		}
	}

	/// <summary>
	/// wChar and lKeyData arrive as plain ints and are passed through unchanged; CodeListChar
	/// copies back only bHandled, so rewriting the character in a handler does not reach the
	/// caller.
	/// </summary>
	public class ICodeSenseEvents_CodeListCharEvent
	{
		public CodeSense.CodeSense control;
		public CodeSense.CodeList listCtrl;
		public int wChar;
		public int lKeyData;
		public bool bHandled;
		public ICodeSenseEvents_CodeListCharEvent(CodeSense.CodeSense control, CodeSense.CodeList listCtrl, int wChar, int lKeyData)
		{
			this.control = control;
			this.listCtrl = listCtrl;
			this.wChar = wChar;
			this.lKeyData = lKeyData;
		}
	}

	/// <summary>
	/// bContinue is not initialized and so defaults to false; with no handler assigning it,
	/// CodeList reports false to the caller.
	/// </summary>
	public class ICodeSenseEvents_CodeListEvent
	{
		public CodeSense.CodeSense control;
		public CodeSense.CodeList listCtrl;
		public bool bContinue;
		public ICodeSenseEvents_CodeListEvent(CodeSense.CodeSense control, CodeSense.CodeList listCtrl)
		{
			this.control = control;
			this.listCtrl = listCtrl;
		}
	}

	/// <summary>
	/// No writable result field; lItem is an input only, and CodeListHotTrack returns nothing to
	/// the caller.
	/// </summary>
	public class ICodeSenseEvents_CodeListHotTrackEvent
	{
		public CodeSense.CodeSense control;
		public CodeSense.CodeList listCtrl;
		public int lItem;
		public ICodeSenseEvents_CodeListHotTrackEvent(CodeSense.CodeSense control, CodeSense.CodeList listCtrl, int lItem)
		{
			this.control = control;
			this.listCtrl = listCtrl;
			this.lItem = lItem;
		}
	}

	/// <summary>
	/// strTipText is not a constructor argument, so it starts null; CodeListSelChange returns null
	/// through its out parameter unless a handler assigns a string.
	/// </summary>
	public class ICodeSenseEvents_CodeListSelChangeEvent
	{
		public CodeSense.CodeSense control;
		public CodeSense.CodeList listCtrl;
		public int lItem;
		public string strTipText;
		public ICodeSenseEvents_CodeListSelChangeEvent(CodeSense.CodeSense control, CodeSense.CodeList listCtrl, int lItem)
		{
			this.control = control;
			this.listCtrl = listCtrl;
			this.lItem = lItem;
		}
	}

	/// <summary>
	/// bStop starts false and is returned by CodeListSelMade as is, so false reaches the caller
	/// whenever no handler writes it.
	/// </summary>
	public class ICodeSenseEvents_CodeListSelMadeEvent
	{
		public CodeSense.CodeSense control;
		public CodeSense.CodeList listCtrl;
		public bool bStop;
		public ICodeSenseEvents_CodeListSelMadeEvent(CodeSense.CodeSense control, CodeSense.CodeList listCtrl)
		{
			this.control = control;
			this.listCtrl = listCtrl;
		}
	}

	/// <summary>
	/// lItem is input only; bAllowSelection defaults to false, so CodeListSelWord reports false
	/// unless a handler sets it to true.
	/// </summary>
	public class ICodeSenseEvents_CodeListSelWordEvent
	{
		public CodeSense.CodeSense control;
		public CodeSense.CodeList listCtrl;
		public int lItem;
		public bool bAllowSelection;
		public ICodeSenseEvents_CodeListSelWordEvent(CodeSense.CodeSense control, CodeSense.CodeList listCtrl, int lItem)
		{
			this.control = control;
			this.listCtrl = listCtrl;
			this.lItem = lItem;
		}
	}

	/// <summary>
	/// Same shape as the list cancel event but holds the CodeTip; bKeepVisible starts false and is
	/// the only value CodeTipCancel returns.
	/// </summary>
	public class ICodeSenseEvents_CodeTipCancelEvent
	{
		public CodeSense.CodeSense control;
		public CodeSense.CodeTip toolTipCtrl;
		public bool bKeepVisible;
		public ICodeSenseEvents_CodeTipCancelEvent(CodeSense.CodeSense control, CodeSense.CodeTip toolTipCtrl)
		{
			this.control = control;
			this.toolTipCtrl = toolTipCtrl;
		}
	}

	/// <summary>
	/// toolTipType is left out of the constructor, so it starts at default(cmToolTipType), the enum
	/// value with numeric zero, and that is what CodeTip returns if no handler picks a type.
	/// </summary>
	public class ICodeSenseEvents_CodeTipEvent
	{
		public CodeSense.CodeSense control;
		public CodeSense.cmToolTipType toolTipType;
		public ICodeSenseEvents_CodeTipEvent(CodeSense.CodeSense control)
		{
			this.control = control;
		}
	}

	/// <summary>
	/// Gives handlers the CodeTip reference with no result field; any effect a handler has must go
	/// through toolTipCtrl itself.
	/// </summary>
	public class ICodeSenseEvents_CodeTipInitializeEvent
	{
		public CodeSense.CodeSense control;
		public CodeSense.CodeTip toolTipCtrl;
		public ICodeSenseEvents_CodeTipInitializeEvent(CodeSense.CodeSense control, CodeSense.CodeTip toolTipCtrl)
		{
			this.control = control;
			this.toolTipCtrl = toolTipCtrl;
		}
	}

	/// <summary>
	/// Same shape as the initialize event; CodeTipUpdate returns nothing, so handlers act only
	/// through the toolTipCtrl reference.
	/// </summary>
	public class ICodeSenseEvents_CodeTipUpdateEvent
	{
		public CodeSense.CodeSense control;
		public CodeSense.CodeTip toolTipCtrl;
		public ICodeSenseEvents_CodeTipUpdateEvent(CodeSense.CodeSense control, CodeSense.CodeTip toolTipCtrl)
		{
			this.control = control;
			this.toolTipCtrl = toolTipCtrl;
		}
	}

	public class ICodeSenseEvents_CreateEvent
	{
		public CodeSense.CodeSense control;
		public ICodeSenseEvents_CreateEvent(CodeSense.CodeSense control)
		{
			this.control = control;
		}
	}

	/// <summary>
	/// pbStop starts false; DblClick copies it back after RaiseOnDblClick returns.
	/// </summary>
	public class ICodeSenseEvents_DblClickEvent
	{
		public CodeSense.CodeSense control;
		public bool pbStop;
		public ICodeSenseEvents_DblClickEvent(CodeSense.CodeSense control)
		{
			this.control = control;
		}
	}

	/// <summary>
	/// lLine and lItemData are inputs only; DeleteLine has no out parameter, so changes to them are
	/// never read.
	/// </summary>
	public class ICodeSenseEvents_DeleteLineEvent
	{
		public CodeSense.CodeSense control;
		public int lLine;
		public int lItemData;
		public ICodeSenseEvents_DeleteLineEvent(CodeSense.CodeSense control, int lLine, int lItemData)
		{
			this.control = control;
			this.lLine = lLine;
			this.lItemData = lItemData;
		}
	}

	public class ICodeSenseEvents_DestroyEvent
	{
		public CodeSense.CodeSense control;
		public ICodeSenseEvents_DestroyEvent(CodeSense.CodeSense control)
		{
			this.control = control;
		}
	}

	/// <summary>
	/// lCmd and bForward are inputs; FindWrapped returns only pbStop, false unless a handler sets
	/// it.
	/// </summary>
	public class ICodeSenseEvents_FindWrappedEvent
	{
		public CodeSense.CodeSense control;
		public CodeSense.cmCommand lCmd;
		public bool bForward;
		public bool pbStop;
		public ICodeSenseEvents_FindWrappedEvent(CodeSense.CodeSense control, CodeSense.cmCommand lCmd, bool bForward)
		{
			this.control = control;
			this.lCmd = lCmd;
			this.bForward = bForward;
		}
	}

	public class ICodeSenseEvents_HScrollEvent
	{
		public CodeSense.CodeSense control;
		public ICodeSenseEvents_HScrollEvent(CodeSense.CodeSense control)
		{
			this.control = control;
		}
	}

	/// <summary>
	/// keyCode and shift are inputs; KeyDown copies back only pbStop, so assigning keyCode in a
	/// handler does not change the key the caller sees.
	/// </summary>
	public class ICodeSenseEvents_KeyDownEvent
	{
		public CodeSense.CodeSense control;
		public int keyCode;
		public int shift;
		public bool pbStop;
		public ICodeSenseEvents_KeyDownEvent(CodeSense.CodeSense control, int keyCode, int shift)
		{
			this.control = control;
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}

	/// <summary>
	/// keyAscii and shift are inputs; as with the key down event, only pbStop is read back by
	/// KeyPress.
	/// </summary>
	public class ICodeSenseEvents_KeyPressEvent
	{
		public CodeSense.CodeSense control;
		public int keyAscii;
		public int shift;
		public bool pbStop;
		public ICodeSenseEvents_KeyPressEvent(CodeSense.CodeSense control, int keyAscii, int shift)
		{
			this.control = control;
			this.keyAscii = keyAscii;
			this.shift = shift;
		}
	}

	/// <summary>
	/// Same fields as the key down event; KeyUp reads back only pbStop.
	/// </summary>
	public class ICodeSenseEvents_KeyUpEvent
	{
		public CodeSense.CodeSense control;
		public int keyCode;
		public int shift;
		public bool pbStop;
		public ICodeSenseEvents_KeyUpEvent(CodeSense.CodeSense control, int keyCode, int shift)
		{
			this.control = control;
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}

	public class ICodeSenseEvents_KillFocusEvent
	{
		public CodeSense.CodeSense control;
		public ICodeSenseEvents_KillFocusEvent(CodeSense.CodeSense control)
		{
			this.control = control;
		}
	}

	public class ICodeSenseEvents_ModifiedChangeEvent
	{
		public CodeSense.CodeSense control;
		public ICodeSenseEvents_ModifiedChangeEvent(CodeSense.CodeSense control)
		{
			this.control = control;
		}
	}

	/// <summary>
	/// button, shift, x and y are inputs passed through unchanged; MouseDown reads back pbStop
	/// alone.
	/// </summary>
	public class ICodeSenseEvents_MouseDownEvent
	{
		public CodeSense.CodeSense control;
		public int button;
		public int shift;
		public int x;
		public int y;
		public bool pbStop;
		public ICodeSenseEvents_MouseDownEvent(CodeSense.CodeSense control, int button, int shift, int x, int y)
		{
			this.control = control;
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	/// <summary>
	/// Same fields as the mouse down event; MouseMove reads back only pbStop.
	/// </summary>
	public class ICodeSenseEvents_MouseMoveEvent
	{
		public CodeSense.CodeSense control;
		public int button;
		public int shift;
		public int x;
		public int y;
		public bool pbStop;
		public ICodeSenseEvents_MouseMoveEvent(CodeSense.CodeSense control, int button, int shift, int x, int y)
		{
			this.control = control;
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	/// <summary>
	/// Same fields as the mouse down event; MouseUp reads back only pbStop.
	/// </summary>
	public class ICodeSenseEvents_MouseUpEvent
	{
		public CodeSense.CodeSense control;
		public int button;
		public int shift;
		public int x;
		public int y;
		public bool pbStop;
		public ICodeSenseEvents_MouseUpEvent(CodeSense.CodeSense control, int button, int shift, int x, int y)
		{
			this.control = control;
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	public class ICodeSenseEvents_OvertypeChangeEvent
	{
		public CodeSense.CodeSense control;
		public ICodeSenseEvents_OvertypeChangeEvent(CodeSense.CodeSense control)
		{
			this.control = control;
		}
	}

	public class ICodeSenseEvents_PropsChangeEvent
	{
		public CodeSense.CodeSense control;
		public ICodeSenseEvents_PropsChangeEvent(CodeSense.CodeSense control)
		{
			this.control = control;
		}
	}

	/// <summary>
	/// pbStop starts false and RClick returns it; unlike this class, the right double-click event
	/// below has no writable field.
	/// </summary>
	public class ICodeSenseEvents_RClickEvent
	{
		public CodeSense.CodeSense control;
		public bool pbStop;
		public ICodeSenseEvents_RClickEvent(CodeSense.CodeSense control)
		{
			this.control = control;
		}
	}

	/// <summary>
	/// Has no pbStop, matching RDblClick, which has no out parameter to fill.
	/// </summary>
	public class ICodeSenseEvents_RDblClickEvent
	{
		public CodeSense.CodeSense control;
		public ICodeSenseEvents_RDblClickEvent(CodeSense.CodeSense control)
		{
			this.control = control;
		}
	}

	/// <summary>
	/// lCmd is an input only; RegisteredCmd returns nothing to the caller.
	/// </summary>
	public class ICodeSenseEvents_RegisteredCmdEvent
	{
		public CodeSense.CodeSense control;
		public CodeSense.cmCommand lCmd;
		public ICodeSenseEvents_RegisteredCmdEvent(CodeSense.CodeSense control, CodeSense.cmCommand lCmd)
		{
			this.control = control;
			this.lCmd = lCmd;
		}
	}

	/// <summary>
	/// pbStop starts false; Return copies it back after RaiseOnReturn returns.
	/// </summary>
	public class ICodeSenseEvents_ReturnEvent
	{
		public CodeSense.CodeSense control;
		public bool pbStop;
		public ICodeSenseEvents_ReturnEvent(CodeSense.CodeSense control)
		{
			this.control = control;
		}
	}

	public class ICodeSenseEvents_SelChangeEvent
	{
		public CodeSense.CodeSense control;
		public ICodeSenseEvents_SelChangeEvent(CodeSense.CodeSense control)
		{
			this.control = control;
		}
	}

	public class ICodeSenseEvents_SetFocusEvent
	{
		public CodeSense.CodeSense control;
		public ICodeSenseEvents_SetFocusEvent(CodeSense.CodeSense control)
		{
			this.control = control;
		}
	}

	/// <summary>
	/// pbStop starts false; ShowProps copies it back after RaiseOnShowProps returns.
	/// </summary>
	public class ICodeSenseEvents_ShowPropsEvent
	{
		public CodeSense.CodeSense control;
		public bool pbStop;
		public ICodeSenseEvents_ShowPropsEvent(CodeSense.CodeSense control)
		{
			this.control = control;
		}
	}

	public class ICodeSenseEvents_VScrollEvent
	{
		public CodeSense.CodeSense control;
		public ICodeSenseEvents_VScrollEvent(CodeSense.CodeSense control)
		{
			this.control = control;
		}
	}

	public class ICodeSenseEvents_ViewChangeEvent
	{
		public CodeSense.CodeSense control;
		public ICodeSenseEvents_ViewChangeEvent(CodeSense.CodeSense control)
		{
			this.control = control;
		}
	}

	/// <summary>
	/// One delegate per argument class, all taking (object sender, event); the multicaster always
	/// passes its parent as sender, not the control that fired the callback.
	/// </summary>
	public delegate void ICodeSenseEvents_ChangeEventHandler(object sender, ICodeSenseEvents_ChangeEvent e);
	public delegate void ICodeSenseEvents_ClickEventHandler(object sender, ICodeSenseEvents_ClickEvent e);
	public delegate void ICodeSenseEvents_CmdFailureEventHandler(object sender, ICodeSenseEvents_CmdFailureEvent e);
	public delegate void ICodeSenseEvents_CodeListCancelEventHandler(object sender, ICodeSenseEvents_CodeListCancelEvent e);
	public delegate void ICodeSenseEvents_CodeListCharEventHandler(object sender, ICodeSenseEvents_CodeListCharEvent e);
	public delegate void ICodeSenseEvents_CodeListEventHandler(object sender, ICodeSenseEvents_CodeListEvent e);
	public delegate void ICodeSenseEvents_CodeListHotTrackEventHandler(object sender, ICodeSenseEvents_CodeListHotTrackEvent e);
	public delegate void ICodeSenseEvents_CodeListSelChangeEventHandler(object sender, ICodeSenseEvents_CodeListSelChangeEvent e);
	public delegate void ICodeSenseEvents_CodeListSelMadeEventHandler(object sender, ICodeSenseEvents_CodeListSelMadeEvent e);
	public delegate void ICodeSenseEvents_CodeListSelWordEventHandler(object sender, ICodeSenseEvents_CodeListSelWordEvent e);
	public delegate void ICodeSenseEvents_CodeTipCancelEventHandler(object sender, ICodeSenseEvents_CodeTipCancelEvent e);
	public delegate void ICodeSenseEvents_CodeTipEventHandler(object sender, ICodeSenseEvents_CodeTipEvent e);
	public delegate void ICodeSenseEvents_CodeTipInitializeEventHandler(object sender, ICodeSenseEvents_CodeTipInitializeEvent e);
	public delegate void ICodeSenseEvents_CodeTipUpdateEventHandler(object sender, ICodeSenseEvents_CodeTipUpdateEvent e);
	public delegate void ICodeSenseEvents_CreateEventHandler(object sender, ICodeSenseEvents_CreateEvent e);
	public delegate void ICodeSenseEvents_DblClickEventHandler(object sender, ICodeSenseEvents_DblClickEvent e);
	public delegate void ICodeSenseEvents_DeleteLineEventHandler(object sender, ICodeSenseEvents_DeleteLineEvent e);
	public delegate void ICodeSenseEvents_DestroyEventHandler(object sender, ICodeSenseEvents_DestroyEvent e);
	public delegate void ICodeSenseEvents_FindWrappedEventHandler(object sender, ICodeSenseEvents_FindWrappedEvent e);
	public delegate void ICodeSenseEvents_HScrollEventHandler(object sender, ICodeSenseEvents_HScrollEvent e);
	public delegate void ICodeSenseEvents_KeyDownEventHandler(object sender, ICodeSenseEvents_KeyDownEvent e);
	public delegate void ICodeSenseEvents_KeyPressEventHandler(object sender, ICodeSenseEvents_KeyPressEvent e);
	public delegate void ICodeSenseEvents_KeyUpEventHandler(object sender, ICodeSenseEvents_KeyUpEvent e);
	public delegate void ICodeSenseEvents_KillFocusEventHandler(object sender, ICodeSenseEvents_KillFocusEvent e);
	public delegate void ICodeSenseEvents_ModifiedChangeEventHandler(object sender, ICodeSenseEvents_ModifiedChangeEvent e);
	public delegate void ICodeSenseEvents_MouseDownEventHandler(object sender, ICodeSenseEvents_MouseDownEvent e);
	public delegate void ICodeSenseEvents_MouseMoveEventHandler(object sender, ICodeSenseEvents_MouseMoveEvent e);
	public delegate void ICodeSenseEvents_MouseUpEventHandler(object sender, ICodeSenseEvents_MouseUpEvent e);
	public delegate void ICodeSenseEvents_OvertypeChangeEventHandler(object sender, ICodeSenseEvents_OvertypeChangeEvent e);
	public delegate void ICodeSenseEvents_PropsChangeEventHandler(object sender, ICodeSenseEvents_PropsChangeEvent e);
	public delegate void ICodeSenseEvents_RClickEventHandler(object sender, ICodeSenseEvents_RClickEvent e);
	public delegate void ICodeSenseEvents_RDblClickEventHandler(object sender, ICodeSenseEvents_RDblClickEvent e);
	public delegate void ICodeSenseEvents_RegisteredCmdEventHandler(object sender, ICodeSenseEvents_RegisteredCmdEvent e);
	public delegate void ICodeSenseEvents_ReturnEventHandler(object sender, ICodeSenseEvents_ReturnEvent e);
	public delegate void ICodeSenseEvents_SelChangeEventHandler(object sender, ICodeSenseEvents_SelChangeEvent e);
	public delegate void ICodeSenseEvents_SetFocusEventHandler(object sender, ICodeSenseEvents_SetFocusEvent e);
	public delegate void ICodeSenseEvents_ShowPropsEventHandler(object sender, ICodeSenseEvents_ShowPropsEvent e);
	public delegate void ICodeSenseEvents_VScrollEventHandler(object sender, ICodeSenseEvents_VScrollEvent e);
	public delegate void ICodeSenseEvents_ViewChangeEventHandler(object sender, ICodeSenseEvents_ViewChangeEvent e);

	/// <summary>
	/// Adapter the event source calls through ICodeSenseEvents. Each method raises on the parent,
	/// and any out parameter is filled from the argument object after the raise. A new argument
	/// object is built per callback, so no handler state carries over between calls.
	/// </summary>
	public class AxCodeSenseEventMulticaster : CodeSense.ICodeSenseEvents
	{
		/// <summary>
		/// The only state the class keeps; every method calls RaiseOn methods on it and passes it
		/// as sender.
		/// </summary>
		AxCodeSense parent;
		/// <summary>
		/// No null check here; a null parent leads to a NullReferenceException on the first
		/// callback rather than at construction.
		/// </summary>
		public AxCodeSenseEventMulticaster(AxCodeSense parent)
		{
			this.parent = parent;
		}
		
		/// <summary>
		/// Raise-only pattern: build the argument object, hand it to the parent, return.
		/// </summary>
		public virtual void Change(CodeSense.CodeSense control)
		{
			ICodeSenseEvents_ChangeEvent e = new ICodeSenseEvents_ChangeEvent(control);
			parent.RaiseOnChange(parent, e);
		}

		/// <summary>
		/// Raise-then-read pattern used by every method with an out parameter.
		/// </summary>
		public virtual void Click(CodeSense.CodeSense control, out bool pbStop)
		{
			ICodeSenseEvents_ClickEvent e = new ICodeSenseEvents_ClickEvent(control);
			parent.RaiseOnClickEvent(parent, e);
			// Must come after the raise, because handlers write pbStop during RaiseOnClickEvent;
			// reading it earlier would always give false.
			pbStop = e.pbStop;
		}

		/// <summary>
		/// All three inputs go into the argument object; only pbStop comes back.
		/// </summary>
		public virtual void CmdFailure(CodeSense.CodeSense control, CodeSense.cmCommand lCmd, CodeSense.cmCommandErr lErrCode, out bool pbStop)
		{
			ICodeSenseEvents_CmdFailureEvent e = new ICodeSenseEvents_CmdFailureEvent(control, lCmd, lErrCode);
			parent.RaiseOnCmdFailure(parent, e);
			pbStop = e.pbStop;
		}

		/// <summary>
		/// bKeepVisible is read after the raise, so the caller gets the value the field holds once
		/// RaiseOnCodeListCancel returns.
		/// </summary>
		public virtual void CodeListCancel(CodeSense.CodeSense control, CodeSense.CodeList listCtrl, out bool bKeepVisible)
		{
			ICodeSenseEvents_CodeListCancelEvent e = new ICodeSenseEvents_CodeListCancelEvent(control, listCtrl);
			parent.RaiseOnCodeListCancel(parent, e);
			bKeepVisible = e.bKeepVisible;
		}

		/// <summary>
		/// wChar and lKeyData are forwarded as is; bHandled is read back after the raise.
		/// </summary>
		public virtual void CodeListChar(CodeSense.CodeSense control, CodeSense.CodeList listCtrl, int wChar, int lKeyData, out bool bHandled)
		{
			ICodeSenseEvents_CodeListCharEvent e = new ICodeSenseEvents_CodeListCharEvent(control, listCtrl, wChar, lKeyData);
			parent.RaiseOnCodeListChar(parent, e);
			bHandled = e.bHandled;
		}

		/// <summary>
		/// bContinue is read after the raise; with no handler setting it, the caller receives
		/// false.
		/// </summary>
		public virtual void CodeList(CodeSense.CodeSense control, CodeSense.CodeList listCtrl, out bool bContinue)
		{
			ICodeSenseEvents_CodeListEvent e = new ICodeSenseEvents_CodeListEvent(control, listCtrl);
			parent.RaiseOnCodeList(parent, e);
			bContinue = e.bContinue;
		}

		/// <summary>
		/// No out parameter, so nothing is read after the raise.
		/// </summary>
		public virtual void CodeListHotTrack(CodeSense.CodeSense control, CodeSense.CodeList listCtrl, int lItem)
		{
			ICodeSenseEvents_CodeListHotTrackEvent e = new ICodeSenseEvents_CodeListHotTrackEvent(control, listCtrl, lItem);
			parent.RaiseOnCodeListHotTrack(parent, e);
		}

		/// <summary>
		/// Example: if no handler assigns strTipText, the field is still null after
		/// RaiseOnCodeListSelChange and the caller receives null.
		/// </summary>
		public virtual void CodeListSelChange(CodeSense.CodeSense control, CodeSense.CodeList listCtrl, int lItem, out string strTipText)
		{
			ICodeSenseEvents_CodeListSelChangeEvent e = new ICodeSenseEvents_CodeListSelChangeEvent(control, listCtrl, lItem);
			parent.RaiseOnCodeListSelChange(parent, e);
			strTipText = e.strTipText;
		}

		/// <summary>
		/// bStop is read back after the raise, false unless a handler set it.
		/// </summary>
		public virtual void CodeListSelMade(CodeSense.CodeSense control, CodeSense.CodeList listCtrl, out bool bStop)
		{
			ICodeSenseEvents_CodeListSelMadeEvent e = new ICodeSenseEvents_CodeListSelMadeEvent(control, listCtrl);
			parent.RaiseOnCodeListSelMade(parent, e);
			bStop = e.bStop;
		}

		/// <summary>
		/// bAllowSelection is read back after the raise, false unless a handler set it.
		/// </summary>
		public virtual void CodeListSelWord(CodeSense.CodeSense control, CodeSense.CodeList listCtrl, int lItem, out bool bAllowSelection)
		{
			ICodeSenseEvents_CodeListSelWordEvent e = new ICodeSenseEvents_CodeListSelWordEvent(control, listCtrl, lItem);
			parent.RaiseOnCodeListSelWord(parent, e);
			bAllowSelection = e.bAllowSelection;
		}

		/// <summary>
		/// Same pattern as CodeListCancel, applied to the tip control.
		/// </summary>
		public virtual void CodeTipCancel(CodeSense.CodeSense control, CodeSense.CodeTip toolTipCtrl, out bool bKeepVisible)
		{
			ICodeSenseEvents_CodeTipCancelEvent e = new ICodeSenseEvents_CodeTipCancelEvent(control, toolTipCtrl);
			parent.RaiseOnCodeTipCancel(parent, e);
			bKeepVisible = e.bKeepVisible;
		}

		/// <summary>
		/// Example: if no handler writes toolTipType, the caller receives the zero-valued member of
		/// cmToolTipType.
		/// </summary>
		public virtual void CodeTip(CodeSense.CodeSense control, out CodeSense.cmToolTipType toolTipType)
		{
			ICodeSenseEvents_CodeTipEvent e = new ICodeSenseEvents_CodeTipEvent(control);
			parent.RaiseOnCodeTip(parent, e);
			toolTipType = e.toolTipType;
		}

		/// <summary>
		/// The CodeTip is passed through; nothing is returned.
		/// </summary>
		public virtual void CodeTipInitialize(CodeSense.CodeSense control, CodeSense.CodeTip toolTipCtrl)
		{
			ICodeSenseEvents_CodeTipInitializeEvent e = new ICodeSenseEvents_CodeTipInitializeEvent(control, toolTipCtrl);
			parent.RaiseOnCodeTipInitialize(parent, e);
		}

		/// <summary>
		/// The CodeTip is passed through; nothing is returned.
		/// </summary>
		public virtual void CodeTipUpdate(CodeSense.CodeSense control, CodeSense.CodeTip toolTipCtrl)
		{
			ICodeSenseEvents_CodeTipUpdateEvent e = new ICodeSenseEvents_CodeTipUpdateEvent(control, toolTipCtrl);
			parent.RaiseOnCodeTipUpdate(parent, e);
		}

		public virtual void Create(CodeSense.CodeSense control)
		{
			ICodeSenseEvents_CreateEvent e = new ICodeSenseEvents_CreateEvent(control);
			parent.RaiseOnCreate(parent, e);
		}

		/// <summary>
		/// pbStop is read after RaiseOnDblClick returns.
		/// </summary>
		public virtual void DblClick(CodeSense.CodeSense control, out bool pbStop)
		{
			ICodeSenseEvents_DblClickEvent e = new ICodeSenseEvents_DblClickEvent(control);
			parent.RaiseOnDblClick(parent, e);
			pbStop = e.pbStop;
		}

		/// <summary>
		/// Both ints pass straight into the argument object; nothing is returned.
		/// </summary>
		public virtual void DeleteLine(CodeSense.CodeSense control, int lLine, int lItemData)
		{
			ICodeSenseEvents_DeleteLineEvent e = new ICodeSenseEvents_DeleteLineEvent(control, lLine, lItemData);
			parent.RaiseOnDeleteLineEvent(parent, e);
		}

		public virtual void Destroy(CodeSense.CodeSense control)
		{
			ICodeSenseEvents_DestroyEvent e = new ICodeSenseEvents_DestroyEvent(control);
			parent.RaiseOnDestroy(parent, e);
		}

		/// <summary>
		/// lCmd and bForward go in; pbStop comes back after the raise.
		/// </summary>
		public virtual void FindWrapped(CodeSense.CodeSense control, CodeSense.cmCommand lCmd, bool bForward, out bool pbStop)
		{
			ICodeSenseEvents_FindWrappedEvent e = new ICodeSenseEvents_FindWrappedEvent(control, lCmd, bForward);
			parent.RaiseOnFindWrapped(parent, e);
			pbStop = e.pbStop;
		}

		public virtual void HScroll(CodeSense.CodeSense control)
		{
			ICodeSenseEvents_HScrollEvent e = new ICodeSenseEvents_HScrollEvent(control);
			parent.RaiseOnHScroll(parent, e);
		}

		/// <summary>
		/// Only pbStop flows back; the keyCode and shift given to the caller are not updated from
		/// the event.
		/// </summary>
		public virtual void KeyDown(CodeSense.CodeSense control, int keyCode, int shift, out bool pbStop)
		{
			ICodeSenseEvents_KeyDownEvent e = new ICodeSenseEvents_KeyDownEvent(control, keyCode, shift);
			parent.RaiseOnKeyDownEvent(parent, e);
			pbStop = e.pbStop;
		}

		/// <summary>
		/// Only pbStop flows back; keyAscii is not copied out again.
		/// </summary>
		public virtual void KeyPress(CodeSense.CodeSense control, int keyAscii, int shift, out bool pbStop)
		{
			ICodeSenseEvents_KeyPressEvent e = new ICodeSenseEvents_KeyPressEvent(control, keyAscii, shift);
			parent.RaiseOnKeyPressEvent(parent, e);
			pbStop = e.pbStop;
		}

		/// <summary>
		/// Only pbStop flows back after RaiseOnKeyUpEvent.
		/// </summary>
		public virtual void KeyUp(CodeSense.CodeSense control, int keyCode, int shift, out bool pbStop)
		{
			ICodeSenseEvents_KeyUpEvent e = new ICodeSenseEvents_KeyUpEvent(control, keyCode, shift);
			parent.RaiseOnKeyUpEvent(parent, e);
			pbStop = e.pbStop;
		}

		public virtual void KillFocus(CodeSense.CodeSense control)
		{
			ICodeSenseEvents_KillFocusEvent e = new ICodeSenseEvents_KillFocusEvent(control);
			parent.RaiseOnKillFocus(parent, e);
		}

		public virtual void ModifiedChange(CodeSense.CodeSense control)
		{
			ICodeSenseEvents_ModifiedChangeEvent e = new ICodeSenseEvents_ModifiedChangeEvent(control);
			parent.RaiseOnModifiedChange(parent, e);
		}

		/// <summary>
		/// Coordinates and button state go in unchanged; only pbStop is read back.
		/// </summary>
		public virtual void MouseDown(CodeSense.CodeSense control, int button, int shift, int x, int y, out bool pbStop)
		{
			ICodeSenseEvents_MouseDownEvent e = new ICodeSenseEvents_MouseDownEvent(control, button, shift, x, y);
			parent.RaiseOnMouseDownEvent(parent, e);
			pbStop = e.pbStop;
		}

		/// <summary>
		/// Coordinates and button state go in unchanged; only pbStop is read back.
		/// </summary>
		public virtual void MouseMove(CodeSense.CodeSense control, int button, int shift, int x, int y, out bool pbStop)
		{
			ICodeSenseEvents_MouseMoveEvent e = new ICodeSenseEvents_MouseMoveEvent(control, button, shift, x, y);
			parent.RaiseOnMouseMoveEvent(parent, e);
			pbStop = e.pbStop;
		}

		/// <summary>
		/// Coordinates and button state go in unchanged; only pbStop is read back.
		/// </summary>
		public virtual void MouseUp(CodeSense.CodeSense control, int button, int shift, int x, int y, out bool pbStop)
		{
			ICodeSenseEvents_MouseUpEvent e = new ICodeSenseEvents_MouseUpEvent(control, button, shift, x, y);
			parent.RaiseOnMouseUpEvent(parent, e);
			pbStop = e.pbStop;
		}

		public virtual void OvertypeChange(CodeSense.CodeSense control)
		{
			ICodeSenseEvents_OvertypeChangeEvent e = new ICodeSenseEvents_OvertypeChangeEvent(control);
			parent.RaiseOnOvertypeChange(parent, e);
		}

		public virtual void PropsChange(CodeSense.CodeSense control)
		{
			ICodeSenseEvents_PropsChangeEvent e = new ICodeSenseEvents_PropsChangeEvent(control);
			parent.RaiseOnPropsChange(parent, e);
		}

		/// <summary>
		/// pbStop is read after RaiseOnRClick returns.
		/// </summary>
		public virtual void RClick(CodeSense.CodeSense control, out bool pbStop)
		{
			ICodeSenseEvents_RClickEvent e = new ICodeSenseEvents_RClickEvent(control);
			parent.RaiseOnRClick(parent, e);
			pbStop = e.pbStop;
		}

		public virtual void RDblClick(CodeSense.CodeSense control)
		{
			ICodeSenseEvents_RDblClickEvent e = new ICodeSenseEvents_RDblClickEvent(control);
			parent.RaiseOnRDblClick(parent, e);
		}

		/// <summary>
		/// lCmd is passed in; nothing is returned.
		/// </summary>
		public virtual void RegisteredCmd(CodeSense.CodeSense control, CodeSense.cmCommand lCmd)
		{
			ICodeSenseEvents_RegisteredCmdEvent e = new ICodeSenseEvents_RegisteredCmdEvent(control, lCmd);
			parent.RaiseOnRegisteredCmd(parent, e);
		}

		/// <summary>
		/// pbStop is read after RaiseOnReturn returns.
		/// </summary>
		public virtual void Return(CodeSense.CodeSense control, out bool pbStop)
		{
			ICodeSenseEvents_ReturnEvent e = new ICodeSenseEvents_ReturnEvent(control);
			parent.RaiseOnReturn(parent, e);
			pbStop = e.pbStop;
		}

		public virtual void SelChange(CodeSense.CodeSense control)
		{
			ICodeSenseEvents_SelChangeEvent e = new ICodeSenseEvents_SelChangeEvent(control);
			parent.RaiseOnSelChange(parent, e);
		}

		public virtual void SetFocus(CodeSense.CodeSense control)
		{
			ICodeSenseEvents_SetFocusEvent e = new ICodeSenseEvents_SetFocusEvent(control);
			parent.RaiseOnSetFocus(parent, e);
		}

		/// <summary>
		/// pbStop is read after RaiseOnShowProps returns.
		/// </summary>
		public virtual void ShowProps(CodeSense.CodeSense control, out bool pbStop)
		{
			ICodeSenseEvents_ShowPropsEvent e = new ICodeSenseEvents_ShowPropsEvent(control);
			parent.RaiseOnShowProps(parent, e);
			pbStop = e.pbStop;
		}

		/// <summary>
		/// Raise-only; the argument object carries nothing but the control.
		/// </summary>
		public virtual void VScroll(CodeSense.CodeSense control)
		{
			ICodeSenseEvents_VScrollEvent e = new ICodeSenseEvents_VScrollEvent(control);
			parent.RaiseOnVScroll(parent, e);
		}

		/// <summary>
		/// Raise-only; the argument object carries nothing but the control.
		/// </summary>
		public virtual void ViewChange(CodeSense.CodeSense control)
		{
			ICodeSenseEvents_ViewChangeEvent e = new ICodeSenseEvents_ViewChangeEvent(control);
			parent.RaiseOnViewChange(parent, e);
		}
	}
} // end of namespace AxCodeSense
