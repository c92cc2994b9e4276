using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using Xunit;

namespace StandIn.Tests
{
    /// <summary>Editors and lookups on a shown form, used as a user types and chooses.</summary>
    public class EditorsTests
    {
        static DataTable Cities()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("CODE");
            dt.Columns.Add("NAME");
            dt.Rows.Add("SEL", "Seoul");
            dt.Rows.Add("BSN", "Busan");
            dt.Rows.Add("ICN", "Incheon");
            return dt;
        }

        static void Type(BaseEdit edit, string keys)
        {
            foreach (char ch in keys)
                edit.SendKey(new KeyEventArgs(char.IsDigit(ch) ? Keys.D0 + (ch - '0') : (Keys)char.ToUpperInvariant(ch)));
        }

        static LookUpEdit CityLookUp()
        {
            // As the designers set a lookup up: inside BeginInit/EndInit, with the combo button listed.
            LookUpEdit lookUp = new LookUpEdit { Location = new Point(10, 40), Width = 200 };
            ((ISupportInitialize)lookUp.Properties).BeginInit();
            lookUp.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            lookUp.Properties.NullText = "";
            ((ISupportInitialize)lookUp.Properties).EndInit();
            lookUp.Properties.DataSource = Cities().DefaultView;
            lookUp.Properties.ValueMember = "CODE";
            lookUp.Properties.DisplayMember = "NAME";
            lookUp.Properties.PopulateColumns();
            lookUp.Properties.Columns["CODE"].Visible = false;
            return lookUp;
        }

        [Fact]
        public void TypedAmountAndChosenRowAreWhatTheEditorsGiveBack()
        {
            Ui.Run(() =>
            {
                Form form = new Form { Size = new Size(300, 160) };
                TextEdit amount = new TextEdit { Location = new Point(10, 10) };
                ((ISupportInitialize)amount.Properties).BeginInit();
                amount.Properties.Mask.MaskType = MaskType.Numeric;
                amount.Properties.Mask.EditMask = "N0";
                amount.Properties.Mask.UseMaskAsDisplayFormat = true;
                ((ISupportInitialize)amount.Properties).EndInit();
                LookUpEdit city = CityLookUp();
                int cityChanges = 0;
                city.EditValueChanged += (s, e) => cityChanges++;
                form.Controls.AddRange(new Control[] { amount, city });
                try
                {
                    form.Show();
                    form.Activate();
                    Ui.Pump();

                    // Typing digits into the amount: a letter is refused by the mask, the value is the number typed.
                    amount.Focus();
                    Ui.Pump(20);
                    Assert.True(amount.Focused);
                    Type(amount, "12x345");
                    Assert.Equal(12345m, amount.EditValue);

                    // Leaving the box shows the amount through the mask.
                    city.Focus();
                    Ui.Pump(20);
                    Assert.Equal("12,345", amount.Text);

                    // "B" completes to Busan and chooses its row: the edit value is the row's ValueMember.
                    Type(city, "b");
                    Assert.Equal("BSN", city.EditValue);
                    Assert.Equal("Busan", city.Text);
                    Assert.Equal(1, city.ItemIndex);
                    Assert.Equal(1, cityChanges);

                    // Down chooses the next row; the drop-down opens on the combo button and closes on the chosen row.
                    city.SendKey(new KeyEventArgs(Keys.Down));
                    Assert.Equal("ICN", city.EditValue);
                    Assert.Equal("Incheon", city.GetColumnValue("NAME"));
                    city.PerformClick(city.Properties.Buttons[0]);
                    Ui.Pump(50);
                    Assert.True(city.IsPopupOpen);
                    city.ClosePopup();
                    Assert.False(city.IsPopupOpen);
                    Assert.Equal("ICN", city.EditValue);

                    // A value set in code is shown as the row's text.
                    city.EditValue = "SEL";
                    Assert.Equal("Seoul", city.Text);
                    Assert.Equal(3, cityChanges);
                }
                finally { form.Close(); }
            });
        }

        [Fact]
        public void TextMatchingNoRowGoesToProcessNewValueAndACancelledChangeKeepsTheValue()
        {
            Ui.Run(() =>
            {
                Form form = new Form { Size = new Size(300, 160) };
                LookUpEdit city = CityLookUp();
                DataView rows = (DataView)city.Properties.DataSource;
                city.ProcessNewValue += (s, e) =>
                {
                    // As the screens do: the typed name becomes a new row.
                    rows.Table.Rows.Add("NEW", e.DisplayValue.ToString());
                    e.Handled = true;
                };
                form.Controls.Add(city);
                try
                {
                    form.Show();
                    Ui.Pump();
                    city.Focus();
                    Ui.Pump(20);
                    Type(city, "jeju");
                    Assert.Null(city.EditValue);
                    city.SendKey(new KeyEventArgs(Keys.Enter));
                    Assert.Equal("NEW", city.EditValue);
                    Assert.Equal(3, city.ItemIndex);

                    // A handler that cancels the change leaves the old value and its text.
                    city.EditValueChanging += (s, e) => e.Cancel = "SEL".Equals(e.NewValue);
                    city.EditValue = "SEL";
                    Assert.Equal("NEW", city.EditValue);
                    Assert.Equal("jeju", city.Text);
                }
                finally { form.Close(); }
            });
        }

        [Fact]
        public void ButtonsChecksAndPatternMasksAnswerTheUsersClicksAndKeys()
        {
            Ui.Run(() =>
            {
                Form form = new Form { Size = new Size(300, 160) };
                ButtonEdit chitNo = new ButtonEdit { Location = new Point(10, 10) };
                chitNo.Properties.Mask.MaskType = MaskType.RegEx;
                chitNo.Properties.Mask.EditMask = "(\\d{1,})|(\\d{1,}-\\d{1,})";
                EditorButton clicked = null;
                chitNo.ButtonClick += (s, e) => clicked = e.Button;
                // A check box stored as "1"/"0", as the voucher grids keep it.
                CheckEdit share = new CheckEdit { Location = new Point(10, 40) };
                share.Properties.ValueChecked = "1";
                share.Properties.ValueUnchecked = "0";
                int checkedChanges = 0;
                share.CheckedChanged += (s, e) => checkedChanges++;
                form.Controls.AddRange(new Control[] { chitNo, share });
                try
                {
                    form.Show();
                    Ui.Pump();
                    chitNo.Focus();
                    Ui.Pump(20);
                    // The pattern takes "12-3" as typed (the dash while incomplete) and refuses letters and a second dash.
                    foreach (Keys k in new[] { Keys.D1, Keys.D2, Keys.OemMinus, Keys.A, Keys.OemMinus, Keys.D3, Keys.OemMinus })
                        chitNo.SendKey(new KeyEventArgs(k));
                    Assert.Equal("12-3", chitNo.EditValue);
                    chitNo.PerformClick(chitNo.Properties.Buttons[0]);
                    Assert.Same(chitNo.Properties.Buttons[0], clicked);

                    // Space on the focused box ticks it: the value is ValueChecked; a value set in code unticks it.
                    share.Focus();
                    share.SendKey(new KeyEventArgs(Keys.Space));
                    Assert.True(share.Checked);
                    Assert.Equal("1", share.EditValue);
                    share.EditValue = "0";
                    Assert.False(share.Checked);
                    Assert.Equal(2, checkedChanges);
                }
                finally { form.Close(); }
            });
        }
    }
}
