namespace Utils
{
    public static class StringUtil
    {
        // null, "" or only white space.
        public static bool IsNullOrWhiteSpace(string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }
    }
}
