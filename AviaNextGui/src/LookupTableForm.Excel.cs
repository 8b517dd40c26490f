using System;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace AviaNextGui
{
    public partial class LookupTableForm : Form
    {
        /// <summary>
        /// The workbook the last Excel export made.
        /// </summary>
        private Excel.Workbook excelWorkbook;

        /// <summary>
        /// Puts the table, as ToString gives it (product and system lines, the column names, then
        /// the rows the list shows), into the cells of a new workbook, one line per row and one
        /// tab-separated field per column from A1. Excel is then shown with the workbook unsaved.
        /// </summary>
        private void ExportToExcel()
        {
            Excel.Application excel = new Excel.Application();
            excelWorkbook = excel.Workbooks.Add(Excel.XlWBATemplate.xlWBATWorksheet);
            Excel.Worksheet worksheet = (Excel.Worksheet)excelWorkbook.Worksheets[1];
            worksheet.Name = "Lookup Table";

            string[] lines = ToString().Split(new string[] { "\r\n" }, StringSplitOptions.None);
            for (int row = 0; row < lines.Length; row++)
            {
                string[] fields = lines[row].Split('\t');
                for (int column = 0; column < fields.Length; column++)
                {
                    // Empty cells (the tab after the last field, empty TT/SHG/THG/Power values)
                    // are left alone.
                    if (fields[column] != "")
                    {
                        ((Excel.Range)worksheet.Cells[row + 1, column + 1]).Value2 = fields[column];
                    }
                }
            }
            worksheet.Columns.AutoFit();
            excel.Visible = true;
        }
    }
}
