// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>An editor whose drop-down shows the PopupContainerControl of its Properties.</summary>
    public partial class PopupContainerEdit : PopupBaseEdit
    {
        Control oldParent;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupContainerEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPopupContainerEdit Properties { get { return (RepositoryItemPopupContainerEdit)base.Properties; } }

        protected override Control CreatePopupControl()
        {
            PopupContainerControl c = Properties.PopupControl;
            if (c == null) return null;
            oldParent = c.Parent;
            if (oldParent != null) oldParent.Controls.Remove(c);
            c.OwnerEdit = this;
            c.Visible = true;
            return c;
        }
        /// <summary>
        /// Closing the popup leaves the edit value as it was, unlike DevExpress, where the
        /// QueryResultValue event supplies the new value.
        /// </summary>
        protected override object GetPopupValue() { return EditValue; }
        protected override bool KeepsPopupControl { get { return true; } }
        protected override void OnPopupClosed() { base.OnPopupClosed(); RestoreContainer(); }
        void RestoreContainer()
        {
            PopupContainerControl c = Properties.PopupControl;
            if (c == null || c.IsDisposed) return;
            c.OwnerEdit = null;
            if (c.Parent != null && c.Parent != oldParent) c.Parent.Controls.Remove(c);
            c.Visible = false;
            if (oldParent != null && !oldParent.IsDisposed && c.Parent == null) oldParent.Controls.Add(c);
        }
    }
}
