using Typing_Master.Properties;

namespace Typing_Master
{
    /// <summary>
    /// RPSC LDC and IA exams, the passage already broken into lines: SSC's screen with the
    /// passage in one group. Online the exercise name is "other IA"; from Home it is the chosen
    /// paragraph, and Home has just saved the exam type.
    /// </summary>
    public class Form1 : SSC
    {
        public Form1(string content, string language, string minutes, string fontName, string exerciseName, int activate, int online, int examId)
            : base(content, language, minutes, fontName, activate, online, examId,
                  online == 1 ? exerciseName : Settings.Default.ExamType == "rb_ia" ? "IA" : "RPSC LDC")
        {
            this.Name = "Form1";
            this.Text = _examName + " - " + exerciseName;
            PlainLayout();
        }
    }
}
