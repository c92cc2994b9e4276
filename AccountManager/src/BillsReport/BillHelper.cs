/*
 * Builds the SQL that stores and reads the layout of bill report fields in the Billreport_info
 * table, keyed by field name and a bill type such as BillType.A4 or A5. Each CreateUpdateQuery
 * overload turns one kind of layout object into an UPDATE statement. Header, Detail and DetailCell
 * rows are always written hidden with no bold or italic, while a FieldControl writes its real
 * position, size, font style and visibility. LoadControls reads the same columns back for one
 * type, and FieldLabel carries one such row and appends it to a DataTable under the same column
 * names.
 */
using System;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using System.Data;
using Utils;
using System.Windows.Forms;
using System.Drawing;

namespace AccountManager.BillsReport
{
    public class BillHelper
    {
        /// <summary>
        /// Doubles each single quote so a name or type stays one SQL string literal, e.g. O'Neil
        /// becomes O''Neil; null stays null, which string.Format writes as an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Writes the control's location and size as they stand, unlike the overload that takes a
        /// grid; the row is matched on both Name_CD and Type, so one name can have a separate row
        /// for each Type value.
        /// </summary>
        public static string CreateUpdateQuery(FieldControl obj, string type)
        {
            // ISHIDDEN is written as "0" for a visible field and "1" otherwise; bold and italic come from the
            // control's font as "1" or "0".
            string ret = string.Format("UPDATE Billreport_info set X={0},Y={1},Width={2},Height={3},ISBOLD='{4}',ISITALIC='{5}',ISHIDDEN='{6}' where Name_CD='{7}' and Type='{8}';",
                                    obj.Location.X.ToString(), obj.Location.Y.ToString(), obj.Width.ToString(), obj.Height.ToString(),obj.Font.Bold ? "1" : "0", obj.Font.Italic ? "1" : "0", obj.IsVisible ? "0" : "1",EscapeSql(obj.Name), EscapeSql(type));

            return ret;
        }
        /// <summary>
        /// Stores Y relative to the bottom of gridControlSub instead of the form: a control at
        /// Y=500 under a grid with Top=100 and Height=300 gets 500-400=100, while one at Y=350
        /// gives -50, which is clamped to 0. The clamped value is also written back to
        /// obj.Location, so the control itself moves, and a second call subtracts the grid bottom
        /// again.
        /// </summary>
        public static string CreateUpdateQuery(FieldControl obj, HideableGroupRowFooters.MyGridControl gridControlSub, string type)
        {
            int Y = obj.Location.Y - (gridControlSub.Top + gridControlSub.Height);

            if (Y < 0)
                Y = 0;

            obj.Location = new Point(obj.Location.X, Y);

            string ret = string.Format("UPDATE Billreport_info set X={0},Y={1},Width={2},Height={3},ISBOLD='{4}',ISITALIC='{5}',ISHIDDEN='{6}' where Name_CD='{7}' and Type='{8}';",
                                        obj.Location.X.ToString(), Y, obj.Width.ToString(), obj.Height.ToString(), obj.Font.Bold ? "1" : "0", obj.Font.Italic ? "1" : "0", obj.IsVisible ? "0" : "1", EscapeSql(obj.Name), EscapeSql(type));

            return ret;
        }

        /// <summary>
        /// A DetailCell carries only a name and a Weight, so Weight goes into Width and every other
        /// number is 0.
        /// </summary>
        public static string CreateUpdateQuery(DetailCell obj, string type)
        {
            string ret = string.Format("UPDATE Billreport_info set X={0},Y={1},Width={2},Height={3},ISBOLD='{4}',ISITALIC='{5}',ISHIDDEN='{6}' where Name_CD='{7}' and Type='{8}';",
                                    0, 0, obj.Weight, 0, "0", "0", "1", EscapeSql(obj.xrName), EscapeSql(type));

            return ret;
        }
        /// <summary>
        /// Only Height is kept for a Header; position and width are written as 0.
        /// </summary>
        public static string CreateUpdateQuery(Header obj, string type)
        {
            string ret = string.Format("UPDATE Billreport_info set X={0},Y={1},Width={2},Height={3},ISBOLD='{4}',ISITALIC='{5}',ISHIDDEN='{6}' where Name_CD='{7}' and Type='{8}';",
                                    0, 0, 0, obj.Height, "0", "0", "1", EscapeSql(obj.xrName), EscapeSql(type));

            return ret;
        }
        /// <summary>
        /// Detail keeps its position and size, but like Header and DetailCell it is always written
        /// hidden and without bold or italic.
        /// </summary>
        public static string CreateUpdateQuery(Detail obj, string type)
        {
            string ret = string.Format("UPDATE Billreport_info set X={0},Y={1},Width={2},Height={3},ISBOLD='{4}',ISITALIC='{5}',ISHIDDEN='{6}' where Name_CD='{7}' and Type='{8}';",
                                    obj.X, obj.Y, obj.Width, obj.Height, "0", "0", "1", EscapeSql(obj.xrName), EscapeSql(type));

            return ret;
        }

        /// <summary>
        /// Static, so one value of each is shared by every caller in the process; nothing in this
        /// class sets or reads these two fields.
        /// </summary>
        public static  FieldControl CurrentControl = null;
        public static  Control SelectedControl = null;

        /// <summary>
        /// Returns the rows of one bill type sorted by Name_cd through the shared Net_Procedur
        /// instance; apart from id, the selected columns are the ones FieldLabel.ToDataRow fills.
        /// </summary>
        public  static DataSet LoadControls(string type)
        {
            string sql = string.Format("Select id,NAME_CD,X,Y,WIDTH,HEIGHT,ISINDETAIL,TYPE,ISBOLD,ISITALIC,ISHIDDEN from billreport_info where Type='{0}' order by Name_cd ",EscapeSql(type));
            return BaseSingleton<Net_Procedur>.Instance.execute(sql);
        }
    }

    /// <summary>
    /// String codes stored in the Type column and passed as the type argument of the queries above.
    /// </summary>
    public class BillType
    {
        public const string A4 = "4";
        public const string A5 = "5";
    }
    /// <summary>
    /// Name and weight of one detail cell, persisted through CreateUpdateQuery(DetailCell, ...) or
    /// FieldLabel(DetailCell, ...).
    /// </summary>
    public class DetailCell
    {
        private string _xrName;
        private double _Weight;

        public string xrName
        {
            get { return _xrName; }
            set { _xrName = value; }
        }

        public double Weight
        {
            get { return _Weight; }
            set { _Weight = value; }
        }

        public DetailCell()
        { }
        public DetailCell(string _xrName, double _Weight)
        {
            this.xrName = _xrName;
            this.Weight = _Weight;
        }

     
    }
    /// <summary>
    /// Name and height of a header band, the only size a header keeps in Billreport_info.
    /// </summary>
    public class Header
    {
        private string _xrName;
        private double _Height;

        public string xrName
        {
            get { return _xrName; }
            set { _xrName = value; }
        }

        public double Height
        {
            get { return _Height; }
            set { _Height = value; }
        }

        public Header()
        { }
        public Header(string _xrName, double _Height)
        {
            this.xrName = _xrName;
            this.Height = _Height;
        }
    }
    /// <summary>
    /// Name, position and size of a detail area, all held as whole numbers, whereas FieldLabel
    /// holds them as doubles.
    /// </summary>
    public class Detail
    {
        private int _X;
        private int _Y;
        private string _xrName;
        private int _Width;
        private int _Height;

        public int X
        {
            get { return _X; }
            set { _X = value; }
        }
        public int Y
        {
            get { return _Y; }
            set { _Y = value; }
        }
        public string xrName
        {
            get { return _xrName; }
            set { _xrName = value; }
        }

        public int Width
        {
            get { return _Width; }
            set { _Width = value; }
        }

        public int Height
        {
            get { return _Height; }
            set { _Height = value; }
        }

        public Detail()
        { }
        public Detail(string _xrName, int width, int _Height, int x, int y)
        {
            this.xrName = _xrName;
            this.Height = _Height;
            this.Width = width;
            this.X = x;
            this.Y = y;
        }
    }
    /// <summary>
    /// One Billreport_info row in memory. InDetail, isBoll, isItalic and isHidden are the strings
    /// "1" or "0" rather than booleans, matching what CreateUpdateQuery writes, and every
    /// constructor sets InDetail to "0".
    /// </summary>
    public class FieldLabel
    {
        private string _Name;
        private double _X;
        private double _Y;
        private double _Width;
        private double _Height;
        private string _InDetail;
        private string _Type;

        private string _isBoll;
        private string _isItalic;
        private string _isHidden;


        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        public double X
        {
            get { return _X; }
            set { _X = value; }
        }
        public double Y
        {
            get { return _Y; }
            set { _Y = value; }
        }

        public double Width
        {
            get { return _Width; }
            set { _Width = value; }
        }

        public double Height
        {
            get { return _Height; }
            set { _Height = value; }
        }

        public string InDetail
        {
            get { return _InDetail; }
            set { _InDetail = value; }
        }

        public string Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        public string isBoll
        {
            get { return _isBoll; }
            set { _isBoll = value; }
        }

        public string isItalic
        {
            get { return _isItalic; }
            set { _isItalic = value; }
        }

        public string isHidden
        {
            get { return _isHidden; }
            set { _isHidden = value; }
        }

        /// <summary>
        /// The Header, Detail and DetailCell constructors give the same values as the matching
        /// CreateUpdateQuery overloads: hidden, not bold or italic, with 0 for whatever the source
        /// does not carry.
        /// </summary>
        public FieldLabel(Header control, string type)
        {
            this.Name = control.xrName;
            this.X = 0;
            this.Y = 0;
            this.Width = 0;
            this.Height = control.Height;
            this.InDetail = "0";
            this.Type = type;

            this.isBoll = "0";
            this.isItalic = "0";
            this.isHidden = "1";
        }
        public FieldLabel(Detail control, string type)
        {
            this.Name = control.xrName;
            this.X =control.X;
            this.Y = control.Y;
            this.Width = control.Width;
            this.Height = control.Height;
            this.InDetail = "0";
            this.Type = type;

            this.isBoll = "0";
            this.isItalic = "0";
            this.isHidden = "1";
        }
        public FieldLabel(DetailCell control, string type)
        {
            this.Name = control.xrName;
            this.X = 0;
            this.Y = 0;
            this.Width = control.Weight;
            this.Height = 0;
            this.InDetail = "0";
            this.Type = type;

            this.isBoll = "0";
            this.isItalic = "0";
            this.isHidden = "1";
        }
		
		 /// <summary>
		 /// Reads bold and italic from TextBold and TextItalic, where CreateUpdateQuery reads the
		 /// control's Font; a visible control gives isHidden "0".
		 /// </summary>
		 public FieldLabel(FieldControl control, string type)
        {
            this.Name = control.Name;
            this.X = control.Location.X;
            this.Y = control.Location.Y;
            this.Width = control.Width;
            this.Height = control.Height;
            this.InDetail = "0";
            this.Type = type;

            this.isBoll = control.TextBold ? "1" : "0";
            this.isItalic = control.TextItalic ? "1" : "0";
            this.isHidden =  control.IsVisible ? "0" : "1";
        }
		
		
        /// <summary>
        /// Adds one row to tb, which must already have the ten named columns or the indexer
        /// assignments throw; values are copied unchanged, so a FieldControl's form coordinates are
        /// stored as they are.
        /// </summary>
        public void ToDataRow(System.Data.DataTable tb)
        {
            DataRow r = tb.NewRow();
            r["NAME_CD"] = this.Name;
            r["X"] = this.X;
            r["Y"] = this.Y;
            r["WIDTH"] = this.Width;
            r["HEIGHT"] = this.Height;
            r["ISINDETAIL"] = this.InDetail;
            r["TYPE"] = this.Type;
            r["ISBOLD"] = this.isBoll;
            r["ISITALIC"] = this.isItalic;
            r["ISHIDDEN"] = this.isHidden;
            tb.Rows.Add(r);
        }

        /// <summary>
        /// Like CreateUpdateQuery with a grid, this makes Y relative to the bottom of
        /// gridControlSub: Y=500 with Top=100 and Height=300 gives 100. this.Y keeps the unclamped
        /// offset, so a label above the grid bottom holds a negative Y while the row gets 0, and a
        /// second call subtracts the grid bottom again.
        /// </summary>
        public void ToDataRow(System.Data.DataTable tb, HideableGroupRowFooters.MyGridControl gridControlSub)
        {
            double Y = this.Y - (gridControlSub.Top + gridControlSub.Height);
            this.Y = Y;
            if (Y < 0)
                Y = 0;

            DataRow r = tb.NewRow();
            r["NAME_CD"] = this.Name;
            r["X"] = this.X;
            r["Y"] = Y;
            r["WIDTH"] = this.Width;
            r["HEIGHT"] = this.Height;
            r["ISINDETAIL"] = this.InDetail;
            r["TYPE"] = this.Type;
            r["ISBOLD"] = this.isBoll;
            r["ISITALIC"] = this.isItalic;
            r["ISHIDDEN"] = this.isHidden;
            tb.Rows.Add(r);
        }

       
    }

}
