// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Drawing;

namespace DevExpress.Skins
{
    /// <summary>
    /// The list of skins a look-and-feel can take by name. It starts with the standard skins;
    /// DevExpress.UserSkins.BonusSkins.Register() adds the bonus ones. EnableFormSkins lets XtraForms
    /// paint their caption with the skin (FormPainter).
    /// </summary>
    public partial class SkinManager
    {
        static readonly SkinManager defaultManager = new SkinManager();
        readonly SkinContainerCollection skins = new SkinContainerCollection();

        public const string DefaultSkinName = "DevExpress Style";

        SkinManager()
        {
            skins.Add(new SkinContainer(DefaultSkinName, Color.FromArgb(240, 240, 240), Color.FromArgb(32, 31, 53), Color.FromArgb(225, 225, 225), Color.FromArgb(32, 31, 53)));
            skins.Add(new SkinContainer("Caramel", Color.FromArgb(243, 234, 213), Color.FromArgb(71, 49, 34), Color.FromArgb(213, 183, 143), Color.Black));
            skins.Add(new SkinContainer("Money Twins", Color.FromArgb(219, 234, 252), Color.Black, Color.FromArgb(120, 162, 220), Color.White));
            skins.Add(new SkinContainer("Lilian", Color.FromArgb(238, 236, 243), Color.Black, Color.FromArgb(185, 175, 210), Color.Black));
            skins.Add(new SkinContainer("The Asphalt World", Color.FromArgb(212, 212, 212), Color.Black, Color.FromArgb(80, 80, 80), Color.White));
            skins.Add(new SkinContainer("iMaginary", Color.FromArgb(246, 246, 246), Color.Black, Color.FromArgb(200, 208, 220), Color.Black));
            skins.Add(new SkinContainer("Black", Color.FromArgb(62, 62, 62), Color.White, Color.FromArgb(25, 25, 25), Color.White));
            skins.Add(new SkinContainer("Blue", Color.FromArgb(209, 225, 250), Color.Black, Color.FromArgb(88, 134, 212), Color.White));
            skins.Add(new SkinContainer("Office 2007 Blue", Color.FromArgb(191, 219, 255), Color.FromArgb(21, 66, 139), Color.FromArgb(141, 178, 227), Color.FromArgb(21, 66, 139)));
            skins.Add(new SkinContainer("Office 2010 Silver", Color.FromArgb(233, 237, 241), Color.Black, Color.FromArgb(208, 214, 222), Color.Black));
            skins.Add(new SkinContainer("Seven Classic", Color.FromArgb(239, 244, 250), Color.Black, Color.FromArgb(185, 209, 234), Color.Black));
            skins.Add(new SkinContainer("DevExpress Dark Style", Color.FromArgb(69, 69, 69), Color.FromArgb(230, 230, 230), Color.FromArgb(45, 45, 48), Color.White));
        }

        public static SkinManager Default { get { return defaultManager; } }

        public SkinContainerCollection Skins { get { return skins; } }

        /// <summary>True once EnableFormSkins has been called: XtraForm captions are painted by the skin.</summary>
        public static bool AllowFormSkins { get; private set; }
        public static bool AllowMdiFormSkins { get; private set; }

        public static void EnableFormSkins() { AllowFormSkins = true; }
        public static void EnableMdiFormSkins() { AllowMdiFormSkins = true; }

        /// <summary>The skin registered under that name, or null.</summary>
        public SkinContainer GetSkin(string skinName) { return string.IsNullOrEmpty(skinName) ? null : skins[skinName]; }
    }
}
