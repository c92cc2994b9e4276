namespace AccountManager
{
    /// <summary>
    /// 재무제표 (TSFinancialStatements, menu 107): the financial statements of a period with their notes
    /// (audit_report), the screen the tree holds as frmAuditReport; the menu opens it by this name.
    /// </summary>
    public class frmFinancialStatements : frmAuditReport
    {
    }
}
