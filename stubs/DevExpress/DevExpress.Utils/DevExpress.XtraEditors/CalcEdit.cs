// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A number editor (decimal Value) whose drop-down computes a typed expression such as "12*3+4".</summary>
    public partial class CalcEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCalcEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCalcEdit Properties { get { return (RepositoryItemCalcEdit)base.Properties; } }

        [Browsable(false)]
        public decimal Value
        {
            get { decimal d; return DevExpress.XtraEditors.Mask.MaskProperties.TryDecimal(EditValue, out d) ? d : 0m; }
            set { EditValue = value; }
        }

        /// <summary>
        /// The drop-down here is a plain text box holding the current value, where an expression is
        /// typed and then evaluated by GetPopupValue. DevExpress's CalcEdit drops down a calculator
        /// panel with buttons instead.
        /// </summary>
        protected override Control CreatePopupControl()
        {
            TextBox expr = new TextBox { Text = Value.ToString(CultureInfo.InvariantCulture), Width = Math.Max(Width, 120) };
            expr.SelectAll();
            return expr;
        }
        protected override object GetPopupValue()
        {
            TextBox expr = PopupContent as TextBox;
            if (expr == null) return EditValue;
            object r = Evaluate(expr.Text);
            return r ?? EditValue;
        }
        /// <summary>The value of an arithmetic expression (+ - * / and brackets), or null if it is not one.</summary>
        internal static object Evaluate(string expression)
        {
            if (string.IsNullOrWhiteSpace(expression)) return null;
            foreach (char c in expression) if (!(char.IsDigit(c) || "+-*/(). ".IndexOf(c) >= 0)) return null;
            try
            {
                object v = new DataTable().Compute(expression, null);
                return v == null || v is DBNull ? null : Math.Round(Convert.ToDecimal(v, CultureInfo.InvariantCulture), 10);
            }
            catch (Exception) { return null; }
        }
    }
}
