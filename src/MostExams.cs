namespace Typing_Master
{
    /// <summary>
    /// Most, JA, DDC, RSSB LDC, VSSR, RSSB IA, IA, pnhHC and Steno exams: SSC's screen with the
    /// passage in one group. Steno passes the dictation's arguments too; its playback lives in
    /// the other part of this class, through StenoSetup.
    /// </summary>
    public partial class MostExams : SSC
    {
        int _mode;
        string _audioPath, _exerciseName, _lockSpeed;
        double _rate;

        public MostExams(string content, string language, string minutes, string fontName, int activate, string examType, int online, int examId, int mode = 0, string audioPath = "", string exerciseName = "", double rate = 1, string lockSpeed = "False")
            : base(content, language, minutes, fontName, activate, online, examId, examType)
        {
            this.Name = "MostExams";
            _mode = mode;
            _audioPath = audioPath;
            _exerciseName = exerciseName;
            _rate = rate;
            _lockSpeed = lockSpeed;
            PlainLayout();
            if (examType == "Steno")
            {
                StenoSetup();
            }
        }

        partial void StenoSetup();
    }
}
