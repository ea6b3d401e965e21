#pragma warning disable 1591

namespace AxCodeSense {
    using System;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.Windows.Forms;


    /// <summary>
    ///  This class wraps the CodeSense ActiveX control to provide the full set of .Net framework benefits while interoperating with the ActiveX control.
    /// </summary>
    [
        DefaultProperty("ColorSyntax"),
        AxHost.Clsid("{a0f69707-2d87-4b20-9471-fbc003427134}"),
        DefaultEvent("HScroll"),
        DesignTimeVisible(true),
    ]
    public class AxCodeSense : AxHost {
        /// <summary>
        /// Typed interface to the hosted control. It stays null until AttachInterfaces succeeds,
        /// and each wrapper member tests it before use. Font, Enabled and Text fall back to the
        /// base Control when it is null. Every other member throws InvalidActiveXStateException,
        /// naming itself and whether it was a property get, a property set or a method call.
        /// </summary>
        private CodeSense.ICodeSense ocx;

        /// <summary>
        /// Sink object handed to the connection point in CreateSink. Holding it in a field keeps a
        /// managed reference to it for as long as the connection lasts.
        /// </summary>
        private AxCodeSenseEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection handle returned in CreateSink and used only by DetachSink to call Disconnect.
        /// It stays null if CreateSink threw before assigning it; Disconnect on a null cookie then
        /// throws, and DetachSink's catch absorbs that.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

    #region Events
        /// <summary>
        /// Occurs when a CodeTipInitialize event occurs
        /// </summary>
        public event ICodeSenseEvents_CodeTipInitializeEventHandler CodeTipInitialize;

        /// <summary>
        /// Occurs when a CodeListHotTrack event occurs
        /// </summary>
        public event ICodeSenseEvents_CodeListHotTrackEventHandler CodeListHotTrack;

        /// <summary>
        /// Occurs when a CodeListSelChange event occurs
        /// </summary>
        public event ICodeSenseEvents_CodeListSelChangeEventHandler CodeListSelChange;

        /// <summary>
        /// Occurs when a CodeListSelWord event occurs
        /// </summary>
        public event ICodeSenseEvents_CodeListSelWordEventHandler CodeListSelWord;

        /// <summary>
        /// Occurs when a CodeTipUpdate event occurs
        /// </summary>
        public event ICodeSenseEvents_CodeTipUpdateEventHandler CodeTipUpdate;

        /// <summary>
        /// Occurs when a CodeTipCancel event occurs
        /// </summary>
        public event ICodeSenseEvents_CodeTipCancelEventHandler CodeTipCancel;

        /// <summary>
        /// Occurs when a CodeTip event occurs
        /// </summary>
        public event ICodeSenseEvents_CodeTipEventHandler CodeTip;

        /// <summary>
        /// Occurs when a CodeListChar event occurs
        /// </summary>
        public event ICodeSenseEvents_CodeListCharEventHandler CodeListChar;

        /// <summary>
        /// Occurs when a CodeListCancel event occurs
        /// </summary>
        public event ICodeSenseEvents_CodeListCancelEventHandler CodeListCancel;

        /// <summary>
        /// Occurs when a CodeListSelMade event occurs
        /// </summary>
        public event ICodeSenseEvents_CodeListSelMadeEventHandler CodeListSelMade;

        /// <summary>
        /// Occurs when a CodeList event occurs
        /// </summary>
        public event ICodeSenseEvents_CodeListEventHandler CodeList;

        /// <summary>
        /// Occurs when a FindWrapped event occurs
        /// </summary>
        public event ICodeSenseEvents_FindWrappedEventHandler FindWrapped;

        /// <summary>
        /// Occurs when a OvertypeChange event occurs
        /// </summary>
        public event ICodeSenseEvents_OvertypeChangeEventHandler OvertypeChange;

        /// <summary>
        /// Occurs when a MouseUp event occurs
        /// </summary>
        public event ICodeSenseEvents_MouseUpEventHandler MouseUpEvent;

        /// <summary>
        /// Occurs when a MouseMove event occurs
        /// </summary>
        public event ICodeSenseEvents_MouseMoveEventHandler MouseMoveEvent;

        /// <summary>
        /// Occurs when a MouseDown event occurs
        /// </summary>
        public event ICodeSenseEvents_MouseDownEventHandler MouseDownEvent;

        /// <summary>
        /// Occurs when a KeyPress event occurs
        /// </summary>
        public event ICodeSenseEvents_KeyPressEventHandler KeyPressEvent;

        /// <summary>
        /// Occurs when a KeyUp event occurs
        /// </summary>
        public event ICodeSenseEvents_KeyUpEventHandler KeyUpEvent;

        /// <summary>
        /// Occurs when a KeyDown event occurs
        /// </summary>
        public event ICodeSenseEvents_KeyDownEventHandler KeyDownEvent;

        /// <summary>
        /// Occurs when a RegisteredCmd event occurs
        /// </summary>
        public event ICodeSenseEvents_RegisteredCmdEventHandler RegisteredCmd;

        /// <summary>
        /// Occurs when a CmdFailure event occurs
        /// </summary>
        public event ICodeSenseEvents_CmdFailureEventHandler CmdFailure;

        /// <summary>
        /// Occurs when a DeleteLineEvent event occurs
        /// </summary>
        public event ICodeSenseEvents_DeleteLineEventHandler DeleteLineEvent;

        /// <summary>
        /// Occurs when a RClick event occurs
        /// </summary>
        public event ICodeSenseEvents_RClickEventHandler RClick;

        /// <summary>
        /// Occurs when a Return event occurs
        /// </summary>
        public event ICodeSenseEvents_ReturnEventHandler Return;

        /// <summary>
        /// Occurs when a RDblClick event occurs
        /// </summary>
        public event ICodeSenseEvents_RDblClickEventHandler RDblClick;

        /// <summary>
        /// Occurs when a DblClick event occurs
        /// </summary>
        public event ICodeSenseEvents_DblClickEventHandler DblClick;

        /// <summary>
        /// Occurs when a ClickEvent event occurs
        /// </summary>
        public event ICodeSenseEvents_ClickEventHandler ClickEvent;

        /// <summary>
        /// Occurs when a KillFocus event occurs
        /// </summary>
        public event ICodeSenseEvents_KillFocusEventHandler KillFocus;

        /// <summary>
        /// Occurs when a SetFocus event occurs
        /// </summary>
        public event ICodeSenseEvents_SetFocusEventHandler SetFocus;

        /// <summary>
        /// Occurs when a Destroy event occurs
        /// </summary>
        public event ICodeSenseEvents_DestroyEventHandler Destroy;

        /// <summary>
        /// Occurs when a Create event occurs
        /// </summary>
        public event ICodeSenseEvents_CreateEventHandler Create;

        /// <summary>
        /// Occurs when a PropsChange event occurs
        /// </summary>
        public event ICodeSenseEvents_PropsChangeEventHandler PropsChange;

        /// <summary>
        /// Occurs when a ShowProps event occurs
        /// </summary>
        public event ICodeSenseEvents_ShowPropsEventHandler ShowProps;

        /// <summary>
        /// Occurs when a ModifiedChange event occurs
        /// </summary>
        public event ICodeSenseEvents_ModifiedChangeEventHandler ModifiedChange;

        /// <summary>
        /// Occurs when a ViewChange event occurs
        /// </summary>
        public event ICodeSenseEvents_ViewChangeEventHandler ViewChange;

        /// <summary>
        /// Occurs when a SelChange event occurs
        /// </summary>
        public event ICodeSenseEvents_SelChangeEventHandler SelChange;

        /// <summary>
        /// Occurs when a VScroll event occurs
        /// </summary>
        public event ICodeSenseEvents_VScrollEventHandler VScroll;

        /// <summary>
        /// Occurs when a HScroll event occurs
        /// </summary>
        public event ICodeSenseEvents_HScrollEventHandler HScroll;

        /// <summary>
        /// Occurs when a Change event occurs
        /// </summary>
        public event ICodeSenseEvents_ChangeEventHandler Change;
    #endregion

        /// <summary>
        /// Creates a new AxCodeSense object.
        /// </summary>
        public AxCodeSense()
        : base("a0f69707-2d87-4b20-9471-fbc003427134")
        {
            // The base constructor receives the same CLSID as the Clsid attribute, and AxHost
            // creates the COM object from it. This line registers AboutBox with AxHost so the
            // host's About action can run it. AboutBox itself throws InvalidActiveXStateException
            // if it is invoked before ocx has been set.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }

        #region PROPERTIES

        /// <summary>
        /// DispId -512 is the standard OLE stock font property. ComAliasName records that the COM
        /// type is stdole.IFontDisp, while the .NET side works with System.Drawing.Font.
        /// </summary>
        [
            ComAliasName("stdole.IFontDisp"),
            Browsable(true),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            DispId(-512)
        ]
        public override System.Drawing.Font Font {
            get {
                // Reads from the control only when ocx exists and PropsValid reports that AxHost
                // may query properties. Otherwise it returns the Font held by the base Control, so
                // this getter never throws just because the control is absent.
                if ((this.ocx != null) && (this.PropsValid()))
                {
                   // GetFontFromIFont is an AxHost helper that converts the control's IFontDisp
                   // into a System.Drawing.Font.
                   return GetFontFromIFont(ocx.Font);
                }
                return base.Font;
            }
            set {
                // The base Control is updated first, so the value is kept even when ocx is null
                // and the branch below is skipped.
                base.Font = value;
                if ((this.ocx != null))
                {
                     // GetIFontFromFont builds an OLE font from the .NET Font. The cast to
                     // IFontDisp matches the type of the Font property on ICodeSense.
                     ocx.Font = (stdole.IFontDisp)GetIFontFromFont(value);
                     return;
                }
            }
        }

        [
            Browsable(true),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            DispId(-514)
        ]
        public override bool Enabled {
            get {
                // Uses the same fallback as Font: the control's flag once ocx is attached and
                // PropsValid is true, and otherwise the base Control's Enabled.
                if ((this.ocx != null) && (this.PropsValid()))
                {
                   return ocx.Enabled;
                }
                return base.Enabled;
            }
            set {
                // Writing base.Enabled first keeps the WinForms state and the control's own flag
                // in step. With ocx null, only the base value changes.
                base.Enabled = value;
                if ((this.ocx != null))
                {
                     ocx.Enabled= value;
                     return;
                }
            }
        }

        /// <summary>
        /// Uses the stock window-handle DispId -515, is hidden from the property grid, and exposes
        /// the handle as an int through ComAliasName. Unlike Font, Enabled and Text, it has no
        /// fallback and throws when ocx is null.
        /// </summary>
        [
            Browsable(false),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            ComAliasName("System.Int32")
        ]
        [DispId(-515)]
        public virtual int Window {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("Window", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.Window;
            }
        }

        /// <summary>
        /// DispId -517 is the stock text property. The getter and setter follow the Font pattern:
        /// read from the control when it is attached and PropsValid is true, and write to base
        /// first, then to the control.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(true),
            DispId(-517)
        ]
        public override string Text {
            get {
                // Before the control is attached, this returns base.Text, which holds the value
                // the setter last stored there.
                if ((this.ocx != null) && (this.PropsValid()))
                {
                   return ocx.Text;
                }
                return base.Text;
            }
            set {
                // Storing into base.Text first means an assignment made before the control exists
                // is not thrown away, even though it only reaches the control if ocx is set at the
                // time of a later assignment.
                base.Text = value;
                if ((this.ocx != null))
                {
                     ocx.Text= value;
                     return;
                }
            }
        }

        /// <summary>
        /// DispId 0 is the control's default dispatch member, and the class's DefaultProperty also
        /// names ColorSyntax, so the property grid selects it first.
        /// DesignerSerializationVisibility.Hidden, here and on the properties below, stops the
        /// Forms designer from writing an assignment for the property into generated initialization
        /// code.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        [DispId(0)]
        public virtual bool ColorSyntax {
            get {
                    if((this.ocx == null))
                    {
                         // This is reached while ocx is null, either before AttachInterfaces has
                         // run or after its cast failed. The exception carries the property name
                         // and PropertyGet so callers can tell which access failed.
                         throw new AxHost.InvalidActiveXStateException("ColorSyntax", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.ColorSyntax;
            }
            set {
                    if((this.ocx == null))
                    {
                         // The setter repeats the null check with PropertySet, so a failed
                         // assignment is reported separately from a failed read.
                         throw new AxHost.InvalidActiveXStateException("ColorSyntax", AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.ColorSyntax = value;
            }
        }

        /// <summary>
        /// A bool forwarded as-is in both directions; the wrapper keeps no copy, so each read asks
        /// the control again.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        [DispId(1)]
        public virtual bool DisplayWhitespace {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("DisplayWhitespace", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.DisplayWhitespace;
            }
            set {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("DisplayWhitespace", AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.DisplayWhitespace = value;
            }
        }

        /// <summary>
        /// Like the other flag properties, the value lives only in the control and is read back
        /// from it on every get.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        [DispId(2)]
        public virtual bool ExpandTabs {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("ExpandTabs", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.ExpandTabs;
            }
            set {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("ExpandTabs", AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.ExpandTabs = value;
            }
        }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        [DispId(3)]
        public virtual bool SmoothScrolling {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("SmoothScrolling", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.SmoothScrolling;
            }
            set {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("SmoothScrolling", AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.SmoothScrolling = value;
            }
        }

        /// <summary>
        /// Declared virtual, not override: neither Control nor AxHost has a member of this name, so
        /// this introduces the property and lets subclasses override the forwarding.
        /// </summary>
        [
            DispId(4),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual bool ReadOnly {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("ReadOnly", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.ReadOnly;
            }
            set {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("ReadOnly", AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.ReadOnly = value;
            }
        }

        /// <summary>
        /// The get and set go straight to the control with no caching or validation.
        /// </summary>
        [
            DispId(5),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual bool LineToolTips {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("LineToolTips", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.LineToolTips;
            }
            set {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("LineToolTips", AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.LineToolTips = value;
            }
        }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        [DispId(6)]
        public virtual bool DisplayLeftMargin {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("DisplayLeftMargin", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.DisplayLeftMargin;
            }
            set {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("DisplayLeftMargin", AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.DisplayLeftMargin = value;
            }
        }

        [
            DispId(7),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual bool EnableColumnSel {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("EnableColumnSel", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.EnableColumnSel;
            }
            set {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("EnableColumnSel", AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.EnableColumnSel = value;
            }
        }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        [DispId(8)]
        public virtual bool EnableDragDrop {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("EnableDragDrop", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.EnableDragDrop;
            }
            set {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("EnableDragDrop", AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.EnableDragDrop = value;
            }
        }

        /// <summary>
        /// The current flag is read from the control on each get, so it reflects changes the
        /// control makes itself as well as assignments made here.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        [DispId(9)]
        public virtual bool Overtype {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("Overtype", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.Overtype;
            }
            set {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("Overtype", AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.Overtype = value;
            }
        }

        /// <summary>
        /// SearchCaseSensitive, ReplacePreserveCase, SearchWholeWord and SearchRegExp are
        /// independent control properties. The wrapper combines none of them and keeps none of
        /// them.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        [DispId(10)]
        public virtual bool SearchCaseSensitive {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("SearchCaseSensitive", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.SearchCaseSensitive;
            }
            set {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("SearchCaseSensitive", AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.SearchCaseSensitive = value;
            }
        }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        [DispId(11)]
        public virtual bool ReplacePreserveCase {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("ReplacePreserveCase", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.ReplacePreserveCase;
            }
            set {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("ReplacePreserveCase", AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.ReplacePreserveCase = value;
            }
        }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        [DispId(12)]
        public virtual bool SearchWholeWord {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("SearchWholeWord", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.SearchWholeWord;
            }
            set {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("SearchWholeWord", AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.SearchWholeWord = value;
            }
        }

        /// <summary>
        /// Assigning Modified forwards straight to the control; the wrapper raises no event of its
        /// own when it changes.
        /// </summary>
        [
            DispId(13),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual bool Modified {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("Modified", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.Modified;
            }
            set {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("Modified", AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.Modified = value;
            }
        }

        [
            DispId(14),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual bool EnableCRLF {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("EnableCRLF", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.EnableCRLF;
            }
            set {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("EnableCRLF", AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.EnableCRLF = value;
            }
        }

        /// <summary>
        /// Forwarded unchanged; the wrapper attaches no meaning of its own to this flag.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        [DispId(15)]
        public virtual bool GlobalProps {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("GlobalProps", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.GlobalProps;
            }
            set {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("GlobalProps", AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.GlobalProps = value;
            }
        }

        /// <summary>
        /// The two scroll-bar flags, VScrollVisible and HScrollVisible, are separate properties,
        /// each read and written independently on the control.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        [DispId(16)]
        public virtual bool VScrollVisible {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("VScrollVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.VScrollVisible;
            }
            set {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("VScrollVisible", AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.VScrollVisible = value;
            }
        }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        [DispId(17)]
        public virtual bool HScrollVisible {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("HScrollVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.HScrollVisible;
            }
            set {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("HScrollVisible", AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.HScrollVisible = value;
            }
        }

        /// <summary>
        /// EnableVSplitter and EnableHSplitter pair with VSplitterPos and HSplitterPos below; each
        /// is a separate control property with no cross-checks in the wrapper.
        /// </summary>
        [
            DispId(18),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual bool EnableVSplitter {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("EnableVSplitter", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.EnableVSplitter;
            }
            set {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("EnableVSplitter", AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.EnableVSplitter = value;
            }
        }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        [DispId(19)]
        public virtual bool EnableHSplitter {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("EnableHSplitter", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.EnableHSplitter;
            }
            set {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("EnableHSplitter", AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.EnableHSplitter = value;
            }
        }

        /// <summary>
        /// A string passed through unchanged. The wrapper does no validation, so an unknown or null
        /// name is for the control to accept or reject.
        /// </summary>
        [
            DispId(20),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual string Language {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("Language", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.Language;
            }
            set {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("Language", AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.Language = value;
            }
        }

        /// <summary>
        /// Any int is forwarded unchecked, including zero or negative values; only the control can
        /// enforce a range.
        /// </summary>
        [
            DispId(21),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual int TabSize {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("TabSize", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.TabSize;
            }
            set {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("TabSize", AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.TabSize = value;
            }
        }

        /// <summary>
        /// The property form takes no view argument, unlike GetTopIndex and SetTopIndex below,
        /// which take a view index explicitly.
        /// </summary>
        [
            DispId(22),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual int TopIndex {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("TopIndex", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.TopIndex;
            }
            set {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("TopIndex", AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.TopIndex = value;
            }
        }

        /// <summary>
        /// Forwarded without bounds checks; zero or negative values reach the control as given.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        [DispId(23)]
        public virtual int UndoLimit {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("UndoLimit", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.UndoLimit;
            }
            set {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("UndoLimit", AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.UndoLimit = value;
            }
        }

        /// <summary>
        /// Forwarded unchecked; the control's own ViewCount, exposed below, is not consulted before
        /// assigning.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        [DispId(24)]
        public virtual int CurrentView {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("CurrentView", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.CurrentView;
            }
            set {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("CurrentView", AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.CurrentView = value;
            }
        }

        /// <summary>
        /// Read-only, with no setter, so an assignment is a build error. TextLength and
        /// TextLengthLogical (DispId 103) are separate control properties fetched by separate
        /// calls; the wrapper does not derive one from the other.
        /// </summary>
        [
            DispId(25),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual int TextLength {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("TextLength", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.TextLength;
            }
        }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        [DispId(103)]
        public virtual int TextLengthLogical {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("TextLengthLogical", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.TextLengthLogical;
            }
        }

        /// <summary>
        /// Read-only. The per-line methods below forward their line argument without checking it
        /// against this count.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        [DispId(26)]
        public virtual int LineCount {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("LineCount", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.LineCount;
            }
        }

        /// <summary>
        /// Returned as the control produces it; the wrapper neither trims it nor replaces an empty
        /// or null result.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        [DispId(27)]
        public virtual string CurrentWord {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("CurrentWord", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.CurrentWord;
            }
        }

        /// <summary>
        /// CurrentWordLength and CurrentWordLengthLogical (DispId 105) are read through separate
        /// calls. They need not be read together, since the caret can move between the two calls.
        /// </summary>
        [
            DispId(28),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual int CurrentWordLength {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("CurrentWordLength", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.CurrentWordLength;
            }
        }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        [DispId(105)]
        public virtual int CurrentWordLengthLogical {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("CurrentWordLengthLogical", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.CurrentWordLengthLogical;
            }
        }

        /// <summary>
        /// Typed as the interop enum cmAutoIndentMode. A C# enum accepts any value of its
        /// underlying type, so a cast integer outside the named values is still forwarded to the
        /// control.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        [DispId(29)]
        public virtual CodeSense.cmAutoIndentMode AutoIndentMode {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("AutoIndentMode", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.AutoIndentMode;
            }
            set {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("AutoIndentMode", AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.AutoIndentMode = value;
            }
        }

        /// <summary>
        /// Read-only count taken from the control on each access.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        [DispId(30)]
        public virtual int ViewCount {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("ViewCount", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.ViewCount;
            }
        }

        /// <summary>
        /// VSplitterPos and HSplitterPos are plain ints forwarded without range checks.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        [DispId(31)]
        public virtual int VSplitterPos {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("VSplitterPos", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.VSplitterPos;
            }
            set {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("VSplitterPos", AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.VSplitterPos= value;
            }
        }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        [DispId(32)]
        public virtual int HSplitterPos {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("HSplitterPos", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.HSplitterPos;
            }
            set {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("HSplitterPos", AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.HSplitterPos = value;
            }
        }

        /// <summary>
        /// FindText and ReplText are plain string properties; setting them starts nothing in the
        /// wrapper itself.
        /// </summary>
        [
            DispId(33),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual string FindText {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("FindText", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.FindText;
            }
            set {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("FindText", AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.FindText = value;
            }
        }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        [DispId(34)]
        public virtual string ReplText {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("ReplText", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.ReplText;
            }
            set {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("ReplText", AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.ReplText = value;
            }
        }

        /// <summary>
        /// LineNumbering, LineNumberStart and LineNumberStyle are three independent control
        /// properties, each set with its own call.
        /// </summary>
        [
            DispId(87),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual bool LineNumbering {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("LineNumbering", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.LineNumbering;
            }
            set {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("LineNumbering", AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.LineNumbering = value;
            }
        }

        [
            DispId(88),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual int LineNumberStart {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("LineNumberStart", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.LineNumberStart;
            }
            set {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("LineNumberStart", AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.LineNumberStart = value;
            }
        }

        /// <summary>
        /// An interop enum forwarded as-is, with the same enum-range rule as AutoIndentMode.
        /// </summary>
        [
            DispId(89),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual CodeSense.cmLineNumStyle LineNumberStyle {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("LineNumberStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.LineNumberStyle;
            }
            set {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("LineNumberStyle", AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.LineNumberStyle = value;
            }
        }

        /// <summary>
        /// SelText is a settable property, distinct from the ReplaceSel method below; both pass a
        /// string to the control unchanged.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        [DispId(74)]
        public virtual string SelText {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("SelText", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.SelText;
            }
            set {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("SelText", AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.SelText = value;
            }
        }

        /// <summary>
        /// A bool despite its name; it is forwarded exactly like the other flags.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        [DispId(75)]
        public virtual bool SelBounds {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("SelBounds", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.SelBounds;
            }
            set {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("SelBounds", AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.SelBounds = value;
            }
        }

        [
            DispId(78),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual bool SearchRegExp {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("SearchRegExp", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.SearchRegExp;
            }
            set {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("SearchRegExp", AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.SearchRegExp = value;
            }
        }

        /// <summary>
        /// Forwarded unchanged like the other flags.
        /// </summary>
        [
            DispId(91),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual bool HideSel {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("HideSel", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.HideSel;
            }
            set {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("HideSel", AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.HideSel = value;
            }
        }

        /// <summary>
        /// A single int line value, read from and written to the control with no validation.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        [DispId(92)]
        public virtual int HighlightedLine {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("HighlightedLine", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.HighlightedLine;
            }
            set {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("HighlightedLine", AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.HighlightedLine = value;
            }
        }

        /// <summary>
        /// Another control flag with a plain get and set.
        /// </summary>
        [
            DispId(93),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual bool NormalizeCase {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("NormalizeCase", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.NormalizeCase;
            }
            set {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("NormalizeCase", AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.NormalizeCase = value;
            }
        }

        [
            DispId(96),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual bool OvertypeCaret {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("OvertypeCaret", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.OvertypeCaret;
            }
            set {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("OvertypeCaret", AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.OvertypeCaret = value;
            }
        }

        /// <summary>
        /// Exposes the handle as an int and hides it from the property grid, like Window and hWnd.
        /// ImageList below is the object-typed counterpart; the two map to different DispIds, 99
        /// and 100.
        /// </summary>
        [
            DispId(99),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            ComAliasName("System.Int32"),
            Browsable(false)
        ]
        public virtual int hImageList {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("hImageList", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.hImageList;
            }
            set {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("hImageList", AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.hImageList = value;
            }
        }

        /// <summary>
        /// Typed object, so whatever is assigned, null included, is marshalled to the control as a
        /// COM VARIANT without a type check here.
        /// </summary>
        [
            DispId(100),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual object ImageList {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("ImageList", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.ImageList;
            }
            set {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("ImageList", AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.ImageList = value;
            }
        }

        /// <summary>
        /// Read-only; SelLength and SelLengthLogical (DispId 109) come from separate calls.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        [DispId(108)]
        public virtual int SelLength {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("SelLength", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.SelLength;
            }
        }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        [DispId(109)]
        public virtual int SelLengthLogical {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("SelLengthLogical", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.SelLengthLogical;
            }
        }

        /// <summary>
        /// This is the interop enum CodeSense.cmBorderStyle. The fully qualified name keeps it
        /// apart from System.Windows.Forms.BorderStyle, which is also in scope through the using
        /// directive.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        [DispId(110)]
        public virtual CodeSense.cmBorderStyle BorderStyle {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.BorderStyle;
            }
            set {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.BorderStyle = value;
            }
        }

        /// <summary>
        /// DispId 111 is a control-specific property, separate from the stock Window property
        /// (DispId -515). Both are exposed as int through ComAliasName System.Int32 and hidden from
        /// the property grid.
        /// </summary>
        [
            Browsable(false),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            ComAliasName("System.Int32")
        ]
        [DispId(111)]
        public virtual int hWnd {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.hWnd;
            }
        }

        /// <summary>
        /// A control flag forwarded with plain get and set.
        /// </summary>
        [
            DispId(112),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual bool StealKeys {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("StealKeys", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.StealKeys;
            }
            set {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("StealKeys", AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.StealKeys = value;
            }
        }

        /// <summary>
        /// Read-only; the token type comes back as the interop enum cmTokenType.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        [DispId(150)]
        public virtual CodeSense.cmTokenType CurrentToken {
            get {
                    if((this.ocx == null))
                    {
                         throw new AxHost.InvalidActiveXStateException("CurrentToken", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.CurrentToken;
            }
        }
        #endregion

        #region METHODS

        /// <summary>
        /// The methods below share one pattern. They throw InvalidActiveXStateException with
        /// MethodInvoke when ocx is null; otherwise they pass their arguments to the ICodeSense
        /// method of the same name and return its result unchanged, and errors from the interop
        /// call propagate to the caller.
        /// </summary>
        public virtual void UpdateControlPositions()
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("UpdateControlPositions", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
             ocx.UpdateControlPositions()
            ;
            
        }

        /// <summary>
        /// Takes a line and a column and returns the column in the other space; ViewColToBufferCol
        /// below takes the same pair in the opposite direction. Both forward with no bounds checks.
        /// </summary>
        public virtual int BufferColToViewCol(int lLine, int lBuffCol)
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("BufferColToViewCol", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.BufferColToViewCol(
                    lLine, 
                    lBuffCol);
            
        }

        public virtual int ViewColToBufferCol(int lLine, int lViewCol)
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("ViewColToBufferCol", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ViewColToBufferCol(
                    lLine, 
                    lViewCol);
            
        }

        /// <summary>
        /// Line and column go to the control unchecked; out-of-range values are for the control to
        /// handle.
        /// </summary>
        public virtual void SetCaretPos(int lLine, int lCol)
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("SetCaretPos", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
             ocx.SetCaretPos(
                    lLine, 
                    lCol)
            ;
            
        }

        /// <summary>
        /// The device-context handle is passed as an int and the flags value is forwarded without
        /// interpretation.
        /// </summary>
        public virtual void PrintContents(int hDC, int lFlags)
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("PrintContents", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
             ocx.PrintContents(
                    hDC, 
                    lFlags)
            ;
            
        }

        /// <summary>
        /// Also reachable through the delegate registered in the constructor, so a host About
        /// action before ocx is set ends in this exception.
        /// </summary>
        public virtual void AboutBox()
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
             ocx.AboutBox()
            ;
            
        }

        /// <summary>
        /// Returns one byte per line as the control reports it; GetMarginImages and SetMarginImages
        /// move the byte with no changes in the wrapper.
        /// </summary>
        public virtual byte GetMarginImages(int lLine)
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("GetMarginImages", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetMarginImages(
                    lLine);
            
        }

        public virtual void SetMarginImages(int lLine, byte byImages)
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("SetMarginImages", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
             ocx.SetMarginImages(
                    lLine, 
                    byImages)
            ;
            
        }

        /// <summary>
        /// GetDivider and SetDivider read and write a per-line bool on the control.
        /// </summary>
        public virtual bool GetDivider(int lLine)
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("GetDivider", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetDivider(
                    lLine);
            
        }

        public virtual void SetDivider(int lLine, bool bVal)
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("SetDivider", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
             ocx.SetDivider(
                    lLine, 
                    bVal)
            ;
            
        }

        public virtual CodeSense.Rect PosFromChar(CodeSense.Position pPos)
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("PosFromChar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.PosFromChar(
                    pPos);
            
        }

        /// <summary>
        /// The control fills the out array and it arrives as a System.Array. The wrapper does not
        /// inspect its element type or length, and callers must cast the elements themselves.
        /// </summary>
        public virtual void GetAllBookmarks(out System.Array lines)
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("GetAllBookmarks", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
             ocx.GetAllBookmarks(
                    out lines)
            ;
            
        }

        /// <summary>
        /// The array is passed by ref, so after the call the caller's variable may refer to
        /// whatever array the interop layer hands back.
        /// </summary>
        public virtual void SetAllBookmarks(ref System.Array lines)
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("SetAllBookmarks", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
             ocx.SetAllBookmarks(
                    ref lines)
            ;
            
        }

        /// <summary>
        /// GetBookmark and SetBookmark work on one line at a time; GetAllBookmarks and
        /// SetAllBookmarks above move the whole set in one call.
        /// </summary>
        public virtual bool GetBookmark(int lLine)
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("GetBookmark", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetBookmark(
                    lLine);
            
        }

        public virtual void SetBookmark(int lLine, bool bVal)
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("SetBookmark", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
             ocx.SetBookmark(
                    lLine, 
                    bVal)
            ;
            
        }

        /// <summary>
        /// GetLineStyle and SetLineStyle carry an int per line with no meaning given to it here.
        /// </summary>
        public virtual int GetLineStyle(int lLine)
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("GetLineStyle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetLineStyle(
                    lLine);
            
        }

        public virtual void SetLineStyle(int lLine, int lStyle)
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("SetLineStyle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
             ocx.SetLineStyle(
                    lLine, 
                    lStyle)
            ;
            
        }

        /// <summary>
        /// GetItemData and SetItemData store and read one int per line in the control; the wrapper
        /// keeps no copy.
        /// </summary>
        public virtual int GetItemData(int lLine)
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("GetItemData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetItemData(
                    lLine);
            
        }

        public virtual void SetItemData(int lLine, int lData)
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("SetItemData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
             ocx.SetItemData(
                    lLine, 
                    lData)
            ;
            
        }

        /// <summary>
        /// Both directions use interop enums, cmFontStyleItem to choose the item and cmFontStyle
        /// for its value, with the same enum-range rule as AutoIndentMode.
        /// </summary>
        public virtual CodeSense.cmFontStyle GetFontStyle(CodeSense.cmFontStyleItem lFontStyleItem)
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("GetFontStyle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetFontStyle(
                    lFontStyleItem);
            
        }

        public virtual void SetFontStyle(CodeSense.cmFontStyleItem lFontStyleItem, CodeSense.cmFontStyle byFontStyle)
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("SetFontStyle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
             ocx.SetFontStyle(
                    lFontStyleItem, 
                    byFontStyle)
            ;
            
        }

        /// <summary>
        /// Takes a window handle as an int and forwards it unchanged.
        /// </summary>
        public virtual void SetDlgParent(int lhWnd)
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("SetDlgParent", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
             ocx.SetDlgParent(
                    lhWnd)
            ;
            
        }

        /// <summary>
        /// IsPlayingMacro and IsRecordingMacro are separate queries, each a fresh call to the
        /// control.
        /// </summary>
        public virtual bool IsPlayingMacro()
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("IsPlayingMacro", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.IsPlayingMacro()
            ;
            
        }

        public virtual bool IsRecordingMacro()
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("IsRecordingMacro", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.IsRecordingMacro()
            ;
            
        }

        /// <summary>
        /// Forwards with no arguments; the wrapper keeps no undo state of its own.
        /// </summary>
        public virtual void ClearUndoBuffer()
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("ClearUndoBuffer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
             ocx.ClearUndoBuffer()
            ;
            
        }

        /// <summary>
        /// Paste, Copy, Cut, Redo and Undo each make one call. The matching Can* queries below are
        /// separate calls, so the state can change between a query and the action that follows it.
        /// </summary>
        public virtual void Paste()
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("Paste", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
             ocx.Paste()
            ;
            
        }

        public virtual void Copy()
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("Copy", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
             ocx.Copy()
            ;
            
        }

        public virtual void Cut()
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("Cut", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
             ocx.Cut()
            ;
            
        }

        public virtual void Redo()
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("Redo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
             ocx.Redo()
            ;
            
        }

        public virtual void Undo()
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("Undo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
             ocx.Undo()
            ;
            
        }

        /// <summary>
        /// Returns the control's answer for this moment only; nothing here caches it.
        /// </summary>
        public virtual bool CanPaste()
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("CanPaste", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CanPaste()
            ;
            
        }

        public virtual bool CanCopy()
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("CanCopy", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CanCopy()
            ;
            
        }

        public virtual bool CanCut()
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("CanCut", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CanCut()
            ;
            
        }

        public virtual bool CanRedo()
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("CanRedo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CanRedo()
            ;
            
        }

        public virtual bool CanUndo()
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("CanUndo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CanUndo()
            ;
            
        }

        /// <summary>
        /// cmdData is marked Optional and is forwarded together with the command enum exactly as
        /// received.
        /// </summary>
        public virtual void ExecuteCmd(CodeSense.cmCommand lCommand, [Optional] object cmdData)
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("ExecuteCmd", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
             ocx.ExecuteCmd(
                    lCommand, 
                    cmdData)
            ;
            
        }

        /// <summary>
        /// Passes the string to the control's ReplaceSel; DeleteSel below removes the selection
        /// without supplying text.
        /// </summary>
        public virtual void ReplaceSel(string strText)
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("ReplaceSel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
             ocx.ReplaceSel(
                    strText)
            ;
            
        }

        public virtual void DeleteSel()
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("DeleteSel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
             ocx.DeleteSel()
            ;
            
        }

        /// <summary>
        /// bMakeVisible is passed straight through, along with the line index.
        /// </summary>
        public virtual void SelectLine(int lLine, bool bMakeVisible)
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("SelectLine", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
             ocx.SelectLine(
                    lLine, 
                    bMakeVisible)
            ;
            
        }

        /// <summary>
        /// InsertLine and DeleteLine take a line index that the wrapper does not check against
        /// LineCount.
        /// </summary>
        public virtual void InsertLine(int lLine, string strLine)
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("InsertLine", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
             ocx.InsertLine(
                    lLine, 
                    strLine)
            ;
            
        }

        public virtual void DeleteLine(int lLine)
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("DeleteLine", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
             ocx.DeleteLine(
                    lLine)
            ;
            
        }

        /// <summary>
        /// Passes the string unchanged; the wrapper does not normalise line endings.
        /// </summary>
        public virtual void AddText(string strText)
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("AddText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
             ocx.AddText(
                    strText)
            ;
            
        }

        /// <summary>
        /// Returns the hit-test code and, through the out parameter, the view the client point fell
        /// in; both come directly from the control.
        /// </summary>
        public virtual CodeSense.cmHitTestCode HitTest(int lxClientPos, int lyClientPos, out int plView)
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("HitTest", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.HitTest(
                    lxClientPos, 
                    lyClientPos, 
                    out plView);
            
        }

        /// <summary>
        /// ReplaceText targets an explicit Range and InsertText an explicit Position, while
        /// ReplaceSel and AddText use the current state; all of them forward their text unchanged.
        /// </summary>
        public virtual void ReplaceText(string strText, CodeSense.Range range)
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("ReplaceText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
             ocx.ReplaceText(
                    strText, 
                    range)
            ;
            
        }

        public virtual void InsertText(string strText, CodeSense.Position insertPos)
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("InsertText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
             ocx.InsertText(
                    strText, 
                    insertPos)
            ;
            
        }

        /// <summary>
        /// InsertFile, SaveFile and OpenFile pass only a file name. All file reading and writing
        /// happens inside the control, and failures surface from the interop call.
        /// </summary>
        public virtual void InsertFile(string strFileName, CodeSense.Position insertPos)
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("InsertFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
             ocx.InsertFile(
                    strFileName, 
                    insertPos)
            ;
            
        }

        public virtual void SaveFile(string strFileName, bool bClearUndo)
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("SaveFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
             ocx.SaveFile(
                    strFileName, 
                    bClearUndo)
            ;
            
        }

        public virtual void OpenFile(string strFileName)
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("OpenFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
             ocx.OpenFile(
                    strFileName)
            ;
            
        }

        /// <summary>
        /// Converts the control's OLE color through AxHost's GetColorFromOleColor, so callers
        /// receive a System.Drawing.Color.
        /// </summary>
        public virtual System.Drawing.Color GetColor(CodeSense.cmColorItem lColorItem)
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("GetColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return GetColorFromOleColor(ocx.GetColor(lColorItem));
        }

        /// <summary>
        /// Unlike GetColor, the value is a raw uint in OLE color layout 0x00BBGGRR, forwarded
        /// untouched. For example, pure red is 0x000000FF, which is 255, and pure blue is
        /// 0x00FF0000.
        /// </summary>
        public virtual void SetColor(CodeSense.cmColorItem lColorItem, uint crColor)
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("SetColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
             ocx.SetColor(
                    lColorItem, 
                    crColor)
            ;
            
        }

        /// <summary>
        /// GetLineLength and GetLine fetch one line's data per call; walking the whole buffer means
        /// one round trip per line.
        /// </summary>
        public virtual int GetLineLength(int lLine)
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("GetLineLength", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetLineLength(
                    lLine);
            
        }

        public virtual string GetLine(int lLine)
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("GetLine", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetLine(
                    lLine);
            
        }

        /// <summary>
        /// Takes a view index and a flag, both forwarded unchanged.
        /// </summary>
        public virtual int GetVisibleLineCount(int lView, bool bFullyVisible)
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("GetVisibleLineCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetVisibleLineCount(
                    lView, 
                    bFullyVisible);
            
        }

        /// <summary>
        /// Takes client coordinates and returns the Position the control reports for that point.
        /// </summary>
        public virtual CodeSense.Position GetSelFromPoint(int lxClientPos, int lyClientPos)
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("GetSelFromPoint", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetSelFromPoint(
                    lxClientPos, 
                    lyClientPos);
            
        }

        /// <summary>
        /// SetSel and GetSel exchange the interop Range type. The bMakeVisible and bNormalized
        /// flags are passed through without interpretation.
        /// </summary>
        public virtual void SetSel(CodeSense.Range sel, bool bMakeVisible)
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("SetSel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
             ocx.SetSel(
                    sel, 
                    bMakeVisible)
            ;
            
        }

        public virtual CodeSense.Range GetSel(bool bNormalized)
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("GetSel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetSel(
                    bNormalized);
            
        }

        /// <summary>
        /// SetTopIndex and GetTopIndex take an explicit view index, unlike the TopIndex property
        /// above.
        /// </summary>
        public virtual void SetTopIndex(int lView, int lLine)
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("SetTopIndex", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
             ocx.SetTopIndex(
                    lView, 
                    lLine)
            ;
            
        }

        public virtual int GetTopIndex(int lView)
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("GetTopIndex", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetTopIndex(
                    lView);
            
        }

        /// <summary>
        /// GetWordLength and GetWord take a Position; the bLogical flag is forwarded as given.
        /// </summary>
        public virtual int GetWordLength(CodeSense.Position pos, bool bLogical)
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("GetWordLength", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetWordLength(
                    pos, 
                    bLogical);
            
        }

        public virtual string GetWord(CodeSense.Position pos)
        {
            if((this.ocx == null))
            {
                 throw new AxHost.InvalidActiveXStateException("GetWord", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetWord(
                    pos);
            
        }

        #endregion
    
        /// <summary>
        /// AxHost calls this to connect events. A new multicaster receives a reference to this
        /// wrapper, and the cookie registers it with the control for the ICodeSenseEvents
        /// interface.
        /// </summary>
        protected override void CreateSink() {
            // Any exception here is caught and dropped. The control keeps working, but no .NET
            // events fire, and cookie may stay null.
            try {
                //Create a new instance of our event multicaster
                this.eventMulticaster = new AxCodeSenseEventMulticaster(this);
                // ConnectionPointCookie locates the ICodeSenseEvents connection point on ocx and
                // advises the sink. The cookie it returns is the only handle DetachSink has for
                // undoing this.
                this.cookie = new AxHost.ConnectionPointCookie(ocx, this.eventMulticaster, typeof(CodeSense.ICodeSenseEvents));
            }
            catch(Exception) {
            }
        }
    
        /// <summary>
        /// AxHost calls this to disconnect events, the reverse of CreateSink.
        /// </summary>
        protected override void DetachSink() {
            try {
                // If CreateSink never assigned cookie, this throws and the catch below absorbs it,
                // so detaching never fails outward.
                this.cookie.Disconnect();
            }
            catch(Exception) {
            }
        }
    
        /// <summary>
        /// AxHost calls this once the ActiveX object exists. GetOcx returns it as object, and the
        /// cast binds the typed interface used by every wrapper member.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                // If the object does not implement ICodeSense, the cast throws, the catch swallows
                // it, and ocx stays null, so most later members throw
                // InvalidActiveXStateException.
                ocx = ((CodeSense.ICodeSense)(this.GetOcx()));
            }
                
            catch(Exception) {
            }
        }
        #region EVENT_HANDLER
        /// <summary>
        /// The raise methods are internal, so only code in this assembly can fire the public
        /// events. Each one tests for null first because invoking a delegate with no subscribers
        /// throws NullReferenceException; with no handler attached, the notification is simply
        /// dropped.
        /// </summary>
        internal void RaiseOnCodeTipInitialize(object sender, ICodeSenseEvents_CodeTipInitializeEvent e) {
            if((CodeTipInitialize != null)) {
                // sender is passed through as given rather than replaced with this wrapper, and
                // every handler receives the same event-args instance.
                CodeTipInitialize(sender, e);
            }
        }

        internal void RaiseOnCodeListHotTrack(object sender, ICodeSenseEvents_CodeListHotTrackEvent e) {
            if((CodeListHotTrack != null)) {
                CodeListHotTrack(sender, e);
            }
        }

        internal void RaiseOnCodeListSelChange(object sender, ICodeSenseEvents_CodeListSelChangeEvent e) {
            if((CodeListSelChange != null)) {
                CodeListSelChange(sender, e);
            }
        }

        internal void RaiseOnCodeListSelWord(object sender, ICodeSenseEvents_CodeListSelWordEvent e) {
            if((CodeListSelWord != null)) {
                CodeListSelWord(sender, e);
            }
        }

        internal void RaiseOnCodeTipUpdate(object sender, ICodeSenseEvents_CodeTipUpdateEvent e) {
            if((CodeTipUpdate != null)) {
                CodeTipUpdate(sender, e);
            }
        }

        internal void RaiseOnCodeTipCancel(object sender, ICodeSenseEvents_CodeTipCancelEvent e) {
            if((CodeTipCancel != null)) {
                CodeTipCancel(sender, e);
            }
        }

        /// <summary>
        /// All attached handlers run in the order they subscribed. If one throws, the rest are
        /// skipped and the exception propagates back to the caller of this method.
        /// </summary>
        internal void RaiseOnCodeTip(object sender, ICodeSenseEvents_CodeTipEvent e) {
            if((CodeTip != null)) {
                CodeTip(sender, e);
            }
        }

        internal void RaiseOnCodeListChar(object sender, ICodeSenseEvents_CodeListCharEvent e) {
            if((CodeListChar != null)) {
                CodeListChar(sender, e);
            }
        }

        internal void RaiseOnCodeListCancel(object sender, ICodeSenseEvents_CodeListCancelEvent e) {
            if((CodeListCancel != null)) {
                CodeListCancel(sender, e);
            }
        }

        internal void RaiseOnCodeListSelMade(object sender, ICodeSenseEvents_CodeListSelMadeEvent e) {
            if((CodeListSelMade != null)) {
                CodeListSelMade(sender, e);
            }
        }

        /// <summary>
        /// The same e object goes to each handler, so a change one handler makes to it is visible
        /// to those that run after it.
        /// </summary>
        internal void RaiseOnCodeList(object sender, ICodeSenseEvents_CodeListEvent e) {
            if((CodeList != null)) {
                CodeList(sender, e);
            }
        }

        internal void RaiseOnFindWrapped(object sender, ICodeSenseEvents_FindWrappedEvent e) {
            if((FindWrapped != null)) {
                FindWrapped(sender, e);
            }
        }

        internal void RaiseOnOvertypeChange(object sender, ICodeSenseEvents_OvertypeChangeEvent e) {
            if((OvertypeChange != null)) {
                OvertypeChange(sender, e);
            }
        }

        /// <summary>
        /// The Event suffix on MouseUpEvent keeps it apart from the MouseUp event inherited from
        /// Control; a plain MouseUp declaration would hide the inherited one.
        /// </summary>
        internal void RaiseOnMouseUpEvent(object sender, ICodeSenseEvents_MouseUpEvent e) {
            if((MouseUpEvent != null)) {
                MouseUpEvent(sender, e);
            }
        }

        internal void RaiseOnMouseMoveEvent(object sender, ICodeSenseEvents_MouseMoveEvent e) {
            if((MouseMoveEvent != null)) {
                MouseMoveEvent(sender, e);
            }
        }

        internal void RaiseOnMouseDownEvent(object sender, ICodeSenseEvents_MouseDownEvent e) {
            if((MouseDownEvent != null)) {
                MouseDownEvent(sender, e);
            }
        }

        /// <summary>
        /// KeyPressEvent, KeyUpEvent and KeyDownEvent carry the suffix for the same reason: Control
        /// already declares KeyPress, KeyUp and KeyDown.
        /// </summary>
        internal void RaiseOnKeyPressEvent(object sender, ICodeSenseEvents_KeyPressEvent e) {
            if((KeyPressEvent != null)) {
                KeyPressEvent(sender, e);
            }
        }

        internal void RaiseOnKeyUpEvent(object sender, ICodeSenseEvents_KeyUpEvent e) {
            if((KeyUpEvent != null)) {
                KeyUpEvent(sender, e);
            }
        }

        internal void RaiseOnKeyDownEvent(object sender, ICodeSenseEvents_KeyDownEvent e) {
            if((KeyDownEvent != null)) {
                KeyDownEvent(sender, e);
            }
        }

        internal void RaiseOnRegisteredCmd(object sender, ICodeSenseEvents_RegisteredCmdEvent e) {
            if((RegisteredCmd != null)) {
                RegisteredCmd(sender, e);
            }
        }

        internal void RaiseOnCmdFailure(object sender, ICodeSenseEvents_CmdFailureEvent e) {
            if((CmdFailure != null)) {
                CmdFailure(sender, e);
            }
        }

        /// <summary>
        /// The class already has a DeleteLine method, and C# does not allow an event with the same
        /// name in one class, so this event is called DeleteLineEvent.
        /// </summary>
        internal void RaiseOnDeleteLineEvent(object sender, ICodeSenseEvents_DeleteLineEvent e) {
            if((DeleteLineEvent != null)) {
                DeleteLineEvent(sender, e);
            }
        }

        internal void RaiseOnRClick(object sender, ICodeSenseEvents_RClickEvent e) {
            if((RClick != null)) {
                RClick(sender, e);
            }
        }

        /// <summary>
        /// Return is an ordinary identifier in C#, since the keyword is the lowercase return, so
        /// the event can use this name.
        /// </summary>
        internal void RaiseOnReturn(object sender, ICodeSenseEvents_ReturnEvent e) {
            if((Return != null)) {
                Return(sender, e);
            }
        }

        internal void RaiseOnRDblClick(object sender, ICodeSenseEvents_RDblClickEvent e) {
            if((RDblClick != null)) {
                RDblClick(sender, e);
            }
        }

        internal void RaiseOnDblClick(object sender, ICodeSenseEvents_DblClickEvent e) {
            if((DblClick != null)) {
                DblClick(sender, e);
            }
        }

        /// <summary>
        /// ClickEvent uses the suffix because Control already declares a Click event.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, ICodeSenseEvents_ClickEvent e) {
            if((ClickEvent != null)) {
                ClickEvent(sender, e);
            }
        }

        /// <summary>
        /// KillFocus and SetFocus do not collide with any member inherited from Control, so they
        /// keep their plain names.
        /// </summary>
        internal void RaiseOnKillFocus(object sender, ICodeSenseEvents_KillFocusEvent e) {
            if((KillFocus != null)) {
                KillFocus(sender, e);
            }
        }

        internal void RaiseOnSetFocus(object sender, ICodeSenseEvents_SetFocusEvent e) {
            if((SetFocus != null)) {
                SetFocus(sender, e);
            }
        }

        internal void RaiseOnDestroy(object sender, ICodeSenseEvents_DestroyEvent e) {
            if((Destroy != null)) {
                Destroy(sender, e);
            }
        }

        internal void RaiseOnCreate(object sender, ICodeSenseEvents_CreateEvent e) {
            if((Create != null)) {
                Create(sender, e);
            }
        }

        internal void RaiseOnPropsChange(object sender, ICodeSenseEvents_PropsChangeEvent e) {
            if((PropsChange != null)) {
                PropsChange(sender, e);
            }
        }

        internal void RaiseOnShowProps(object sender, ICodeSenseEvents_ShowPropsEvent e) {
            if((ShowProps != null)) {
                ShowProps(sender, e);
            }
        }

        /// <summary>
        /// Fires on the ActiveX notification only; setting the Modified property from .NET raises
        /// nothing in the wrapper itself.
        /// </summary>
        internal void RaiseOnModifiedChange(object sender, ICodeSenseEvents_ModifiedChangeEvent e) {
            if((ModifiedChange != null)) {
                ModifiedChange(sender, e);
            }
        }

        internal void RaiseOnViewChange(object sender, ICodeSenseEvents_ViewChangeEvent e) {
            if((ViewChange != null)) {
                ViewChange(sender, e);
            }
        }

        internal void RaiseOnSelChange(object sender, ICodeSenseEvents_SelChangeEvent e) {
            if((SelChange != null)) {
                SelChange(sender, e);
            }
        }

        internal void RaiseOnVScroll(object sender, ICodeSenseEvents_VScrollEvent e) {
            if((VScroll != null)) {
                VScroll(sender, e);
            }
        }

        /// <summary>
        /// HScroll is the class's DefaultEvent, so it is the event the Forms designer wires up when
        /// the control is double-clicked on a form.
        /// </summary>
        internal void RaiseOnHScroll(object sender, ICodeSenseEvents_HScrollEvent e) {
            if((HScroll != null)) {
                HScroll(sender, e);
            }
        }

        /// <summary>
        /// Like every raise method above, this calls the handlers synchronously on the thread that
        /// invoked it.
        /// </summary>
        internal void RaiseOnChange(object sender, ICodeSenseEvents_ChangeEvent e) {
            if((Change != null)) {
                Change(sender, e);
            }
        }
        #endregion
    }
}
#pragma warning restore 1591
