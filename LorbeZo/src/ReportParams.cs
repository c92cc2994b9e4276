/*
 * Carries header texts, two range strings and two free slots as a mutable bag; each property only
 * reads or writes its own field, with no checks.
 */
namespace LorbeZo
{
    public class ReportParams
    {
        private string _headerTop1;
        /// <summary>
        /// Arrays are kept by reference, so changing one after setting it also changes what the
        /// getter returns.
        /// </summary>
        private string[] _headerLeft1;
        private string[] _headerLeft2;
        private string[] _headerRight1;
        private string[] _headerRight2;
        /// <summary>
        /// No parsing happens here, so any format, and any order between StartYMD and EndYMD, is
        /// accepted.
        /// </summary>
        private string _startYMD;
        private string _endYMD;
        private string _temp;
        /// <summary>
        /// Tag holds any object, null included, and returns it as stored.
        /// </summary>
        private object _tag;

        public string HeaderTop1
        {
            get => _headerTop1;
            set => _headerTop1 = value;
        }

        public string[] HeaderLeft1
        {
            get => _headerLeft1;
            set => _headerLeft1 = value;
        }

        public string[] HeaderLeft2
        {
            get => _headerLeft2;
            set => _headerLeft2 = value;
        }

        public string[] HeaderRight1
        {
            get => _headerRight1;
            set => _headerRight1 = value;
        }

        public string[] HeaderRight2
        {
            get => _headerRight2;
            set => _headerRight2 = value;
        }

        public string StartYMD
        {
            get => _startYMD;
            set => _startYMD = value;
        }

        public string EndYMD
        {
            get => _endYMD;
            set => _endYMD = value;
        }

        public string Temp
        {
            get => _temp;
            set => _temp = value;
        }

        public object Tag
        {
            get => _tag;
            set => _tag = value;
        }
    }
}
