// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraCharts
{
    /// <summary>A bar chart of DataSource: one series per SeriesDataMember value (series from SeriesTemplate),
    /// bars per ArgumentDataMember value, height from the first value member; stacked for a StackedBarSeriesView.</summary>
    public partial class ChartControl : Control, ISupportInitialize
    {
        object dataSource;

        public ChartControl()
        {
            SeriesTemplate = new SeriesBase();
            SeriesSerializable = new Series[0];
            BackColor = Color.White;
            DoubleBuffered = true;
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public SeriesBase SeriesTemplate { get; private set; }
        public string SeriesDataMember { get; set; }
        /// <summary>
        /// SeriesSerializable is only stored: drawing uses SeriesTemplate and the data source
        /// alone, while DevExpress also draws the series kept here.
        /// </summary>
        public Series[] SeriesSerializable { get; set; }
        public object DataSource { get { return dataSource; } set { dataSource = value; Invalidate(); } }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        /// <summary>The chart's points: series name -> (argument -> value), in data order.</summary>
        public List<KeyValuePair<string, List<KeyValuePair<string, double>>>> GetSeriesPoints()
        {
            var result = new List<KeyValuePair<string, List<KeyValuePair<string, double>>>>();
            string valueMember = SeriesTemplate.ValueDataMembers.FirstOrDefault();
            if (dataSource == null || valueMember == null) return result;
            foreach (object row in ReportDataAccess.Rows(dataSource, null))
            {
                string series = string.IsNullOrEmpty(SeriesDataMember) ? string.Empty : Convert.ToString(ReportDataAccess.Field(row, SeriesDataMember));
                string arg = Convert.ToString(ReportDataAccess.Field(row, SeriesTemplate.ArgumentDataMember));
                object v = ReportDataAccess.Field(row, valueMember);
                double d = v == null || v is DBNull ? 0 : Convert.ToDouble(v);
                var s = result.FirstOrDefault(p => p.Key == series);
                if (s.Value == null) { s = new KeyValuePair<string, List<KeyValuePair<string, double>>>(series, new List<KeyValuePair<string, double>>()); result.Add(s); }
                s.Value.Add(new KeyValuePair<string, double>(arg, d));
            }
            return result;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var series = GetSeriesPoints();
            if (series.Count == 0) return;
            List<string> args = series.SelectMany(s => s.Value.Select(p => p.Key)).Distinct().ToList();
            // Only bars are drawn: a StackedBarSeriesView stacks them and any other view puts them
            // side by side, unlike DevExpress, which draws the kind of chart its series view
            // names, such as lines or pies.
            bool stacked = SeriesTemplate.View is StackedBarSeriesView;
            Func<string, string, double> value = (s, a) => series.First(x => x.Key == s).Value.Where(p => p.Key == a).Sum(p => p.Value);
            double max = args.Max(a => stacked ? series.Sum(s => Math.Max(0, value(s.Key, a))) : series.Max(s => value(s.Key, a)));
            if (max <= 0) max = 1;
            Rectangle area = new Rectangle(40, 10, Math.Max(1, Width - 140), Math.Max(1, Height - 40));
            Color[] palette = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.Goldenrod, Color.MediumPurple, Color.DarkCyan };
            float slot = area.Width / (float)args.Count;
            for (int i = 0; i < args.Count; i++)
            {
                float x = area.Left + i * slot, bottom = area.Bottom;
                for (int k = 0; k < series.Count; k++)
                {
                    float h = (float)(Math.Max(0, value(series[k].Key, args[i])) / max * area.Height);
                    RectangleF bar = stacked ? new RectangleF(x + slot * 0.15f, bottom - h, slot * 0.7f, h)
                                             : new RectangleF(x + slot * 0.1f + k * slot * 0.8f / series.Count, area.Bottom - h, slot * 0.8f / series.Count, h);
                    using (SolidBrush b = new SolidBrush(palette[k % palette.Length])) e.Graphics.FillRectangle(b, bar);
                    if (stacked) bottom -= h;
                }
                e.Graphics.DrawString(args[i], Font, Brushes.Black, x, area.Bottom + 2);
            }
            for (int k = 0; k < series.Count; k++)
            {
                using (SolidBrush b = new SolidBrush(palette[k % palette.Length])) e.Graphics.FillRectangle(b, area.Right + 10, 10 + k * 18, 12, 12);
                e.Graphics.DrawString(series[k].Key, Font, Brushes.Black, area.Right + 26, 8 + k * 18);
            }
            e.Graphics.DrawLine(Pens.Black, area.Left, area.Bottom, area.Right, area.Bottom);
        }
    }
}
