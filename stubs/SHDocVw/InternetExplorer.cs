// Stand-in for SHDocVw (Internet Explorer COM automation, not available here): the code only declares a field of this type.
namespace SHDocVw
{
    /// <summary>The type of frmBillRelease_EInvoice's unused IE field; the code calls no member of it.</summary>
    public class InternetExplorer
    {
    }
}
