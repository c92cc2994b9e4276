/// <summary>
/// Wraps one column-name string whose field and property are both private.
/// </summary>
internal class ColHiden
{
    private string colName;

    private string ColName
    {
        get { return colName; }
        set { colName = value; }
    }

    public ColHiden()
    {
    }
}
