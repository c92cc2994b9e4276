// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;

namespace DevExpress.Utils
{
    /// <summary>Which settings of an appearance are in force (a setting not in use falls back to the owner's default).</summary>
    public partial class AppearanceOptions
    {
        bool useFont, useBackColor, useForeColor, useBorderColor, useTextOptions, useImage;

        public event EventHandler Changed;

        public bool UseFont { get { return useFont; } set { Set(ref useFont, value); } }
        public bool UseBackColor { get { return useBackColor; } set { Set(ref useBackColor, value); } }
        public bool UseForeColor { get { return useForeColor; } set { Set(ref useForeColor, value); } }
        public bool UseBorderColor { get { return useBorderColor; } set { Set(ref useBorderColor, value); } }
        public bool UseTextOptions { get { return useTextOptions; } set { Set(ref useTextOptions, value); } }
        public bool UseImage { get { return useImage; } set { Set(ref useImage, value); } }

        void Set(ref bool field, bool value)
        {
            if (field == value) return;
            field = value;
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public virtual void Assign(AppearanceOptions source)
        {
            if (source == null) return;
            useFont = source.useFont; useBackColor = source.useBackColor; useForeColor = source.useForeColor;
            useBorderColor = source.useBorderColor; useTextOptions = source.useTextOptions; useImage = source.useImage;
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
