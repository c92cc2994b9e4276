// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>Base of every report element: position and size (1/100 inch), look, data bindings, child controls, print events.</summary>
    public partial class XRControl : Component, ISupportInitialize
    {
        string text = string.Empty;
        float left, top, width = 100f, height = 25f;

        public XRControl()
        {
            Controls = new XRControlCollection(this);
            DataBindings = new XRBindingCollection(this);
            FormattingRules = new FormattingRuleCollection();
            StylePriority = new StylePriority();
            Visible = true;
        }

        public string Name { get; set; }
        public virtual string Text
        {
            get { return text; }
            set { string v = value ?? string.Empty; if (v == text) return; text = v; OnTextChanged(EventArgs.Empty); }
        }
        public object Tag { get; set; }
        Font font;
        /// <summary>The control's font: its own, else its parent's, else the report default.</summary>
        public Font Font
        {
            get { return font ?? (Parent != null ? Parent.Font : DefaultFont); }
            set { font = value; }
        }
        static readonly Font DefaultFont = new Font("Times New Roman", 9.75f);
        // Look properties not set on a control are taken from its parent (cell <- row <- table <- band <- report).
        Color? foreColor, backColor, borderColor;
        int? borderWidth;
        BorderSide? borders;
        BorderDashStyle? borderDashStyle;
        PaddingInfo? padding;
        TextAlignment? textAlignment;
        public Color ForeColor { get { return foreColor ?? (Parent != null ? Parent.ForeColor : Color.Black); } set { foreColor = value; } }
        public Color BackColor { get { return backColor ?? (Parent != null ? Parent.BackColor : Color.Transparent); } set { backColor = value; } }
        public Color BorderColor { get { return borderColor ?? (Parent != null ? Parent.BorderColor : Color.Black); } set { borderColor = value; } }
        public int BorderWidth { get { return borderWidth ?? (Parent != null ? Parent.BorderWidth : 1); } set { borderWidth = value; } }
        public BorderSide Borders { get { return borders ?? (Parent != null && !(this is Band) ? Parent.Borders : BorderSide.None); } set { borders = value; } }
        public BorderDashStyle BorderDashStyle { get { return borderDashStyle ?? (Parent != null ? Parent.BorderDashStyle : BorderDashStyle.Solid); } set { borderDashStyle = value; } }
        public PaddingInfo Padding { get { return padding ?? (Parent != null ? Parent.Padding : new PaddingInfo(0, 0, 0, 0, 100f)); } set { padding = value; } }
        public TextAlignment TextAlignment { get { return textAlignment ?? (Parent != null ? Parent.TextAlignment : TextAlignment.TopLeft); } set { textAlignment = value; } }
        public bool Visible { get; set; }
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool WordWrap { get; set; } = true;
        public VerticalAnchorStyles AnchorVertical { get; set; }
        public string NullValueText { get; set; }
        public string Target { get; set; }
        /// <summary>
        /// StylePriority is only stored: none of the look getters above read it. In DevExpress its
        /// Use flags decide whether a control's own font, colors, borders or padding apply or those
        /// of its style.
        /// </summary>
        public StylePriority StylePriority { get; private set; }
        public XRBindingCollection DataBindings { get; private set; }
        public FormattingRuleCollection FormattingRules { get; private set; }
        public XRControlCollection Controls { get; private set; }
        public XRControl Parent { get; internal set; }

        /// <summary>The report (or detail report band) this control belongs to.</summary>
        public XtraReportBase Report
        {
            get { for (XRControl c = Parent; c != null; c = c.Parent) if (c is XtraReportBase) return (XtraReportBase)c; return null; }
        }

        /// <summary>The band this control lies in (itself for a band).</summary>
        public Band Band
        {
            get { for (XRControl c = this; c != null; c = c.Parent) if (c is Band) return (Band)c; return null; }
        }

        // geometry
        public PointFloat LocationFloat { get { return new PointFloat(left, top); } set { left = value.X; top = value.Y; } }
        public PointF LocationF { get { return new PointF(left, top); } set { left = value.X; top = value.Y; } }
        public virtual SizeF SizeF { get { return new SizeF(WidthF, HeightF); } set { WidthF = value.Width; HeightF = value.Height; } }
        public Size Size { get { return new Size((int)WidthF, (int)HeightF); } set { SizeF = value; } }
        public float LeftF { get { return left; } set { left = value; } }
        public float TopF { get { return top; } set { top = value; } }
        public virtual float WidthF
        {
            get { return width; }
            set { if (width == value) return; ChangeEventArgs e = new ChangeEventArgs("Width", width, value); width = value; OnSizeChanged(e); }
        }
        public virtual float HeightF
        {
            get { return height; }
            set { if (height == value) return; ChangeEventArgs e = new ChangeEventArgs("Height", height, value); height = value; OnSizeChanged(e); }
        }
        public float RightF { get { return LeftF + WidthF; } }
        public float BottomF { get { return TopF + HeightF; } }
        public int Width { get { return (int)WidthF; } set { WidthF = value; } }
        public int Height { get { return (int)HeightF; } set { HeightF = value; } }

        // events
        public event PrintEventHandler BeforePrint;
        public event EventHandler AfterPrint;
        public event EventHandler TextChanged;
        public event PrintOnPageEventHandler PrintOnPage;
        public event BindingEventHandler EvaluateBinding;
        public event ChangeEventHandler SizeChanged;

        protected virtual void OnTextChanged(EventArgs e) { TextChanged?.Invoke(this, e); }
        protected virtual void OnSizeChanged(ChangeEventArgs e) { SizeChanged?.Invoke(this, e); }
        protected internal virtual void OnBeforePrint(PrintEventArgs e) { BeforePrint?.Invoke(this, e); }
        protected internal virtual void OnAfterPrint(EventArgs e) { AfterPrint?.Invoke(this, e); }
        protected internal virtual void OnPrintOnPage(PrintOnPageEventArgs e) { PrintOnPage?.Invoke(this, e); }
        internal bool HasPrintOnPage { get { return PrintOnPage != null; } }
        protected internal virtual void OnEvaluateBinding(BindingEventArgs e) { EvaluateBinding?.Invoke(this, e); }

        /// <summary>The effective font: own, else the parent's, else the default.</summary>
        public Font GetEffectiveFont() { return Font; }

        // ISupportInitialize
        bool initializing;
        public virtual void BeginInit() { initializing = true; }
        public virtual void EndInit() { initializing = false; }
    }
}
