/*
 * Supplies a fixed set of spreadsheet exercise entries and a native paragraph-format structure.
 * GetData builds 40 ExcelData2 records, cells H1 to H20 and then E1 to E20. Each record pairs a
 * target cell with two formulas over the range D1:D20 and a label for each formula. PARAFORMAT
 * uses the field order of the Win32 rich-edit paragraph-format structure, so that it can be
 * marshaled to native code.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Typing_Master
{
    public class AddData2
    {
        /// <summary>
        /// Builds a new list on every call, so a caller may change or reorder it without affecting
        /// later calls. Both column blocks repeat a seven-entry cycle: H8 matches H1 and E8 matches
        /// E1. The two blocks differ at positions 6 and 7 of the cycle; for example, H6 uses
        /// PRODUCT and MAX, while E6 uses SUM and MAX.
        /// </summary>
        public List<ExcelData2> GetData()
        {
            List<ExcelData2> cellData = new List<ExcelData2>()
            {
                new ExcelData2("H1", "=SUM(D1:D20)", "=AVERAGE(D1:D20)", "Sum", "Average"),
		        new ExcelData2("H2", "=MIN(D1:D20)", "=MAX(D1:D20)", "Minimum", "Maximum"),
		        new ExcelData2("H3", "=PRODUCT(D1:D20)", "=COUNT(D1:D20)", "Multipication", "Count"),
		        new ExcelData2("H4", "=AVERAGE(D1:D20)", "=MIN(D1:D20)", "Average", "Minimum"),
		        new ExcelData2("H5", "=SUM(D1:D20)", "=AVERAGE(D1:D20)", "Sum", "Average"),
		        new ExcelData2("H6", "=PRODUCT(D1:D20)", "=MAX(D1:D20)", "Multipication", "Maximum"),
		        new ExcelData2("H7", "=AVERAGE(D1:D20)", "=COUNT(D1:D20)", "Average", "Count"),
		        new ExcelData2("H8", "=SUM(D1:D20)", "=AVERAGE(D1:D20)", "Sum", "Average"),
		        new ExcelData2("H9", "=MIN(D1:D20)", "=MAX(D1:D20)", "Minimum", "Maximum"),
		        new ExcelData2("H10", "=PRODUCT(D1:D20)", "=COUNT(D1:D20)", "Multipication", "Count"),
		        new ExcelData2("H11", "=AVERAGE(D1:D20)", "=MIN(D1:D20)", "Average", "Minimum"),
		        new ExcelData2("H12", "=SUM(D1:D20)", "=AVERAGE(D1:D20)", "Sum", "Average"),
		        new ExcelData2("H13", "=PRODUCT(D1:D20)", "=MAX(D1:D20)", "Multipication", "Maximum"),
		        new ExcelData2("H14", "=AVERAGE(D1:D20)", "=COUNT(D1:D20)", "Average", "Count"),
		        new ExcelData2("H15", "=SUM(D1:D20)", "=AVERAGE(D1:D20)", "Sum", "Average"),
		        new ExcelData2("H16", "=MIN(D1:D20)", "=MAX(D1:D20)", "Minimum", "Maximum"),
		        new ExcelData2("H17", "=PRODUCT(D1:D20)", "=COUNT(D1:D20)", "Multipication", "Count"),
		        new ExcelData2("H18", "=AVERAGE(D1:D20)", "=MIN(D1:D20)", "Average", "Minimum"),
		        new ExcelData2("H19", "=SUM(D1:D20)", "=AVERAGE(D1:D20)", "Sum", "Average"),
		        new ExcelData2("H20", "=PRODUCT(D1:D20)", "=MAX(D1:D20)", "Multipication", "Maximum"),


		        new ExcelData2("E1", "=SUM(D1:D20)", "=AVERAGE(D1:D20)", "Sum", "Average"),
		        new ExcelData2("E2", "=MIN(D1:D20)", "=MAX(D1:D20)", "Minimum", "Maximum"),
		        new ExcelData2("E3", "=PRODUCT(D1:D20)", "=COUNT(D1:D20)", "Multipication", "Count"),
		        new ExcelData2("E4", "=AVERAGE(D1:D20)", "=MIN(D1:D20)", "Average", "Minimum"),
		        new ExcelData2("E5", "=SUM(D1:D20)", "=AVERAGE(D1:D20)", "Sum", "Average"),
		        new ExcelData2("E6", "=SUM(D1:D20)", "=MAX(D1:D20)", "Sum", "Maximum"),
		        new ExcelData2("E7", "=PRODUCT(D1:D20)", "=MIN(D1:D20)", "Multipication", "Minimum"),
		        new ExcelData2("E8", "=SUM(D1:D20)", "=AVERAGE(D1:D20)", "Sum", "Average"),
		        new ExcelData2("E9", "=MIN(D1:D20)", "=MAX(D1:D20)", "Minimum", "Maximum"),
		        new ExcelData2("E10", "=PRODUCT(D1:D20)", "=COUNT(D1:D20)", "Multipication", "Count"),
		        new ExcelData2("E11", "=AVERAGE(D1:D20)", "=MIN(D1:D20)", "Average", "Minimum"),
		        new ExcelData2("E12", "=SUM(D1:D20)", "=AVERAGE(D1:D20)", "Sum", "Average"),
		        new ExcelData2("E13", "=SUM(D1:D20)", "=MAX(D1:D20)", "Sum", "Maximum"),
		        new ExcelData2("E14", "=PRODUCT(D1:D20)", "=MIN(D1:D20)", "Multipication", "Minimum"),
		        new ExcelData2("E15", "=SUM(D1:D20)", "=AVERAGE(D1:D20)", "Sum", "Average"),
		        new ExcelData2("E16", "=MIN(D1:D20)", "=MAX(D1:D20)", "Minimum", "Maximum"),
		        new ExcelData2("E17", "=PRODUCT(D1:D20)", "=COUNT(D1:D20)", "Multipication", "Count"),
		        new ExcelData2("E18", "=AVERAGE(D1:D20)", "=MIN(D1:D20)", "Average", "Minimum"),
		        new ExcelData2("E19", "=SUM(D1:D20)", "=AVERAGE(D1:D20)", "Sum", "Average"),
		        new ExcelData2("E20", "=SUM(D1:D20)", "=MAX(D1:D20)", "Sum", "Maximum"),

            };

            // Order is H1 to H20 followed by E1 to E20, so index 0 is H1 and index 20 is E1.
            return cellData;



        }
    }

    /// <summary>
    /// Plain holder with public fields. The constructor copies its arguments without checking them.
    /// </summary>
    public class ExcelData2
    {
        /// <summary>
        /// Cell reference such as "H3" or "E17".
        /// </summary>
        public string id;
        /// <summary>
        /// Formula text that starts with "=" and always reads D1:D20 in the shown data.
        /// </summary>
        public string Formula1;
        public string Formula2;
        /// <summary>
        /// Label for Formula1; in every entry it names that formula's function, with
        /// "Multipication" paired with PRODUCT.
        /// </summary>
        public string f1Str;
        /// <summary>
        /// Label for Formula2, matching it the same way f1Str matches Formula1.
        /// </summary>
        public string f2Str;

        public ExcelData2(string _id, string _Formula1, string _Formula2,string _f1Str, string _f2Str)
        {
            this.id = _id;
            this.Formula1 = _Formula1;
            this.Formula2 = _Formula2;
            this.f1Str = _f1Str;
            this.f2Str = _f2Str;
        }
    }

    /// <summary>
    /// A C# struct lays out its fields sequentially by default, so native code reads these fields
    /// in declaration order. Reordering or retyping a field changes that layout.
    /// </summary>
    public struct PARAFORMAT
    {
        /// <summary>
        /// The Win32 convention is that the caller sets this to the struct's marshaled size, for
        /// example Marshal.SizeOf(typeof(PARAFORMAT)), before passing it to native code.
        /// </summary>
        public int cbSize;
        /// <summary>
        /// Bit flags that tell the native side which of the following fields to read or fill.
        /// </summary>
        public uint dwMask;
        public short wNumbering;
        public short wReserved;
        public int dxStartIndent;
        public int dxRightIndent;
        public int dxOffset;
        public short wAlignment;
        public short cTabCount;
        /// <summary>
        /// Marshaled as an inline array of exactly 32 ints. An array with another length does not
        /// match SizeConst and can fail or lose data when marshaled.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public int[] rgxTabs;
        public int dySpaceBefore;
        public int dySpaceAfter;
        public int dyLineSpacing;
        public short sStyle;
        /// <summary>
        /// Single byte, so together with bOutlineLevel it fills the same two bytes as one short.
        /// </summary>
        public byte bLineSpacingRule;
        public byte bOutlineLevel;
        public short wShadingWeight;
        public short wShadingStyle;
        public short wNumberingStart;
        public short wNumberingStyle;
        public short wNumberingTab;
        public short wBorderSpace;
        public short wBorderWidth;
        /// <summary>
        /// Last field; its end, together with any padding, decides the size that cbSize reports.
        /// </summary>
        public short wBorders;
    }
}
