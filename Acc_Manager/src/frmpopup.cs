/*
 * Borderless popup that downloads a background image whose file name ends with the configured
 * language code. When asked for update notes, it looks up this build's version in the
 * update_contents table. If a row has non-empty text in the language column, it shows that text
 * with the version and switches to a notification image. Any exception in that work falls back to
 * an embedded image chosen by language. The form closes after 30 seconds or on a click on the
 * background, the content panel or its labels.
 */
using System.Windows.Forms;
using System;
using System.Data;
using AccountManager.Properties;

namespace AccountManager
{
    public partial class frmpopup : DevExpress.XtraEditors.XtraForm
    {
        public frmpopup(bool isShowUpdate = false)
        {
            InitializeComponent();
            try
            {
                System.Net.WebClient wc = new System.Net.WebClient();
                String url = "http://popup-server.example/img_popup/img_popup_" + Utils.BaseSingleton<Config>.Instance.configData.languages + ".jpg";

                // Hidden by default and shown only when update notes are found below.
                pnl_UpdateContent.Visible = false;
                if (isShowUpdate)
                {
                    String version = Application.ProductVersion;
                    // Single quotes in the version are doubled so the value stays inside the SQL
                    // string literal.
                    String sql = String.Format("select * from update_contents where version = '{0}'", version.Replace("'", "''"));

                    DataTable dt = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(sql, Net_DB.Net_DB_Manager);
                    // Prefixing with "" turns a null or DBNull cell into an empty string, so a
                    // missing value counts as having no notes. The column name is "CON_" plus the
                    // language code, so a code X reads column CON_X.
                    if (dt.Rows.Count > 0 && "" + dt.Rows[0]["CON_" + Utils.BaseSingleton<Config>.Instance.configData.languages] != "")
                    {
                        pnl_UpdateContent.Visible = true;
                        lbl_UpdateContent.Text = "" + dt.Rows[0]["CON_" + Utils.BaseSingleton<Config>.Instance.configData.languages];
                        lbl_Ver.Text = "Version " + version;
                        url = "http://popup-server.example/img_notification/img_notification_" + Utils.BaseSingleton<Config>.Instance.configData.languages + ".jpg";
                        // The link target is stored in LinkData and read back by
                        // linkLabel1_LinkClicked; the label itself is hidden.
                        linkLabel1.Links[0].LinkData = "http://popup-server.example/";
                        linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel1_LinkClicked);
                        linkLabel1.Visible = false;
                    }
                }

                // The download and decode run inside the try, so a network, image or database
                // failure all lead to the resource fallback.
                byte[] imgBytes = wc.DownloadData(url);
                System.IO.MemoryStream ms = new System.IO.MemoryStream(imgBytes);
                System.Drawing.Image image = System.Drawing.Image.FromStream(ms);
                this.panel2.BackgroundImage = image;
            }
            catch (Exception)
            {
                System.Resources.ResourceManager rm = Resources.ResourceManager;
                // The resource name is built from the language code, and the object is cast to
                // Bitmap.
                System.Drawing.Bitmap bmp = (System.Drawing.Bitmap)rm.GetObject("A5_E_Invoice_" + Utils.BaseSingleton<Config>.Instance.configData.languages);
                this.panel2.BackgroundImage = bmp;
            }
            
            // 30000 ms is 30 seconds, counted from the end of construction.
            timer_close.Interval = 30000;
            timer_close.Tick += new EventHandler(timer_close_Tick);
            timer_close.Start();
        }

        void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            linkLabel1.Links[linkLabel1.Links.IndexOf(e.Link)].Visited = true;

            string target = e.Link.LinkData as string;

            // Only targets starting with "http" or "www" are handed to Process.Start, which opens
            // them with the system's default handler.
            if (null != target && (target.StartsWith("http") || target.StartsWith("www")))
            {
                System.Diagnostics.Process.Start(target);
            }
           
        }
        private void timer_close_Tick(object sender, EventArgs e)
        {
            // Stopping first keeps a later Tick from calling Close again.
            timer_close.Stop();
            this.Close();
        }

        private void frmpopup_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            timer_close.Stop();
            this.Close();
        }

        private void panel2_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer_close.Stop();
            this.Close();
        }

        private void pnl_UpdateContent_Click(object sender, EventArgs e)
        {
            timer_close.Stop();
            this.Close();
        }

    }
}
