// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.XtraCharts
{
    /// <summary>Which data fields a series takes its arguments and values from, its label and its view.</summary>
    public partial class SeriesBase
    {
        public SeriesBase() { ValueDataMembers = new ValueDataMemberCollection(); Label = new SideBySideBarSeriesLabel(); View = new SideBySideBarSeriesView(); }
        public string ArgumentDataMember { get; set; }
        public ValueDataMemberCollection ValueDataMembers { get; private set; }
        public SeriesLabelBase Label { get; set; }
        public SeriesViewBase View { get; set; }
    }

    public partial class Series : SeriesBase
    {
    }

    public partial class ValueDataMemberCollection : List<string>
    {
        public void AddRange(string[] members) { base.AddRange(members); }
    }

    public partial class SeriesLabelBase : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class SideBySideBarSeriesLabel : SeriesLabelBase
    {
        public bool LineVisible { get; set; }
    }

    public partial class SeriesViewBase { }
    public partial class SideBySideBarSeriesView : SeriesViewBase { }
    public partial class StackedBarSeriesView : SeriesViewBase { }
}
