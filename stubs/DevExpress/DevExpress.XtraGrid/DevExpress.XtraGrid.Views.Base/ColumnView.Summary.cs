// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.Collections.Generic;
using System.Globalization;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>Summaries: each column's total summaries over the filtered rows, and group summaries per group row.</summary>
    public partial class ColumnView
    {
        readonly Dictionary<long, object> groupSummaryCache = new Dictionary<long, object>();

        internal void OnSummaryChanged()
        {
            summariesDirty = true;
            OnDataValuesChanged();
        }

        internal void EnsureSummariesCore() { if (!rebuilding) EnsureSummaries(); }

        void EnsureSummaries()
        {
            EnsureData();
            if (!summariesDirty) return;
            summariesDirty = false;
            groupSummaryCache.Clear();
            List<int> all = new List<int>(dataRows.Count);
            for (int h = 0; h < dataRows.Count; h++) all.Add(h);
            foreach (GridColumn c in columns.Items)
                foreach (GridColumnSummaryItem item in c.Summary)
                    item.SummaryValueCore = ComputeSummary(item, all, true, GridControl.InvalidRowHandle, -1);
        }

        /// <summary>The value of a column's total summary (its first summary item), computed over the rows that pass the filters.</summary>
        internal object GetTotalSummaryValue(GridColumnSummaryItem item) { EnsureSummaries(); return item.SummaryValueCore; }

        internal string GetTotalSummaryText(GridColumn column)
        {
            if (column == null || column.Summary.Count == 0) return "";
            EnsureSummaries();
            GridColumnSummaryItem item = column.Summary[0];
            return item.GetDisplayText(item.SummaryValueCore, false);
        }

        /// <summary>A group summary's value for a group row.</summary>
        internal object GetGroupSummaryValue(int rowHandle, GridGroupSummaryItem item)
        {
            EnsureSummaries();
            GroupRow g = GetGroup(rowHandle);
            if (g == null || item == null) return null;
            int idx = groupSummary.Count;
            for (int i = 0; i < groupSummary.Count; i++) if (groupSummary[i] == item) idx = i;
            long key = ((long)g.Handle << 20) ^ idx;
            object v;
            if (groupSummaryCache.TryGetValue(key, out v)) return v;
            v = ComputeSummary(item, g.DataRows, false, g.Handle, g.Level);
            groupSummaryCache[key] = v;
            return v;
        }

        internal string GetGroupSummaryDisplayText(int rowHandle, GridGroupSummaryItem item)
        {
            return item == null ? "" : item.GetDisplayText(GetGroupSummaryValue(rowHandle, item), false);
        }

        /// <summary>The group row's summaries not shown in footers, as "(a, b)" text.</summary>
        internal string GetGroupSummaryText(int rowHandle)
        {
            List<string> parts = new List<string>();
            foreach (GridSummaryItem i in groupSummary)
            {
                GridGroupSummaryItem gi = i as GridGroupSummaryItem;
                if (gi != null && gi.ShowInGroupColumnFooter == null) parts.Add(GetGroupSummaryDisplayText(rowHandle, gi));
            }
            return parts.Count == 0 ? "" : "(" + string.Join(", ", parts.ToArray()) + ")";
        }

        object SummaryFieldValue(int handle, string fieldName)
        {
            GridColumn c = columns.ColumnByFieldName(fieldName);
            return c != null ? GetSourceValue(dataRows[handle], c) : source.GetValue(dataRows[handle], fieldName);
        }

        object ComputeSummary(GridSummaryItem item, List<int> handles, bool total, int groupHandle, int level)
        {
            switch (item.SummaryType)
            {
                case SummaryItemType.None: return null;
                case SummaryItemType.Count: return handles.Count;
                case SummaryItemType.Custom:
                    {
                        CustomSummaryEventArgs e = new CustomSummaryEventArgs(GridControl.InvalidRowHandle, groupHandle, level, CustomSummaryProcess.Start, null, item, total);
                        RaiseCustomSummary(e);
                        foreach (int h in handles)
                        {
                            e.RowHandle = h;
                            e.SummaryProcess = CustomSummaryProcess.Calculate;
                            e.FieldValue = SummaryFieldValue(h, item.FieldName);
                            RaiseCustomSummary(e);
                        }
                        e.RowHandle = GridControl.InvalidRowHandle;
                        e.FieldValue = null;
                        e.SummaryProcess = CustomSummaryProcess.Finalize;
                        RaiseCustomSummary(e);
                        return e.TotalValue;
                    }
            }
            decimal sum = 0; int n = 0; object min = null, max = null;
            foreach (int h in handles)
            {
                object v = SummaryFieldValue(h, item.FieldName);
                if (v == null || v is DBNull) continue;
                if (item.SummaryType == SummaryItemType.Min || item.SummaryType == SummaryItemType.Max)
                {
                    if (min == null || CompareValues(v, min) < 0) min = v;
                    if (max == null || CompareValues(v, max) > 0) max = v;
                    n++;
                    continue;
                }
                decimal d;
                if (!ToDecimal(v, out d)) continue;
                sum += d; n++;
            }
            switch (item.SummaryType)
            {
                case SummaryItemType.Sum: return sum;
                case SummaryItemType.Average: return n == 0 ? null : sum / n;
                case SummaryItemType.Min: return min;
                case SummaryItemType.Max: return max;
            }
            return null;
        }

        static bool ToDecimal(object v, out decimal d)
        {
            d = 0;
            try
            {
                if (v is string) return decimal.TryParse((string)v, NumberStyles.Any, CultureInfo.CurrentCulture, out d);
                if (v is bool) { d = (bool)v ? 1 : 0; return true; }
                d = Convert.ToDecimal(v, CultureInfo.CurrentCulture);
                return true;
            }
            catch (FormatException) { return false; }
            catch (InvalidCastException) { return false; }
            catch (OverflowException) { return false; }
        }
    }
}
