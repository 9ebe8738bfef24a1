/*
 * Wraps an ActiveX syntax-editing control in a Windows Forms AxHost so it can be placed on a form
 * and driven from .NET code. The constructor hands the control's class id to AxHost, which creates
 * the COM object, and AttachInterfaces then stores its dispatch interface in the ocx field that
 * every property, method and event wrapper below goes through. Until ocx is set, most members
 * throw InvalidActiveXStateException, while Enabled, Font and Text fall back to the values kept by
 * the inherited Control. Events run the other way: CreateSink connects a sink object to the
 * control's event interface, and the internal Raise methods forward a notification to the matching
 * public event when a handler is attached.
 */
#pragma warning disable 1591

namespace AxXtremeSyntaxEdit
{
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;

    /// <summary>
    /// Designers treat CurPosChanged as the default event, so double-clicking the control on a form
    /// generates a cursor-movement handler rather than a click handler. The class id in
    /// ClsidAttribute is the same string the constructor passes to the base class, and the two must
    /// stay equal for the wrapper to describe the object it actually creates.
    /// </summary>
    [DefaultEvent("CurPosChanged")]
    [ClsidAttribute("{0ab0f758-db2b-4e65-a351-728d868d0736}")]
    [DesignTimeVisibleAttribute(true)]
    public class AxSyntaxEdit : AxHost
    {
        /// <summary>
        /// Typed reference to the control's dispatch interface, shared by every wrapper member. It
        /// stays null until AttachInterfaces succeeds. Because a failed cast there is swallowed, a
        /// null value is the only sign that the ActiveX object is unusable, and each member tests
        /// it before calling through.
        /// </summary>
        private XtremeSyntaxEdit._DSyntaxEdit ocx = null;

        /// <summary>
        /// The base constructor receives the class id as a plain string without braces, and AxHost
        /// uses it to create the COM object. No interface pointer exists yet at this point, so ocx
        /// is still null when the constructor finishes.
        /// </summary>
        public AxSyntaxEdit() : 
                base("0ab0f758-db2b-4e65-a351-728d868d0736")
        {
            // Registers this class's AboutBox method with AxHost, so the host's about-box command
            // ends up in the wrapper below. That wrapper throws if ocx is still null.
            SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(AboutBox));
        }
        
        /// <summary>
        /// Hidden from the property grid and never written by the designer, so it can only be used
        /// from code at run time. It reads and writes the window handle value the ActiveX object
        /// itself reports, typed as a 32-bit int.
        /// </summary>
        [DispId(-515)]
        [ComAliasName("System.Int32")]
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int hWnd
        {
            get
            {
                // Pattern repeated by nearly every member below: a null ocx means the object was
                // not created or its interface could not be obtained. The exception names the
                // member and whether a property get, a property set or a method call was
                // attempted.
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.hWnd;
            }
            set
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.hWnd = value;
            }
        }
        
        /// <summary>
        /// Overrides the Control property instead of adding a new one, so Enabled set through the
        /// base class or by the designer also reaches the ActiveX object. Browsable(true) keeps it
        /// visible in the property grid, but Hidden serialization means the designer does not emit
        /// code for it.
        /// </summary>
        [DispId(-514)]
        [BrowsableAttribute(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override bool Enabled
        {
            get
            {
                // PropsValid is the AxHost check that the hosted object's properties can be read.
                // Both it and a non-null ocx are required. Otherwise the Control value is
                // returned, so unlike the plain wrappers this getter does not throw
                // InvalidActiveXStateException before the control exists.
                if (((ocx != null) 
                            && PropsValid()))
                    return ocx.Enabled;
                return base.Enabled;
            }
            set
            {
                // The base value is written first and unconditionally, so a value set before the
                // control exists is still kept by Control and returned by the getter's fallback.
                // It is pushed to the ActiveX object only when ocx is present.
                base.Enabled = value;
                if ((ocx != null))
                    ocx.Enabled = value;
            }
        }
        
        /// <summary>
        /// Same fallback pattern as Enabled. The extra work here is converting between the managed
        /// Font and the COM font object the control's interface uses.
        /// </summary>
        [BrowsableAttribute(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-512)]
        [ComAliasName("stdole.StdFont")]
        public override System.Drawing.Font Font
        {
            get
            {
                // GetFontFromIFont turns the control's COM font into a System.Drawing.Font, so
                // callers never see the COM type.
                if (((ocx != null) 
                            && PropsValid()))
                    return AxHost.GetFontFromIFont(ocx.Font);
                return base.Font;
            }
            set
            {
                // Control keeps the managed font first; the COM copy is built only when there is
                // an object to receive it.
                base.Font = value;
                if ((ocx != null))
                    ocx.Font = ((stdole.StdFont)(AxHost.GetIFontFromFont(value)));
            }
        }
        
        /// <summary>
        /// Same fallback pattern as Enabled. When the control is live, the text comes from ocx, not
        /// from Control's copy.
        /// </summary>
        [DispId(-517)]
        [BrowsableAttribute(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string Text
        {
            get
            {
                if (((ocx != null) 
                            && PropsValid()))
                    return ocx.Text;
                return base.Text;
            }
            set
            {
                // Nothing in this class copies the control's text back into base.Text. After the
                // user edits in the control, the fallback value can therefore differ from what
                // ocx.Text last returned, and it is seen only once ocx is null or PropsValid is
                // false.
                base.Text = value;
                if ((ocx != null))
                    ocx.Text = value;
            }
        }
        
        /// <summary>
        /// From here on, the plain wrappers throw in both accessors when ocx is null. They are not
        /// hidden from the property grid, but Hidden serialization means the designer saves none of
        /// them, so any non-default value has to be assigned in code after the control is created.
        /// </summary>
        [DispId(1)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeSyntaxEdit.XTPSyntaxEditBorderStyle BorderStyle
        {
            get
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.BorderStyle;
            }
            set
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.BorderStyle = value;
            }
        }
        
        /// <summary>
        /// The path string is passed through unchanged. No check for null, empty or missing files
        /// is made in this wrapper; how the control treats them is up to the control.
        /// </summary>
        [DispId(3)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ConfigFile
        {
            get
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("ConfigFile", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ConfigFile;
            }
            set
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("ConfigFile", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ConfigFile = value;
            }
        }
        
        /// <summary>
        /// Row number of the first visible line, read from and written to the control. No range
        /// check is done here, so an out-of-range value goes straight to the control.
        /// </summary>
        [DispId(5)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int TopRow
        {
            get
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("TopRow", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.TopRow;
            }
            set
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("TopRow", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.TopRow = value;
            }
        }
        
        /// <summary>
        /// Turns colouring on or off. Which colours are used comes from SyntaxScheme, ColorScheme
        /// and SetSyntaxAndColorScheme further down.
        /// </summary>
        [DispId(9)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool EnableSyntaxColorization
        {
            get
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("EnableSyntaxColorization", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.EnableSyntaxColorization;
            }
            set
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("EnableSyntaxColorization", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.EnableSyntaxColorization = value;
            }
        }

        /// <summary>
        /// Works together with LineNumbersFormat further down, which sets how the numbers are
        /// shown.
        /// </summary>
        [DispId(10)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowLineNumbers
        {
            get
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("ShowLineNumbers", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ShowLineNumbers;
            }
            set
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("ShowLineNumbers", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ShowLineNumbers = value;
            }
        }
        
        [DispId(11)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowSelectionMargin
        {
            get
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("ShowSelectionMargin", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ShowSelectionMargin;
            }
            set
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("ShowSelectionMargin", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ShowSelectionMargin = value;
            }
        }
        
        /// <summary>
        /// Vertical and horizontal scroll-bar visibility are two independent flags. SetScrollBars
        /// further down sets both in one call using int arguments.
        /// </summary>
        [DispId(12)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowScrollBarVert
        {
            get
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("ShowScrollBarVert", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ShowScrollBarVert;
            }
            set
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("ShowScrollBarVert", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ShowScrollBarVert = value;
            }
        }
        
        [DispId(13)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowScrollBarHorz
        {
            get
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("ShowScrollBarHorz", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ShowScrollBarHorz;
            }
            set
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("ShowScrollBarHorz", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ShowScrollBarHorz = value;
            }
        }
        
        /// <summary>
        /// A control-side editing option passed through as a bool. The wrapper adds no logic, so
        /// its effect depends only on the control.
        /// </summary>
        [DispId(14)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool EnableVirtualSpace
        {
            get
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("EnableVirtualSpace", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.EnableVirtualSpace;
            }
            set
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("EnableVirtualSpace", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.EnableVirtualSpace = value;
            }
        }
        
        [DispId(15)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool EnableAutoIndent
        {
            get
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("EnableAutoIndent", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.EnableAutoIndent;
            }
            set
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("EnableAutoIndent", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.EnableAutoIndent = value;
            }
        }
        
        [DispId(16)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowWhiteSpace
        {
            get
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("ShowWhiteSpace", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ShowWhiteSpace;
            }
            set
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("ShowWhiteSpace", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ShowWhiteSpace = value;
            }
        }
        
        /// <summary>
        /// ReadOnly, ViewOnly and AllowExpandCollapseInViewOnly are separate properties on the
        /// interface. This wrapper never sets one from another, so code that needs them consistent
        /// must assign each one itself.
        /// </summary>
        [DispId(17)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ReadOnly
        {
            get
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("ReadOnly", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ReadOnly;
            }
            set
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("ReadOnly", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ReadOnly = value;
            }
        }
        
        [DispId(18)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowCollapsibleNodes
        {
            get
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("ShowCollapsibleNodes", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ShowCollapsibleNodes;
            }
            set
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("ShowCollapsibleNodes", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ShowCollapsibleNodes = value;
            }
        }
        
        /// <summary>
        /// Width of the auto-complete window, as an int with no validation here. Zero or negative
        /// values go to the control unchanged.
        /// </summary>
        [DispId(19)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int AutoCompleteWndWidth
        {
            get
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("AutoCompleteWndWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.AutoCompleteWndWidth;
            }
            set
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("AutoCompleteWndWidth", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.AutoCompleteWndWidth = value;
            }
        }
        
        [DispId(20)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool EnableEditAccelerators
        {
            get
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("EnableEditAccelerators", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.EnableEditAccelerators;
            }
            set
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("EnableEditAccelerators", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.EnableEditAccelerators = value;
            }
        }
        
        [DispId(21)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool HideCaret
        {
            get
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("HideCaret", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.HideCaret;
            }
            set
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("HideCaret", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.HideCaret = value;
            }
        }
        
        [DispId(22)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool OverwriteMode
        {
            get
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("OverwriteMode", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.OverwriteMode;
            }
            set
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("OverwriteMode", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.OverwriteMode = value;
            }
        }
        
        [DispId(23)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool FileMonitorMode
        {
            get
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("FileMonitorMode", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.FileMonitorMode;
            }
            set
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("FileMonitorMode", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.FileMonitorMode = value;
            }
        }
        
        /// <summary>
        /// Paired with TabSize below. Both go straight to the control, and neither accessor checks
        /// the other's value.
        /// </summary>
        [DispId(24)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool TabWithSpace
        {
            get
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("TabWithSpace", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.TabWithSpace;
            }
            set
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("TabWithSpace", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.TabWithSpace = value;
            }
        }
        
        /// <summary>
        /// Tab width as an int, passed on without any range check.
        /// </summary>
        [DispId(25)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int TabSize
        {
            get
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("TabSize", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.TabSize;
            }
            set
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("TabSize", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.TabSize = value;
            }
        }
        
        /// <summary>
        /// A separate flag from ReadOnly. The next property narrows what is still allowed while
        /// this one is set.
        /// </summary>
        [DispId(26)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ViewOnly
        {
            get
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("ViewOnly", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ViewOnly;
            }
            set
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("ViewOnly", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ViewOnly = value;
            }
        }
        
        [DispId(27)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AllowExpandCollapseInViewOnly
        {
            get
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("AllowExpandCollapseInViewOnly", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.AllowExpandCollapseInViewOnly;
            }
            set
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("AllowExpandCollapseInViewOnly", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.AllowExpandCollapseInViewOnly = value;
            }
        }
        
        /// <summary>
        /// A string passed straight to the control; null and empty values are not handled specially
        /// here.
        /// </summary>
        [DispId(28)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string CustomTitle
        {
            get
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("CustomTitle", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.CustomTitle;
            }
            set
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("CustomTitle", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.CustomTitle = value;
            }
        }
        
        [DispId(29)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ActivateOnFocus
        {
            get
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("ActivateOnFocus", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ActivateOnFocus;
            }
            set
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("ActivateOnFocus", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ActivateOnFocus = value;
            }
        }
        
        /// <summary>
        /// Drop behaviour setting, using an enum from the interop assembly. The OLEDragOver and
        /// OLEDragDrop events at the end of the class report the drops themselves.
        /// </summary>
        [DispId(42)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeSyntaxEdit.OLEDropConstants OLEDropMode
        {
            get
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("OLEDropMode", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.OLEDropMode;
            }
            set
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("OLEDropMode", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.OLEDropMode = value;
            }
        }

        /// <summary>
        /// Read-only and hidden from the grid. It returns the control's own COM object, not a copy,
        /// so changes made through it act on the live control.
        /// </summary>
        [DispId(2)]
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeSyntaxEdit.SyntaxEditDataManager DataManager
        {
            get
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("DataManager", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.DataManager;
            }
        }
        
        /// <summary>
        /// Another COM object owned by the control and returned as is. Its lifetime follows the
        /// control, not this wrapper.
        /// </summary>
        [DispId(33)]
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeSyntaxEdit.SyntaxEditGlobalSettings GlobalSettings
        {
            get
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("GlobalSettings", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.GlobalSettings;
            }
        }
        
        /// <summary>
        /// CurrRow, CurrCol and CurrRowPos are read-only snapshots of the caret. They go stale as
        /// soon as the caret moves, and CurPosChanged reports that.
        /// </summary>
        [DispId(60)]
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int CurrRow
        {
            get
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("CurrRow", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.CurrRow;
            }
        }
        
        [DispId(61)]
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int CurrCol
        {
            get
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("CurrCol", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.CurrCol;
            }
        }
        
        [DispId(62)]
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int CurrRowPos
        {
            get
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("CurrRowPos", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.CurrRowPos;
            }
        }
        
        /// <summary>
        /// Returns a position object instead of the separate row and column ints above. It is read
        /// each time from the control.
        /// </summary>
        [DispId(63)]
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeSyntaxEdit.SyntaxEditTextPosition CurrPos
        {
            get
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("CurrPos", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.CurrPos;
            }
        }
        
        /// <summary>
        /// The selection object comes straight from the control. Methods such as ReplaceSel,
        /// IndentSelection and UnindentSelection act on the range it describes.
        /// </summary>
        [DispId(64)]
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeSyntaxEdit.SyntaxEditTextSelection Selection
        {
            get
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("Selection", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Selection;
            }
        }
        
        /// <summary>
        /// Visibility of the find/replace dialog, reported as an int rather than a bool.
        /// ShowFindReplaceDialog and HideFindReplaceDialog further down change it.
        /// </summary>
        [DispId(69)]
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int FindReplaceDialogVisible
        {
            get
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("FindReplaceDialogVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.FindReplaceDialogVisible;
            }
        }
        
        /// <summary>
        /// Print settings object used by PrintText, PrintText2 and the preview methods further
        /// down; it is returned as the control's own object.
        /// </summary>
        [DispId(70)]
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeSyntaxEdit.SyntaxEditPrintOptions PrintOptions
        {
            get
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("PrintOptions", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.PrintOptions;
            }
        }
        
        [DispId(71)]
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeSyntaxEdit.XtremePrintPreviewOptions PrintPreviewOptions
        {
            get
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("PrintPreviewOptions", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.PrintPreviewOptions;
            }
        }
        
        [DispId(75)]
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeSyntaxEdit.SyntaxEditPaintManager PaintManager
        {
            get
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("PaintManager", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.PaintManager;
            }
        }

        /// <summary>
        /// CanCut, CanCopy, CanPaste, CanUndo and CanRedo let menus be enabled before calling Cut,
        /// Copy, Paste, Undo or Redo. The wrapper does not consult them itself, so the edit methods
        /// are called whatever these return.
        /// </summary>
        [DispId(120)]
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CanCut
        {
            get
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("CanCut", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.CanCut;
            }
        }
        
        [DispId(121)]
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CanCopy
        {
            get
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("CanCopy", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.CanCopy;
            }
        }
        
        [DispId(122)]
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CanPaste
        {
            get
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("CanPaste", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.CanPaste;
            }
        }
        
        [DispId(123)]
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CanUndo
        {
            get
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("CanUndo", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.CanUndo;
            }
        }
        
        [DispId(124)]
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CanRedo
        {
            get
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("CanRedo", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.CanRedo;
            }
        }
        
        /// <summary>
        /// Row count for use with the row-indexed methods further down. None of those methods check
        /// their nRow against it.
        /// </summary>
        [DispId(201)]
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int RowsCount
        {
            get
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("RowsCount", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.RowsCount;
            }
        }
        
        /// <summary>
        /// Length of the whole text as the control counts it, read on every access and never cached
        /// here.
        /// </summary>
        [DispId(203)]
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int TextLength
        {
            get
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("TextLength", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.TextLength;
            }
        }

        /// <summary>
        /// Writable scheme name. SetSyntaxAndColorScheme further down sets it together with the
        /// colour scheme and two flags in a single call.
        /// </summary>
        [DispId(214)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string SyntaxScheme
        {
            get
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("SyntaxScheme", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.SyntaxScheme;
            }
            set
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("SyntaxScheme", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.SyntaxScheme = value;
            }
        }
        
        [DispId(215)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ColorScheme
        {
            get
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("ColorScheme", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ColorScheme;
            }
            set
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("ColorScheme", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ColorScheme = value;
            }
        }
        
        /// <summary>
        /// Format string for line numbers, passed through unchanged. It is related to
        /// ShowLineNumbers above.
        /// </summary>
        [DispId(216)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string LineNumbersFormat
        {
            get
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("LineNumbersFormat", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.LineNumbersFormat;
            }
            set
            {
                if ((ocx == null))
                    throw new AxHost.InvalidActiveXStateException("LineNumbersFormat", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.LineNumbersFormat = value;
            }
        }
        
        /// <summary>
        /// Passes the string straight to the control's method of the same name, with no parsing or
        /// checks here.
        /// </summary>
        public virtual void SyntaxSet(string syntaxSet)
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("SyntaxSet", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SyntaxSet(syntaxSet);
        }
        
        /// <summary>
        /// Cut, Copy, Paste, Undo and Redo share one shape: null check, then a direct call with no
        /// result. Whether anything happens is decided by the control, as the Can properties above
        /// report.
        /// </summary>
        public virtual void Cut()
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("Cut", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.Cut();
        }
        
        public virtual void Copy()
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("Copy", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.Copy();
        }
        
        public virtual void Paste()
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("Paste", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.Paste();
        }
        
        public virtual void Undo()
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("Undo", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.Undo();
        }
        
        public virtual void Redo()
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("Redo", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.Redo();
        }
        
        /// <summary>
        /// The row-indexed text is exposed as get_ and set_ methods because it takes an nRow
        /// argument. The row number reaches the control unchecked.
        /// </summary>
        public virtual int get_RowTextLength(int nRow)
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("get_RowTextLength", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.get_RowTextLength(nRow);
        }
        
        public virtual string get_RowText(int nRow)
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("get_RowText", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.get_RowText(nRow);
        }
        
        /// <summary>
        /// Replaces the text of one row. Unlike the Text property, nothing is stored in the base
        /// Control here.
        /// </summary>
        public virtual void set_RowText(int nRow, string strText)
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("set_RowText", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.set_RowText(nRow, strText);
        }
        
        /// <summary>
        /// InsertRow and RemoveRow change the row count, so any row numbers held from RowsCount,
        /// CurrRow or earlier calls may point at different lines afterwards.
        /// </summary>
        public virtual void InsertRow(int nRow, string strText)
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("InsertRow", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.InsertRow(nRow, strText);
        }
        
        public virtual void RemoveRow(int nRow)
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("RemoveRow", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.RemoveRow(nRow);
        }
        
        public virtual void SelectAll()
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("SelectAll", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SelectAll();
        }
        
        /// <summary>
        /// After this call, CanUndo is expected to reflect the emptied buffer, since both come from
        /// the same control.
        /// </summary>
        public virtual void ClearUndoBuffer()
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("ClearUndoBuffer", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.ClearUndoBuffer();
        }
        
        public virtual void IndentSelection()
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("IndentSelection", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.IndentSelection();
        }
        
        public virtual void UnindentSelection()
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("UnindentSelection", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.UnindentSelection();
        }
        
        /// <summary>
        /// The code-page number is passed through as is; no mapping or validation happens in this
        /// wrapper.
        /// </summary>
        public virtual void SetCodePage(int codePage)
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("SetCodePage", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetCodePage(codePage);
        }
        
        /// <summary>
        /// Four ints bound the preview window and are passed with the dialog flag in the same order
        /// as the interface declares them.
        /// </summary>
        public virtual void PrintPreviewExt(bool showPrintDialog, int xLeft, int yTop, int xRight, int yBottom)
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("PrintPreviewExt", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.PrintPreviewExt(showPrintDialog, xLeft, yTop, xRight, yBottom);
        }
        
        /// <summary>
        /// row and col are passed by ref so the control can write the position under point x, y
        /// into the caller's variables. The bool result is the control's own answer and is returned
        /// unchanged.
        /// </summary>
        public virtual bool RowColCodeFromPoint(int x, int y, ref int row, ref int col)
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("RowColCodeFromPoint", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.RowColCodeFromPoint(x, y, ref row, ref col);
        }
        
        /// <summary>
        /// Every search option is explicit, including the starting row and column. The bool result
        /// from the control is passed back as is.
        /// </summary>
        public virtual bool Find(string szText, bool bMatchWholeWord, bool bMatchCase, bool bSearchDown, bool bRedraw, int nStartRow, int nStartCol)
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("Find", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.Find(szText, bMatchWholeWord, bMatchCase, bSearchDown, bRedraw, nStartRow, nStartCol);
        }
        
        public virtual bool ReplaceSel(string szNewText)
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("ReplaceSel", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.ReplaceSel(szNewText);
        }
        
        /// <summary>
        /// Returns the int count reported by the control, with no post-processing here.
        /// </summary>
        public virtual int ReplaceAll(string szFindText, string szReplaceText, bool bMatchWholeWord, bool bMatchCase)
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("ReplaceAll", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.ReplaceAll(szFindText, szReplaceText, bMatchWholeWord, bMatchCase);
        }
        
        /// <summary>
        /// Int counterparts of ShowScrollBarHorz and ShowScrollBarVert, set in one call.
        /// </summary>
        public virtual void SetScrollBars(int hScrollBar, int vScrollBar)
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("SetScrollBars", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetScrollBars(hScrollBar, vScrollBar);
        }
        
        /// <summary>
        /// Also reached through the delegate registered in the constructor, so the host's about-box
        /// command fails the same way if ocx is null.
        /// </summary>
        public virtual void AboutBox()
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.AboutBox();
        }
        
        /// <summary>
        /// OpenFile, SaveFile and SaveFileAs pass file names to the control untouched. SaveFile
        /// takes no name, so the target is whatever name the control holds.
        /// </summary>
        public virtual void OpenFile(string fileName)
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("OpenFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.OpenFile(fileName);
        }
        
        public virtual void SaveFile()
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("SaveFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SaveFile();
        }
        
        public virtual void SaveFileAs(string fileName)
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("SaveFileAs", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SaveFileAs(fileName);
        }
        
        /// <summary>
        /// Takes a row number and passes it unchecked. The navigation methods below move between
        /// bookmarks without any row argument.
        /// </summary>
        public virtual void AddRemoveBookmark(int nRow)
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("AddRemoveBookmark", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.AddRemoveBookmark(nRow);
        }
        
        public virtual void AddRemoveBreakPoint(int nRow)
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("AddRemoveBreakPoint", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.AddRemoveBreakPoint(nRow);
        }
        
        public virtual void PrevBookmark()
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("PrevBookmark", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.PrevBookmark();
        }
        
        public virtual void NextBookmark()
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("NextBookmark", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.NextBookmark();
        }
        
        /// <summary>
        /// RefreshColors and RedrawControl take no arguments and return nothing. They only forward
        /// to the control, which decides what is repainted.
        /// </summary>
        public virtual void RefreshColors()
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("RefreshColors", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.RefreshColors();
        }
        
        public virtual void RedrawControl()
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("RedrawControl", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.RedrawControl();
        }
        
        /// <summary>
        /// Shorter overload that fills in the remaining three arguments: an empty colour scheme and
        /// both flags false. Example: SetSyntaxAndColorScheme("x") leads to the call ("x", "",
        /// false, false).
        /// </summary>
        public virtual void SetSyntaxAndColorScheme(string syntaxScheme)
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("SetSyntaxAndColorScheme", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Element order must match the interface method's parameter order exactly, because
            // reflection binds arguments by position.
            object[] paramsArray = new object[] {
                    syntaxScheme,
                    "",
                    false,
                    false};
            System.Type typ = typeof(XtremeSyntaxEdit._DSyntaxEdit);
            // Looks up the interface method by name alone. It is found on the interface type and
            // then invoked on the ocx object.
            System.Reflection.MethodInfo mi = typ.GetMethod("SetSyntaxAndColorScheme");
             // Unlike the four-argument overload, this goes through reflection. An exception
             // raised by the control therefore arrives wrapped in a TargetInvocationException
             // rather than directly.
             mi.Invoke(ocx, paramsArray);
        }
        
        /// <summary>
        /// Direct call with all four values supplied by the caller; the other overload sends the
        /// same call with fixed defaults.
        /// </summary>
        public virtual void SetSyntaxAndColorScheme(string syntaxScheme, string colorScheme, bool bScheme, bool bColors)
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("SetSyntaxAndColorScheme", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetSyntaxAndColorScheme(syntaxScheme, colorScheme, bScheme, bColors);
        }
        
        /// <summary>
        /// The uint colour value is passed to the control bit for bit. No conversion from
        /// System.Drawing.Color is done here.
        /// </summary>
        public virtual void SetRowBkColor(int nRow, uint clrColor)
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("SetRowBkColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetRowBkColor(nRow, clrColor);
        }
        
        /// <summary>
        /// Same shape as SetRowBkColor above, with an unchecked row and the colour value forwarded
        /// unchanged.
        /// </summary>
        public virtual void SetRowColor(int nRow, uint clrColor)
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("SetRowColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetRowColor(nRow, clrColor);
        }
        
        /// <summary>
        /// The flag picks which dialog form the control shows. FindReplaceDialogVisible above
        /// reports the result.
        /// </summary>
        public virtual void ShowFindReplaceDialog(bool bReplaceDlg)
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("ShowFindReplaceDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.ShowFindReplaceDialog(bReplaceDlg);
        }
        
        public virtual void HideFindReplaceDialog()
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("HideFindReplaceDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.HideFindReplaceDialog();
        }
        
        /// <summary>
        /// The device context is an int handle supplied by the caller. PrintText2 below takes a
        /// dialog flag instead.
        /// </summary>
        public virtual void PrintText(int lHDC)
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("PrintText", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.PrintText(lHDC);
        }
        
        public virtual void PrintText2(bool bShowPrintDialog)
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("PrintText2", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.PrintText2(bShowPrintDialog);
        }
        
        public virtual void PrintPreview(bool showPrintDialog)
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("PrintPreview", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.PrintPreview(showPrintDialog);
        }
        
        /// <summary>
        /// Internal so that only code in this assembly can fire the event. A null check keeps it
        /// from throwing when no handler is attached.
        /// </summary>
        internal void RaiseOnDblClick(object sender, System.EventArgs e)
        {
            if ((this.DblClick != null))
                this.DblClick(sender, e);
        }
        
        /// <summary>
        /// Each Raise method forwards the sender and the interop event-argument object unchanged to
        /// the matching public event below.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, _DSyntaxEditEvents_MouseDownEvent e)
        {
            if ((this.MouseDownEvent != null))
                this.MouseDownEvent(sender, e);
        }
        
        internal void RaiseOnMouseMoveEvent(object sender, _DSyntaxEditEvents_MouseMoveEvent e)
        {
            if ((this.MouseMoveEvent != null))
                this.MouseMoveEvent(sender, e);
        }
        
        internal void RaiseOnMouseUpEvent(object sender, _DSyntaxEditEvents_MouseUpEvent e)
        {
            if ((this.MouseUpEvent != null))
                this.MouseUpEvent(sender, e);
        }
        
        internal void RaiseOnKeyDownEvent(object sender, _DSyntaxEditEvents_KeyDownEvent e)
        {
            if ((this.KeyDownEvent != null))
                this.KeyDownEvent(sender, e);
        }
        
        internal void RaiseOnKeyUpEvent(object sender, _DSyntaxEditEvents_KeyUpEvent e)
        {
            if ((this.KeyUpEvent != null))
                this.KeyUpEvent(sender, e);
        }
        
        /// <summary>
        /// Fires the class's default event. CurrRow, CurrCol and CurrPos can be read in a handler
        /// to get the new position.
        /// </summary>
        internal void RaiseOnCurPosChanged(object sender, _DSyntaxEditEvents_CurPosChangedEvent e)
        {
            if ((this.CurPosChanged != null))
                this.CurPosChanged(sender, e);
        }
        
        /// <summary>
        /// Forwards to TextChangedEvent, not to Control.TextChanged. Handlers on the inherited
        /// event are not called by this method.
        /// </summary>
        internal void RaiseOnTextChangedEvent(object sender, _DSyntaxEditEvents_TextChangedEvent e)
        {
            if ((this.TextChangedEvent != null))
                this.TextChangedEvent(sender, e);
        }
        
        /// <summary>
        /// OLEDragOver and OLEDragDrop go with the OLEDropMode property above.
        /// </summary>
        internal void RaiseOnOLEDragOver(object sender, _DSyntaxEditEvents_OLEDragOverEvent e)
        {
            if ((this.OLEDragOver != null))
                this.OLEDragOver(sender, e);
        }
        
        internal void RaiseOnOLEDragDrop(object sender, _DSyntaxEditEvents_OLEDragDropEvent e)
        {
            if ((this.OLEDragDrop != null))
                this.OLEDragDrop(sender, e);
        }
        
        /// <summary>
        /// Sink object handed to the connection point. It is created once per CreateSink call and
        /// stays referenced here for as long as the connection.
        /// </summary>
        private AxSyntaxEditEventMulticaster eventMulticaster;
        /// <summary>
        /// Handle to the event connection, used by DetachSink to disconnect. It stays null if
        /// creating the connection failed.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// AxHost calls this to hook the control's events. It passes this.ocx as the event source,
        /// so it depends on AttachInterfaces having stored the interface.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxSyntaxEditEventMulticaster(this);
                // Connects the sink to the control's _DSyntaxEditEvents interface. Any failure is
                // swallowed, leaving a working control whose .NET events never fire, with no error
                // reported.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(XtremeSyntaxEdit._DSyntaxEditEvents));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Undoes CreateSink. If the connection was never made, cookie is null and the resulting
        /// exception is caught, so detaching is harmless either way.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// AxHost calls this to obtain the typed interface. GetOcx returns the underlying object,
        /// and the cast fixes the interface the wrappers use.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // If the object does not support _DSyntaxEdit, the cast throws, the catch hides it
                // and ocx stays null, so later calls fail with InvalidActiveXStateException
                // instead.
                this.ocx = ((XtremeSyntaxEdit._DSyntaxEdit)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Plain EventHandler with no extra data, raised only through RaiseOnDblClick.
        /// </summary>
        public event System.EventHandler DblClick;

        /// <summary>
        /// The Event suffix keeps these separate from Control's inherited MouseDown, MouseMove,
        /// MouseUp, KeyDown, KeyUp and TextChanged events, which this class never raises. Handlers
        /// must subscribe to the suffixed names to hear the control.
        /// </summary>
        public event _DSyntaxEditEvents_MouseDownEventHandler MouseDownEvent;
        
        public event _DSyntaxEditEvents_MouseMoveEventHandler MouseMoveEvent;
        
        public event _DSyntaxEditEvents_MouseUpEventHandler MouseUpEvent;
        
        public event _DSyntaxEditEvents_KeyDownEventHandler KeyDownEvent;
        
        public event _DSyntaxEditEvents_KeyUpEventHandler KeyUpEvent;
        
        /// <summary>
        /// Default event set by the attribute on the class. It has no suffix because Control has no
        /// member of this name.
        /// </summary>
        public event _DSyntaxEditEvents_CurPosChangedEventHandler CurPosChanged;
        
        public event _DSyntaxEditEvents_TextChangedEventHandler TextChangedEvent;

        /// <summary>
        /// Together with OLEDragDrop, reports drag and drop as the control sees it; OLEDropMode
        /// governs whether drops are accepted.
        /// </summary>
        public event _DSyntaxEditEvents_OLEDragOverEventHandler OLEDragOver;

        public event _DSyntaxEditEvents_OLEDragDropEventHandler OLEDragDrop;
    }
}
