// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Collections.Generic;

namespace DevExpress.XtraPrinting
{
    public partial class LinkCollection : List<LinkBase>
    {
    }
}
