/*
 * Checks two helpers against fixed inputs under the en-US culture: date text to a nullable
 * DateTime, and an NPOI cell of each kind to its display text.
 */
using System.Globalization;
using GALREVAN.BaseService.Common;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;

namespace GALREVAN.BaseService.Tests
{
    /// <summary>
    /// Tests of the helpers, one row per branch.
    /// </summary>
    public class HelperTests
    {
        /// <summary>
        /// Expected strings use the invariant format yyyy-MM-dd HH:mm:ss, and a null expected value
        /// means no date is read.
        /// </summary>
        [Theory]
        [InlineData("03/04/2024 10:20:30", "2024-04-03 10:20:30")]
        [InlineData("12/31/2024 10:20:30", "2024-12-31 00:00:00")]
        [InlineData(null, null)]
        [InlineData("abc", null)]
        [InlineData("not a date at all", null)]
        public void TryParseDateTime_ReadsDateOrNull(string text, string expected)
        {
            // Pins the culture so results do not vary by machine; the first row expects 03/04 to
            // be read day first, as 3 April.
            CultureInfo.CurrentCulture = new CultureInfo("en-US");
            Assert.Equal(expected, Helper.TryParseDateTime(text)?.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
        }

        [Theory]
        [InlineData(0, "abc")]
        [InlineData(1, "1.5")]
        [InlineData(2, "")]
        [InlineData(3, "True")]
        [InlineData(4, "")]
        [InlineData(5, "03/04/2024 10:20:30")]
        [InlineData(6, "3")]
        public void ConvertCellValueToString_ReadsEachCellType(int column, string expected)
        {
            CultureInfo.CurrentCulture = new CultureInfo("en-US");
            // Columns: string, numeric, blank, boolean, none at 4, date-formatted numeric, formula.
            IRow row = new XSSFWorkbook().CreateSheet().CreateRow(0);
            row.CreateCell(0).SetCellValue("abc");
            row.CreateCell(1).SetCellValue(1.5);
            row.CreateCell(2);
            row.CreateCell(3).SetCellValue(true);
            ICell date = row.CreateCell(5);
            date.SetCellValue(new System.DateTime(2024, 4, 3, 10, 20, 30));
            date.CellStyle = row.Sheet.Workbook.CreateCellStyle();
            date.CellStyle.DataFormat = 14;
            // Column 6 doubles B1, so once EvaluateAll caches its result the expected text is 3,
            // from 1.5 × 2.
            row.CreateCell(6).SetCellFormula("B1*2");
            row.Sheet.Workbook.GetCreationHelper().CreateFormulaEvaluator().EvaluateAll();
            // Column 4 was never created, so GetCell returns null there and the helper is expected
            // to give an empty string.
            Assert.Equal(expected, Helper.ConvertCellValueToString(row.GetCell(column)));
        }
    }
}
