// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Drawing;
using DevExpress.Skins;

namespace DevExpress.UserSkins
{
    /// <summary>The bonus skin set: Register() adds its skins to SkinManager.Default.Skins (once).</summary>
    public static partial class BonusSkins
    {
        /// <summary>
        /// Each skin here is only four colours: form back and fore, then caption back and fore. The
        /// library's bonus skins are full skin definitions with element images, loaded from the
        /// bonus skins assembly. A repeated call adds nothing, because the collection skips names
        /// it already holds.
        /// </summary>
        public static void Register()
        {
            SkinContainerCollection skins = SkinManager.Default.Skins;
            skins.Add(new SkinContainer("Coffee", Color.FromArgb(236, 226, 209), Color.FromArgb(60, 40, 20), Color.FromArgb(150, 115, 80), Color.White));
            skins.Add(new SkinContainer("Liquid Sky", Color.FromArgb(226, 236, 250), Color.Black, Color.FromArgb(95, 150, 220), Color.White));
            skins.Add(new SkinContainer("London Liquid Sky", Color.FromArgb(231, 238, 246), Color.Black, Color.FromArgb(110, 145, 190), Color.White));
            skins.Add(new SkinContainer("Glass Oceans", Color.FromArgb(218, 238, 246), Color.Black, Color.FromArgb(60, 145, 180), Color.White));
            skins.Add(new SkinContainer("Stardust", Color.FromArgb(210, 218, 228), Color.Black, Color.FromArgb(70, 85, 110), Color.White));
            skins.Add(new SkinContainer("Xmas 2008 Blue", Color.FromArgb(214, 228, 246), Color.Black, Color.FromArgb(50, 90, 160), Color.White));
            skins.Add(new SkinContainer("Valentine", Color.FromArgb(250, 228, 232), Color.FromArgb(90, 20, 40), Color.FromArgb(205, 80, 110), Color.White));
            skins.Add(new SkinContainer("McSkin", Color.FromArgb(236, 236, 236), Color.Black, Color.FromArgb(190, 190, 190), Color.Black));
            skins.Add(new SkinContainer("Summer 2008", Color.FromArgb(248, 240, 210), Color.Black, Color.FromArgb(240, 180, 70), Color.Black));
            skins.Add(new SkinContainer("Pumpkin", Color.FromArgb(250, 232, 205), Color.Black, Color.FromArgb(230, 120, 30), Color.White));
            skins.Add(new SkinContainer("Dark Side", Color.FromArgb(50, 50, 50), Color.FromArgb(220, 220, 220), Color.FromArgb(20, 20, 20), Color.White));
            skins.Add(new SkinContainer("Springtime", Color.FromArgb(232, 244, 222), Color.Black, Color.FromArgb(120, 180, 90), Color.White));
            skins.Add(new SkinContainer("Foggy", Color.FromArgb(235, 238, 242), Color.Black, Color.FromArgb(190, 198, 210), Color.Black));
            skins.Add(new SkinContainer("High Contrast", Color.Black, Color.White, Color.Black, Color.Yellow));
            skins.Add(new SkinContainer("Seven", Color.FromArgb(233, 240, 248), Color.Black, Color.FromArgb(170, 200, 235), Color.Black));
            skins.Add(new SkinContainer("Sharp", Color.FromArgb(200, 200, 200), Color.Black, Color.FromArgb(100, 100, 100), Color.White));
        }
    }
}
