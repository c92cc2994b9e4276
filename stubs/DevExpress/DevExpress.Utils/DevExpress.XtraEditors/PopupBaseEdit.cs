// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// An editor with a drop-down: the combo button, F4 or Alt+Down opens it (QueryPopUp, Popup); choosing in it
    /// or Enter closes it with the chosen value (CloseUp, then Closed); Escape or a click outside cancels.
    /// </summary>
    public partial class PopupBaseEdit : ButtonEdit
    {
        ToolStripDropDown dropDown;
        Control popupContent;
        bool closing;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupBase(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }

        public event EventHandler Popup;
        public event CloseUpEventHandler CloseUp;
        public event ClosedEventHandler Closed;
        public event CancelEventHandler QueryPopUp;
        public event CancelEventHandler QueryCloseUp;

        public bool IsPopupOpen { get { return dropDown != null && dropDown.Visible; } }
        /// <summary>The control shown in the open drop-down (null while closed).</summary>
        protected Control PopupContent { get { return popupContent; } }

        /// <summary>The control the drop-down shows; null for an editor without one.</summary>
        protected virtual Control CreatePopupControl() { return null; }
        /// <summary>The value the drop-down has chosen.</summary>
        protected virtual object GetPopupValue() { return EditValue; }
        /// <summary>Takes the chosen value as the edit value.</summary>
        protected virtual void AcceptPopupValue(object value) { SetEditValueCore(value, true); }

        public virtual void ShowPopup()
        {
            if (IsPopupOpen || !Enabled || Properties.ReadOnly || !Visible || !IsHandleCreated) return;
            CancelEventArgs q = new CancelEventArgs();
            if (QueryPopUp != null) QueryPopUp(this, q);
            Properties.RaiseQueryPopUp(this, q);
            if (q.Cancel) return;
            popupContent = CreatePopupControl();
            if (popupContent == null) return;
            Size min = Properties.PopupFormMinSize, size = Properties.PopupFormSize;
            int w = Math.Max(Math.Max(Width, popupContent.Width), Math.Max(min.Width, size.Width));
            int h = Math.Max(popupContent.Height, Math.Max(min.Height, size.Height));
            popupContent.Size = new Size(w, h);
            ToolStripControlHost host = new ToolStripControlHost(popupContent) { AutoSize = false, Size = popupContent.Size, Margin = Padding.Empty, Padding = Padding.Empty };
            dropDown = new ToolStripDropDown { AutoClose = true, Padding = Padding.Empty, DropShadowEnabled = Properties.ShowPopupShadow };
            dropDown.Items.Add(host);
            dropDown.Closed += (s, e) => { if (!closing) FinishPopup(AcceptsOnOutsideClick, AcceptsOnOutsideClick ? PopupCloseMode.Normal : PopupCloseMode.Cancel, false); };
            popupContent.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Escape) { CancelPopup(); e.Handled = true; }
                else if (e.KeyCode == Keys.Enter) { ClosePopup(); e.Handled = true; }
            };
            dropDown.Show(this, new Point(0, Height));
            popupContent.Focus();
            OnPopupShown();
            if (Popup != null) Popup(this, EventArgs.Empty);
            Properties.RaisePopup(this, EventArgs.Empty);
        }
        protected virtual void OnPopupShown() { }
        protected virtual void OnPopupClosed() { }
        /// <summary>True when closing the drop-down by a click outside keeps what was chosen in it.</summary>
        protected virtual bool AcceptsOnOutsideClick { get { return false; } }
        /// <summary>True when the drop-down shows a control that outlives it (PopupContainerControl).</summary>
        protected virtual bool KeepsPopupControl { get { return false; } }

        /// <summary>Closes the drop-down and takes its value.</summary>
        public virtual void ClosePopup() { FinishPopup(true, PopupCloseMode.Normal, true); }
        /// <summary>Closes the drop-down and keeps the old value.</summary>
        public virtual void CancelPopup() { FinishPopup(false, PopupCloseMode.Cancel, true); }

        void FinishPopup(bool accept, PopupCloseMode mode, bool hide)
        {
            if (popupContent == null) return;
            CancelEventArgs q = new CancelEventArgs();
            if (accept)
            {
                if (QueryCloseUp != null) QueryCloseUp(this, q);
                Properties.RaiseQueryCloseUp(this, q);
                if (q.Cancel) return;
            }
            object value = accept ? GetPopupValue() : EditValue;
            CloseUpEventArgs ce = new CloseUpEventArgs(value, accept, mode);
            if (CloseUp != null) CloseUp(this, ce);
            Properties.RaiseCloseUp(this, ce);
            closing = true;
            try
            {
                if (hide && dropDown != null) dropDown.Close();
                // The editor lets go of what it showed before the drop-down's controls are disposed.
                OnPopupClosed();
                // A drop-down that shows a control of the form keeps it (disposing the host would dispose it).
                if (dropDown != null && !KeepsPopupControl) dropDown.Dispose();
                dropDown = null;
            }
            finally { closing = false; }
            popupContent = null;
            if (ce.AcceptValue && accept) AcceptPopupValue(ce.Value);
            if (InnerControl != null && InnerControl.CanFocus) InnerControl.Focus();
            ClosedEventArgs cl = new ClosedEventArgs(mode);
            if (Closed != null) Closed(this, cl);
            Properties.RaiseClosed(this, cl);
        }

        protected override void OnClickButton(EditorButton button)
        {
            base.OnClickButton(button);
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown || button.Kind == ButtonPredefines.Down)
            {
                if (IsPopupOpen) ClosePopup(); else ShowPopup();
            }
        }

        protected override void OnInnerKeyDown(KeyEventArgs e)
        {
            if (!e.Handled && (Properties.CloseUpKey != null && Properties.CloseUpKey.IsMatch(e.KeyData) || e.KeyData == (Keys.Alt | Keys.Down)))
            {
                if (IsPopupOpen) ClosePopup(); else ShowPopup();
                e.Handled = true;
                return;
            }
            base.OnInnerKeyDown(e);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // A click on a box that takes no typing opens the drop-down.
            if (Properties.TextEditStyle == TextEditStyles.DisableTextEditor && Properties.ShowDropDown != ShowDropDown.Never && !IsPopupOpen) ShowPopup();
        }
    }
}
