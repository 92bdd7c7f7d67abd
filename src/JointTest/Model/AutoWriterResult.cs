/*
 * Two classes with the same thirteen auto-properties, named for Hindi and English, each hold one
 * result. Neither computes or validates anything, so every value is whatever the caller assigns.
 */
namespace Typing_Master.JointTest.Model
{
    public class ResultHindi
    {
        public string content { get; set; }
        public int TotalChar { get; set; }
        public int time { get; set; }
        public string Lang { get; set; }
        public string FtName { get; set; }
        public int TotalWords { get; set; }
        public int Mistakes { get; set; }
        public int ExamType { get; set; }
        public int TestTime { get; set; }
        public int BackSpace { get; set; }
        /// <summary>
        /// A reference-type property, so it is null until assigned and readers must check before
        /// indexing it.
        /// </summary>
        public string[] HighLight { get; set; }
        public string ExamName { get; set; }
        public int ExtraChar { get; set; }
    }

    /// <summary>
    /// Has the same members as ResultHindi but is a separate type, so one can't be assigned to a
    /// variable of the other without copying each property.
    /// </summary>
    public class ResultEnglish
    {
        public string content { get; set; }
        public int TotalChar { get; set; }
        public int time { get; set; }
        public string Lang { get; set; }
        public string FtName { get; set; }
        public int TotalWords { get; set; }
        public int Mistakes { get; set; }
        public int ExamType { get; set; }
        public int TestTime { get; set; }
        public int BackSpace { get; set; }
        public string[] HighLight { get; set; }
        public string ExamName { get; set; }
        public int ExtraChar { get; set; }
    }
}
