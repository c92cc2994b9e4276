// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraPrinting
{
    public partial class PrintingSystemBase
    {
        /// <summary>Prints the document's pages on the printer (the printer stand-in writes them to a file in its folder).</summary>
        public void Print() { PrinterStandIn.Print(Pages); }
    }
}
