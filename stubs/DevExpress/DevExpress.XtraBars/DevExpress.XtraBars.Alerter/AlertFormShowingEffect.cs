// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraBars.Alerter
{
    /// <summary>How an alert window appears.</summary>
    public enum AlertFormShowingEffect { FadeIn, SlideHorizontal, SlideVertical }
}
