// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using DevExpress.Utils;

namespace DevExpress.XtraVerticalGrid
{
    /// <summary>The look of the parts of a vertical grid.</summary>
    public partial class VGridAppearanceCollection
    {
        readonly AppearanceObject category = new AppearanceObject { Name = "Category" };
        public AppearanceObject Category { get { return category; } }
        readonly AppearanceObject categoryExpandButton = new AppearanceObject { Name = "CategoryExpandButton" };
        public AppearanceObject CategoryExpandButton { get { return categoryExpandButton; } }
        readonly AppearanceObject disabledRecordValue = new AppearanceObject { Name = "DisabledRecordValue" };
        public AppearanceObject DisabledRecordValue { get { return disabledRecordValue; } }
        readonly AppearanceObject disabledRow = new AppearanceObject { Name = "DisabledRow" };
        public AppearanceObject DisabledRow { get { return disabledRow; } }
        readonly AppearanceObject expandButton = new AppearanceObject { Name = "ExpandButton" };
        public AppearanceObject ExpandButton { get { return expandButton; } }
        readonly AppearanceObject fixedLine = new AppearanceObject { Name = "FixedLine" };
        public AppearanceObject FixedLine { get { return fixedLine; } }
        readonly AppearanceObject hideSelectionRow = new AppearanceObject { Name = "HideSelectionRow" };
        public AppearanceObject HideSelectionRow { get { return hideSelectionRow; } }
        readonly AppearanceObject horzLine = new AppearanceObject { Name = "HorzLine" };
        public AppearanceObject HorzLine { get { return horzLine; } }
        readonly AppearanceObject modifiedRow = new AppearanceObject { Name = "ModifiedRow" };
        public AppearanceObject ModifiedRow { get { return modifiedRow; } }
        readonly AppearanceObject pressedRow = new AppearanceObject { Name = "PressedRow" };
        public AppearanceObject PressedRow { get { return pressedRow; } }
        readonly AppearanceObject recordValue = new AppearanceObject { Name = "RecordValue" };
        public AppearanceObject RecordValue { get { return recordValue; } }
        readonly AppearanceObject rowHeaderPanel = new AppearanceObject { Name = "RowHeaderPanel" };
        public AppearanceObject RowHeaderPanel { get { return rowHeaderPanel; } }
        readonly AppearanceObject focusedRow = new AppearanceObject { Name = "FocusedRow" };
        public AppearanceObject FocusedRow { get { return focusedRow; } }
        readonly AppearanceObject focusedCell = new AppearanceObject { Name = "FocusedCell" };
        public AppearanceObject FocusedCell { get { return focusedCell; } }
        readonly AppearanceObject focusedRecord = new AppearanceObject { Name = "FocusedRecord" };
        public AppearanceObject FocusedRecord { get { return focusedRecord; } }
        readonly AppearanceObject vertLine = new AppearanceObject { Name = "VertLine" };
        public AppearanceObject VertLine { get { return vertLine; } }
        readonly AppearanceObject empty = new AppearanceObject { Name = "Empty" };
        public AppearanceObject Empty { get { return empty; } }
    }
}
