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
        [Theory]
        [InlineData("03/04/2024 10:20:30", "2024-04-03 10:20:30")]
        [InlineData("12/31/2024 10:20:30", "2024-12-31 00:00:00")]
        [InlineData(null, null)]
        [InlineData("abc", null)]
        [InlineData("not a date at all", null)]
        public void TryParseDateTime_ReadsDateOrNull(string text, string expected)
        {
            CultureInfo.CurrentCulture = new CultureInfo("en-US");
            Assert.Equal(expected, Helper.TryParseDateTime(text)?.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
        }

        [Theory]
        [InlineData(0, "abc")]
        [InlineData(1, "1.5")]
        [InlineData(2, "")]
        [InlineData(3, "")]
        [InlineData(4, "")]
        public void ConvertCellValueToString_ReadsEachCellType(int column, string expected)
        {
            CultureInfo.CurrentCulture = new CultureInfo("en-US");
            // Columns: string, numeric, blank, boolean, and none at 4.
            IRow row = new XSSFWorkbook().CreateSheet().CreateRow(0);
            row.CreateCell(0).SetCellValue("abc");
            row.CreateCell(1).SetCellValue(1.5);
            row.CreateCell(2);
            row.CreateCell(3).SetCellValue(true);
            Assert.Equal(expected, Helper.ConvertCellValueToString(row.GetCell(column)));
        }
    }
}
