/// <summary>
/// Internal class with one private string property, ColName, and an empty constructor.
/// </summary>
internal class ColHiden
{
    string ColName { get; set; }
    public ColHiden()
    {

    }
}
