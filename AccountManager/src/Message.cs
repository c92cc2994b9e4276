namespace AccountManager
{
    /// <summary>
    /// The message a check of an imported Excel row leaves behind (why the row was refused).
    /// </summary>
    public class Message
    {
        public string Content = string.Empty;
    }
}
