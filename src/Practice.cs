namespace Typing_Master
{
    /// <summary>
    /// Practice: SSC's screen with no time limit; the typing is checked every second and nothing
    /// is saved.
    /// </summary>
    public class Practice : SSC
    {
        public Practice(string content, string fontName, int activate, int online)
            : base(content, fontName, "0", fontName, activate, online, 0, "Practice")
        {
            this.Name = "Practice";
            PlainLayout();
        }
    }
}
