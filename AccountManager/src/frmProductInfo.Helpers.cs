/*
 * Builds a DevExpress lookup-editor repository item from parallel name and value arrays, and
 * counts log rows whose body mentions setProduct_Info. The lookup helper fills a two-column table,
 * shows only the NAME column, and stores the matching VALUE. It returns null when the arrays
 * differ in length, so callers must handle that case. The count helper runs raw SQL through the
 * shared Net_Procedur instance and falls back to 0.
 */
namespace AccountManager
{
	using AccountManager.Properties;
	using System.Data;
	using System.Drawing;
	using System.Threading;
	using System.Windows.Forms;
	using System.Xml.XPath;
	using System.Timers;
	using Timer = System.Timers.Timer;
	using Utils;
	using DevExpress.Data;
	using DevExpress.Utils;
	using DevExpress.XtraBars;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Controls;
	using DevExpress.XtraEditors.Repository;
	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraGrid.Views.Grid;
	using DevExpress.XtraNavBar;
	using DevExpress.XtraVerticalGrid;
	using DevExpress.XtraVerticalGrid.Rows;

	public partial class frmProductInfo : XtraForm
	{

		private RepositoryItemLookUpEdit getRepositoryItemLookUpEdit(string[] name, string[] value)
		{
			// Unequal lengths would leave a name or value without its partner, so no editor is
			// built; for example, 3 names and 2 values return null.
			if (name.Length != value.Length)
			{
				return null;
			}
			RepositoryItemLookUpEdit lookUpEdit = new RepositoryItemLookUpEdit();
			lookUpEdit.HideSelection = true;
			lookUpEdit.ShowHeader = false;
			lookUpEdit.ShowPopupShadow = true;
			lookUpEdit.ShowDropDown = ShowDropDown.SingleClick;
			lookUpEdit.CloseUpKey = new KeyShortcut(Keys.Space);
			lookUpEdit.AutoHeight = true;
			lookUpEdit.Appearance.Font = new Font("Verdana", 9F);
			lookUpEdit.Appearance.Options.UseFont = true;
			lookUpEdit.AppearanceDropDown.Font = new Font("Verdana", 9F);
			lookUpEdit.AppearanceDropDown.Options.UseFont = true;
			lookUpEdit.AppearanceDropDownHeader.Font = new Font("Verdana", 9F);
			lookUpEdit.AppearanceDropDownHeader.Options.UseFont = true;
			lookUpEdit.AppearanceFocused.Font = new Font("Verdana", 9F);
			lookUpEdit.AppearanceFocused.Options.UseFont = true;
			lookUpEdit.AppearanceReadOnly.Font = new Font("Verdana", 9F);
			lookUpEdit.AppearanceReadOnly.Options.UseFont = true;
			lookUpEdit.BestFitMode = BestFitMode.BestFitResizePopup;
			lookUpEdit.NullText = string.Empty;
			lookUpEdit.SearchMode = SearchMode.AutoComplete;
			lookUpEdit.ValidateOnEnterKey = true;
			DataTable dataTable = new DataTable();
			dataTable.Columns.Add("NAME");
			dataTable.Columns.Add("VALUE");
			for (int index = 0; index < name.Length; index++)
			{
				// Row i pairs name[i] with value[i], so the shown text and the stored value always
				// come from the same index.
				dataTable.Rows.Add(new object[] { name[index], value[index] });
			}
			DataView dataSource = new DataView(dataTable);
			lookUpEdit.DataSource = dataSource;
			// ForceInitialize and PopulateColumns create one column for each table column, which
			// the loop below then filters.
			lookUpEdit.ForceInitialize();
			lookUpEdit.PopulateColumns();
			lookUpEdit.DisplayMember = "NAME";
			lookUpEdit.ValueMember = "VALUE";
			// Every column but NAME is hidden, so the popup lists only names while VALUE is still
			// what the editor stores.
			for (int index = 0; index < lookUpEdit.Columns.Count; index++)
			{
				LookUpColumnInfo column = lookUpEdit.Columns[index];
				if ("NAME" != column.FieldName)
				{
					column.Visible = false;
				}
			}
			return lookUpEdit;
		}

		private int getLogDataInputMax()
		{
			int count = 0;
			string cmd = "select count(INPUT_LOG_CD) as Count from log_data_input where BODY like '%setProduct_Info%'";
			DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(cmd);
			// A null dataset, an empty table set or a table with no rows leaves the result at its
			// initial 0.
			if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
			{
				count = StringEx.ToInt32(ds.Tables[0].Rows[0]["Count"].ToString());
			}
			return count;
		}

		public delegate void ProductInfoEventHandler(Product_Info info);
	}
}
