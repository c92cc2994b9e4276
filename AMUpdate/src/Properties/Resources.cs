// The art of AMUpdate is not in the tree: a blank placeholder stands for it.
namespace AMUpdate.Properties
{
    internal static class Resources
    {
        internal static System.Drawing.Bitmap main
        {
            get { return new System.Drawing.Bitmap(1, 1); }
        }
    }
}
