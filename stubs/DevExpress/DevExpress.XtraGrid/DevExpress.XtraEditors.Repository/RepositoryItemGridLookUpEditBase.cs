// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// Settings of a lookup whose drop-down is a grid view (View) over DataSource; EditValue is the chosen row's
    /// ValueMember and the text its DisplayMember.
    /// </summary>
    public partial class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
    {
        GridView view;

        /// <summary>The view shown in the drop-down (made on first use).</summary>
        public GridView View
        {
            get { if (view == null) { view = CreateViewInstance(); view.ExternalDataSource = () => DataSource; } return view; }
            set { view = value; if (value != null) value.ExternalDataSource = () => DataSource; OnPropertiesChanged(); }
        }
        protected virtual GridView CreateViewInstance() { return new GridView(); }

        public Size PopupFormSize { get; set; }
        public Size PopupFormMinSize { get; set; }
        public bool ShowFooter { get; set; } = true;
        public DevExpress.XtraEditors.Controls.BestFitMode BestFitMode { get; set; }
        public bool ValidateOnEnterKey { get; set; }
        public bool HideSelection { get; set; } = true;

        /// <summary>Fills the view's columns from the data source's fields.</summary>
        public void PopulateViewColumns()
        {
            View.PopulateViewColumns();
        }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemGridLookUpEditBase g = item as RepositoryItemGridLookUpEditBase;
            if (g == null) return;
            view = g.view;
            PopupFormSize = g.PopupFormSize;
            PopupFormMinSize = g.PopupFormMinSize;
            ShowFooter = g.ShowFooter;
        }
    }
}
