/*
 * Builds Output.xlsx from Template.xlsx, sets cell C5's horizontal alignment to Right and then to
 * Left through a stored style reference, and checks that the stored reference and a fresh read of
 * range.Style report the same alignment, throwing on mismatch.
 */
using OfficeOpenXml;
using OfficeOpenXml.Style;
using System;
using System.IO;

namespace StyleIssue
{
    class Program
    {
        static void Main(string[] args)
        {
            using (ExcelPackage excelPackage = new ExcelPackage(new FileInfo("Output.xlsx"), new FileInfo("Template.xlsx")))
            {
                ExcelWorkbook workbook = excelPackage.Workbook;
                ExcelWorksheet worksheet = workbook.Worksheets[1];
                ExcelRange range = worksheet.Cells["C5"];
                range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;
                ExcelStyle style = range.Style;
                style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
                var excelHorizontalAlignment = style.HorizontalAlignment;
                // The throw skips Save, so Output.xlsx is written only when both reads agree.
                if (excelHorizontalAlignment != range.Style.HorizontalAlignment)
                {
                    throw new Exception("The expected value is : " + range.Style.HorizontalAlignment + " and the actual is: " + excelHorizontalAlignment);
                }
                excelPackage.Save();
            }
        }
    }
}
