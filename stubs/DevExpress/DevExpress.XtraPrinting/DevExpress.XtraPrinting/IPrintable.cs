// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraPrinting
{
    /// <summary>A component a PrintableComponentLink can print (the grid implements it).
    /// CreateArea draws the component's content ("DetailHeader", "Detail", ...) into the graph, top-down from y = 0.</summary>
    public interface IPrintable
    {
        void CreateArea(string areaName, BrickGraphics graph);
    }
}
