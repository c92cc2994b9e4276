// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.Utils
{
    public partial class AppearanceObjectEx : AppearanceObject
    {
        public AppearanceObjectEx() { }
        public AppearanceObjectEx(AppearanceObject source) : base(source) { }

        protected override AppearanceOptions CreateOptions() { return new AppearanceOptionsEx(); }

        public new AppearanceOptionsEx Options { get { return (AppearanceOptionsEx)base.Options; } }
    }
}
