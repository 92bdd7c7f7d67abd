namespace Typing_Master
{
    public class MangalConvert
    {
        public string ConvertGAIL(char key)
        {
            return key.ToString();
        }
    }
}
