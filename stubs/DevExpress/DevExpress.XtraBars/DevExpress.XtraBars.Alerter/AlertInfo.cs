// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraBars.Alerter
{
    /// <summary>Caption and text of one alert.</summary>
    public partial class AlertInfo
    {
        public AlertInfo(string caption, string text)
        {
            Caption = caption;
            Text = text;
        }

        public string Caption { get; set; }
        public string Text { get; set; }
        public System.Drawing.Image Image { get; set; }
    }
}
