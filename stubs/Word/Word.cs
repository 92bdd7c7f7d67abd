// Stand-in for Microsoft Office's Word interop assembly, which is a host program that can't be
// had on these machines. It holds only the two types MsWord (MsWord.cs) declares fields of; nothing
// in the program calls Word itself.
namespace Microsoft.Office.Interop.Word
{
    public interface Application
    {
    }

    public interface Document
    {
    }
}
