// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        static readonly object popup = new object(), closeUp = new object(), closed = new object(), queryPopUp = new object(), queryCloseUp = new object();
        readonly AppearanceObject appearanceDropDown = new AppearanceObject();

        protected override EditorButton CreateDefaultButton() { return new EditorButton(ButtonPredefines.Combo); }

        public AppearanceObject AppearanceDropDown { get { return appearanceDropDown; } }
        public KeyShortcut CloseUpKey { get; set; } = new KeyShortcut(System.Windows.Forms.Keys.F4);
        public ShowDropDown ShowDropDown { get; set; } = ShowDropDown.SingleClick;
        public bool ShowPopupShadow { get; set; } = true;
        public bool PopupSizeable { get; set; } = true;
        public Size PopupFormMinSize { get; set; }
        public Size PopupFormSize { get; set; }

        public event EventHandler Popup { add { Events.AddHandler(popup, value); } remove { Events.RemoveHandler(popup, value); } }
        public event CloseUpEventHandler CloseUp { add { Events.AddHandler(closeUp, value); } remove { Events.RemoveHandler(closeUp, value); } }
        public event ClosedEventHandler Closed { add { Events.AddHandler(closed, value); } remove { Events.RemoveHandler(closed, value); } }
        public event System.ComponentModel.CancelEventHandler QueryPopUp { add { Events.AddHandler(queryPopUp, value); } remove { Events.RemoveHandler(queryPopUp, value); } }
        public event System.ComponentModel.CancelEventHandler QueryCloseUp { add { Events.AddHandler(queryCloseUp, value); } remove { Events.RemoveHandler(queryCloseUp, value); } }
        protected internal virtual void RaisePopup(object sender, EventArgs e) { RaiseEvent<EventHandler>(popup, h => h(sender, e)); }
        protected internal virtual void RaiseCloseUp(object sender, CloseUpEventArgs e) { RaiseEvent<CloseUpEventHandler>(closeUp, h => h(sender, e)); }
        protected internal virtual void RaiseClosed(object sender, ClosedEventArgs e) { RaiseEvent<ClosedEventHandler>(closed, h => h(sender, e)); }
        protected internal virtual void RaiseQueryPopUp(object sender, System.ComponentModel.CancelEventArgs e) { RaiseEvent<System.ComponentModel.CancelEventHandler>(queryPopUp, h => h(sender, e)); }
        protected internal virtual void RaiseQueryCloseUp(object sender, System.ComponentModel.CancelEventArgs e) { RaiseEvent<System.ComponentModel.CancelEventHandler>(queryCloseUp, h => h(sender, e)); }
    }
}
