// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.Data
{
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}
