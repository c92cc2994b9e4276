// The art of AMBelbevexTransfer is not in the tree: blank placeholders stand for it.
namespace AMBelbevexTransfer.Properties
{
    internal static class Resources
    {
        internal static System.Drawing.Bitmap MoneyIcon
        {
            get { return new System.Drawing.Bitmap(1, 1); }
        }

        internal static System.Drawing.Bitmap JPN_JAPAN
        {
            get { return new System.Drawing.Bitmap(1, 1); }
        }

        internal static System.Drawing.Bitmap KOR_KOREA
        {
            get { return new System.Drawing.Bitmap(1, 1); }
        }

        internal static System.Drawing.Bitmap USA_UNITED_STATES
        {
            get { return new System.Drawing.Bitmap(1, 1); }
        }
    }
}
