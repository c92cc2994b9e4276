using DevExpress.XtraWaitForm;

namespace AccountManager
{
    /// <summary>
    /// 대기 화면: the wait form Common.ShowWaitForm shows while a screen loads or saves.
    /// </summary>
    public partial class WaitForm1 : WaitForm
    {
        public WaitForm1()
        {
            this.ClientSize = new System.Drawing.Size(246, 73);
            this.SetCaption("Please Wait");
            this.SetDescription("Loading ...");
        }
    }
}
