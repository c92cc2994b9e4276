namespace AccountManager
{
    /// <summary>
    /// An e-invoice release (bill_release_einvoice): the paper-invoice release's fields plus
    /// is_remove_email. Like BillRelease_Info, every field is text.
    /// </summary>
    public class BillRelease_EInvoice : BillRelease_Info
    {
        public string is_remove_email;
    }
}
