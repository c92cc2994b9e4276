// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.Drawing;

namespace DevExpress.Utils
{
    /// <summary>Alignment, wrapping and trimming of an appearance's text.</summary>
    public partial class TextOptions
    {
        HorzAlignment hAlignment;
        VertAlignment vAlignment;
        WordWrap wordWrap;
        Trimming trimming;

        public event EventHandler Changed;

        public HorzAlignment HAlignment { get { return hAlignment; } set { hAlignment = value; OnChanged(); } }
        public VertAlignment VAlignment { get { return vAlignment; } set { vAlignment = value; OnChanged(); } }
        public WordWrap WordWrap { get { return wordWrap; } set { wordWrap = value; OnChanged(); } }
        public Trimming Trimming { get { return trimming; } set { trimming = value; OnChanged(); } }

        void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        public void Assign(TextOptions source)
        {
            if (source == null) return;
            hAlignment = source.hAlignment; vAlignment = source.vAlignment; wordWrap = source.wordWrap; trimming = source.trimming;
            OnChanged();
        }

        /// <summary>A StringFormat that lays text out as these options say.</summary>
        public StringFormat GetStringFormat()
        {
            StringFormat sf = new StringFormat();
            sf.Alignment = ToStringAlignment(hAlignment);
            sf.LineAlignment = vAlignment == VertAlignment.Top ? StringAlignment.Near
                : vAlignment == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
            if (wordWrap != WordWrap.Wrap) sf.FormatFlags |= StringFormatFlags.NoWrap;
            switch (trimming)
            {
                case Trimming.None: sf.Trimming = StringTrimming.None; break;
                case Trimming.Word: sf.Trimming = StringTrimming.Word; break;
                case Trimming.EllipsisCharacter: sf.Trimming = StringTrimming.EllipsisCharacter; break;
                case Trimming.EllipsisWord: sf.Trimming = StringTrimming.EllipsisWord; break;
                case Trimming.EllipsisPath: sf.Trimming = StringTrimming.EllipsisPath; break;
                default: sf.Trimming = StringTrimming.Character; break;
            }
            return sf;
        }

        static StringAlignment ToStringAlignment(HorzAlignment h)
        {
            return h == HorzAlignment.Center ? StringAlignment.Center : h == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
        }
    }
}
