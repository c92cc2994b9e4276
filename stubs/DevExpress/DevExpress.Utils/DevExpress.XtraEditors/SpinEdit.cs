// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A number editor (decimal Value) that Up/Down, the wheel or its spin buttons step by Properties.Increment.</summary>
    public partial class SpinEdit : BaseSpinEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }

        [Browsable(false)]
        public decimal Value
        {
            get { decimal d; return DevExpress.XtraEditors.Mask.MaskProperties.TryDecimal(EditValue, out d) ? d : 0m; }
            set { EditValue = Clamp(value); }
        }
        decimal Clamp(decimal v)
        {
            RepositoryItemSpinEdit p = Properties;
            if (p.MinValue == 0 && p.MaxValue == 0) return v;
            return v < p.MinValue ? p.MinValue : v > p.MaxValue ? p.MaxValue : v;
        }
        public void Step(bool up)
        {
            if (Properties.ReadOnly) return;
            SetEditValueCore(Clamp(Value + (up ? Properties.Increment : -Properties.Increment)), true);
        }
        protected override void OnClickButton(EditorButton button)
        {
            base.OnClickButton(button);
            if (button.Kind == ButtonPredefines.SpinUp || button.Kind == ButtonPredefines.Up || button.Kind == ButtonPredefines.Plus) Step(true);
            else if (button.Kind == ButtonPredefines.SpinDown || button.Kind == ButtonPredefines.Down || button.Kind == ButtonPredefines.Minus) Step(false);
        }
        protected override void OnInnerKeyDown(KeyEventArgs e)
        {
            base.OnInnerKeyDown(e);
            if (!e.Handled && (e.KeyData == Keys.Up || e.KeyData == Keys.Down)) { Step(e.KeyData == Keys.Up); e.Handled = true; }
        }
        protected override void OnMouseWheel(MouseEventArgs e) { base.OnMouseWheel(e); if (e.Delta != 0 && ContainsFocus) Step(e.Delta > 0); }
    }
}
