using System;
using System.Data.Common;
using System.Globalization;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace GALREVAN.BaseService.Common
{
    public static class Helper
    {
        /// <summary>
        /// Chuyển giá trị string có định dạng ngày tháng hỗ trợ các chuẩn như dd/MM/yyyy HH:mm:ss, dd/MM/yyyy, MM/dd/yyyy(type Us), yyyy-MM-ddTHH:mm:ss
        /// </summary>
        /// <param name="dateTimeStr"></param>
        /// <returns></returns>
        public static DateTime? TryParseDateTime(string dateTimeStr)
        {
            // The fallback's Substring throws on non-empty text shorter than ten characters; this
            // catch turns that into null.
            try
            {
                //tạo định dạng ngày dd/MM/yyyy
                CultureInfo provider = new CultureInfo("vi-vn");
                // Day-first pattern, so text like 03/04/2024 reads as 3 April rather than March 4.
                provider.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";

                DateTime dateTime;
                // On failure, the first ten characters are retried under the current culture,
                // which drops any time part.
                if (DateTime.TryParse(dateTimeStr, provider.DateTimeFormat, DateTimeStyles.None, out dateTime))
                    return dateTime;
                else if (!string.IsNullOrEmpty(dateTimeStr) && DateTime.TryParse(dateTimeStr.Substring(0, 10), out dateTime))
                {
                    return dateTime;
                }
                else
                    return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Convert cell value giá trị kiểu string
        /// </summary>
        /// <param name="cell"></param>
        /// <returns></returns>
        public static string ConvertCellValueToString(ICell cell)
        {
            if (cell is null) return string.Empty;

            string cellValue;
            // A formula cell is read by the type of its cached result.
            switch (cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType)
            {
                case CellType.String:
                    cellValue = cell.StringCellValue;
                    break;
                case CellType.Numeric:
                    // Date-formatted cells are numeric too; they come back as dd/MM/yyyy HH:mm:ss text,
                    // which TryParseDateTime reads.
                    if (DateUtil.IsCellDateFormatted(cell))
                        cellValue = cell.DateCellValue.Value.ToString("dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
                    else
                        cellValue = cell.NumericCellValue.ToString();
                    break;
                case CellType.Boolean:
                    cellValue = cell.BooleanCellValue.ToString();
                    break;
                case CellType.Blank:
                    cellValue = string.Empty;
                    break;
                // Error cells yield empty text.
                default:
                    cellValue = string.Empty;
                    break;
            }

            return cellValue;
        }


    }
}
