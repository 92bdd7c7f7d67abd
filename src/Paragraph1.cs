namespace Typing_Master
{
    /// <summary>
    /// Paragraph exams (RAJHC, BIS, CRPF, NTPC): SSC's screen with the passage in one group.
    /// </summary>
    public class Paragraph1 : SSC
    {
        public Paragraph1(string content, string language, string minutes, string fontName, int activate, int online, int examId, string examName, string extra1 = "", string extra2 = "")
            : base(content, language, minutes, fontName, activate, online, examId, examName)
        {
            // Home looks for an open exam page by this name.
            this.Name = "Paragraph";
            PlainLayout();
        }
    }
}
