/*
 * Opens the .xlsx workbook named by the first argument, walks every row of its first sheet and
 * prints each cell's text followed by a tab, adding the parsed date in brackets when the text
 * reads as one. Each row adds one to the model's TotalRecords, which is printed after the last
 * row.
 */
#:project ../src/GALREVAN.BaseService.csproj
using System;
using System.IO;
using GALREVAN.BaseService.Common;
using GALREVAN.BaseService.Models;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace GALREVAN.BaseService.Example
{
    /// <summary>
    /// Prints each cell of a workbook's first sheet, with the dates read, and the total of rows.
    /// </summary>
    public static class ImportExample
    {
        public static int Main(string[] args)
        {
            // With no path, usage goes to standard error and the exit code is 1; a finished run
            // returns 0.
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: dotnet run example/ImportExample.cs -- book.xlsx");
                return 1;
            }

            using FileStream file = File.OpenRead(args[0]);
            ValidateImportModel model = new ValidateImportModel { Workbook = new XSSFWorkbook(file) };
            foreach (IRow row in model.Workbook.GetSheetAt(0))
            {
                foreach (ICell cell in row)
                {
                    string text = Helper.ConvertCellValueToString(cell);
                    DateTime? date = Helper.TryParseDateTime(text);
                    Console.Write(date.HasValue ? $"{text} ({date:yyyy-MM-dd HH:mm:ss})\t" : $"{text}\t");
                }
                Console.WriteLine();
                model.TotalRecords++;
            }
            Console.WriteLine($"TotalRecords: {model.TotalRecords}");
            return 0;
        }
    }
}
