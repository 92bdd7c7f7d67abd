/*
 * Bundles an id with two strings, A and B, all assigned by its constructor.
 */
namespace Typing_Master
{
    public class ExcelData
    {
        public string A;
        public string B;
        public string id;
        public ExcelData(string _id, string _A, string _B)
        {
            id = _id;
            A = _A;
            B = _B;
        }
    }
}
