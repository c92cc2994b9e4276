// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraPrinting
{
    public partial class PrintingSystem : PrintingSystemBase
    {
        public PrintingSystem() { }
    }
}
