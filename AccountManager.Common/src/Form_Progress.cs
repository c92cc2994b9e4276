/*
 * A borderless progress form that shows a message over a bar. The caller advances it one step per
 * SetProgressMessage call, and the form closes itself once the value it is given equals the bar's
 * maximum.
 */
using System.Windows.Forms;
using System.Threading;
using DevExpress.XtraEditors; 

namespace AccountManager
{
    public partial class Form_Progress : XtraForm
    {

        public Form_Progress()
        {
            this.InitializeComponent();
            this.label_Message.Text = "";
        }

        public Form_Progress(int progressBar_Max, string message)
        {
            this.InitializeComponent();
            this.progressBar_Main.Properties.PercentView = true; // 퍼센트표시
            this.progressBar_Main.Properties.Maximum = progressBar_Max;
            this.progressBar_Main.Properties.Minimum = 0;
            this.progressBar_Main.Properties.Step = 20;
            this.label_Message.Text = message;
        }



        /// <summary>
        /// The bar always moves by Step (20), not to progressValue, which is only compared with
        /// Maximum. With Maximum 100, five calls fill the bar, but the form closes only on the call
        /// that passes 100.
        /// </summary>
        public void SetProgressMessage(int progressValue, string message)
        {
            this.progressBar_Main.PerformStep();
            this.progressBar_Main.Update();
            this.label_Message.Text = message;
            Refresh();
            // Blocks the calling thread for 100 ms so each step stays visible.
            Thread.Sleep(100);

            if (this.progressBar_Main.Properties.Maximum == progressValue)
                this.Close();
        }

    }
}
