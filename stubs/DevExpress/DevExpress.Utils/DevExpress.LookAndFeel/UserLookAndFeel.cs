// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using DevExpress.Skins;

namespace DevExpress.LookAndFeel
{
    /// <summary>
    /// The paint style and skin of a control. UserLookAndFeel.Default is the application's; a control's
    /// own look-and-feel follows it while UseDefaultLookAndFeel is true (ActiveSkinName / ActiveStyle) and
    /// raises StyleChanged when either changes.
    /// </summary>
    public partial class UserLookAndFeel : ISkinProvider, IDisposable
    {
        static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel(null) { skinName = SkinManager.DefaultSkinName, style = LookAndFeelStyle.Skin };

        string skinName = SkinManager.DefaultSkinName;
        LookAndFeelStyle style = LookAndFeelStyle.Skin;
        bool useDefaultLookAndFeel = true;
        bool useWindowsXPTheme;
        UserLookAndFeel parentLookAndFeel;

        EventHandler styleChanged;

        /// <summary>Raised when the skin or style in force changes. The parent is listened to only while someone listens here.</summary>
        public event EventHandler StyleChanged
        {
            add { bool first = styleChanged == null; styleChanged += value; if (first && styleChanged != null) HookParent(true); }
            remove { styleChanged -= value; if (styleChanged == null) HookParent(false); }
        }

        bool parentHooked;

        void HookParent(bool hook)
        {
            if (parentLookAndFeel == null || parentHooked == hook) return;
            if (hook) parentLookAndFeel.StyleChanged += OnParentStyleChanged;
            else parentLookAndFeel.StyleChanged -= OnParentStyleChanged;
            parentHooked = hook;
        }

        public UserLookAndFeel(object owner)
        {
            Owner = owner;
            if (defaultLookAndFeel != null) ParentLookAndFeel = defaultLookAndFeel;
        }

        public static UserLookAndFeel Default { get { return defaultLookAndFeel; } }

        public object Owner { get; private set; }

        /// <summary>The look-and-feel this one follows while UseDefaultLookAndFeel is on (the Default one unless set).</summary>
        public UserLookAndFeel ParentLookAndFeel
        {
            get { return parentLookAndFeel; }
            set
            {
                if (parentLookAndFeel == value || value == this) return;
                HookParent(false);
                parentLookAndFeel = value;
                if (styleChanged != null) HookParent(true);
                OnStyleChanged();
            }
        }

        public string SkinName
        {
            get { return skinName; }
            set { if (skinName == value) return; skinName = value; OnStyleChanged(); }
        }

        public LookAndFeelStyle Style
        {
            get { return style; }
            set { if (style == value) return; style = value; OnStyleChanged(); }
        }

        public bool UseDefaultLookAndFeel
        {
            get { return useDefaultLookAndFeel; }
            set { if (useDefaultLookAndFeel == value) return; useDefaultLookAndFeel = value; OnStyleChanged(); }
        }

        public bool UseWindowsXPTheme
        {
            get { return useWindowsXPTheme; }
            set { if (useWindowsXPTheme == value) return; useWindowsXPTheme = value; OnStyleChanged(); }
        }

        bool FollowsParent { get { return useDefaultLookAndFeel && parentLookAndFeel != null; } }

        public string ActiveSkinName { get { return FollowsParent ? parentLookAndFeel.ActiveSkinName : skinName; } }
        public LookAndFeelStyle ActiveStyle
        {
            get
            {
                if (FollowsParent) return parentLookAndFeel.ActiveStyle;
                return useWindowsXPTheme ? LookAndFeelStyle.WindowsXP : style;
            }
        }

        /// <summary>The skin in force, or null when the active style is not Skin or the name is not registered.</summary>
        public SkinContainer GetActiveSkin()
        {
            return ActiveStyle == LookAndFeelStyle.Skin ? SkinManager.Default.GetSkin(ActiveSkinName) : null;
        }

        /// <summary>Switches to the named skin (a name that is not registered paints with the default colours).</summary>
        public void SetSkinStyle(string skinName)
        {
            SkinContainer skin = SkinManager.Default.GetSkin(skinName);
            this.skinName = skin != null ? skin.SkinName : skinName;
            style = LookAndFeelStyle.Skin;
            useWindowsXPTheme = false;
            if (this != defaultLookAndFeel) useDefaultLookAndFeel = false;
            OnStyleChanged();
        }

        void OnParentStyleChanged(object sender, EventArgs e)
        {
            if (useDefaultLookAndFeel) OnStyleChanged();
        }

        protected virtual void OnStyleChanged() { styleChanged?.Invoke(this, EventArgs.Empty); }

        string ISkinProvider.SkinName { get { return ActiveSkinName; } }

        public void Dispose() { styleChanged = null; HookParent(false); }
    }
}
