// Stand-in for Microsoft.Office.Interop.Excel (Office is not available here): see stubs/Office/README.md.
using System;
using System.Globalization;
using System.Reflection;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>Reads the optional VARIANT arguments of the COM calls (Type.Missing means "not given").</summary>
    internal static class Arg
    {
        public static bool Given(object o) { return o != null && !(o is Missing) && o != Type.Missing; }

        public static bool Flag(object o, bool dflt) { return Given(o) ? Convert.ToBoolean(o, CultureInfo.InvariantCulture) : dflt; }

        public static int Int(object o) { return Convert.ToInt32(o, CultureInfo.InvariantCulture); }
    }
}
