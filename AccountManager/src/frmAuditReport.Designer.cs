namespace AccountManager
{
    partial class frmAuditReport
    {
    }
}
