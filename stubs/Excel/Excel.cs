// Stand-in for Microsoft.Office.Interop.Excel (Excel can't run here): the members func_save_XLS calls; .xls is written by NPOI.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlFileFormat
    {
        xlWorkbookNormal = -4143,
        xlTextWindows = 20,
        xlCSVWindows = 23
    }

    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();

        /// <summary>
        /// Does nothing in this stub, whereas Excel's Quit shuts the Excel application down.
        /// </summary>
        public void Quit()
        {
        }
    }

    public class Workbooks
    {
        public Workbook Add()
        {
            return new Workbook();
        }
    }

    public class Workbook
    {
        public object ActiveSheet { get; } = new Worksheet();

        public void SaveAs(string Filename, XlFileFormat FileFormat)
        {
            Range cells = ((Worksheet)ActiveSheet).Cells;
            if (!Path.HasExtension(Filename))
                Filename += FileFormat == XlFileFormat.xlWorkbookNormal ? ".xls" : FileFormat == XlFileFormat.xlCSVWindows ? ".csv" : ".txt";
            if (FileFormat == XlFileFormat.xlWorkbookNormal)
            {
                var book = new NPOI.HSSF.UserModel.HSSFWorkbook();
                var sheet = book.CreateSheet("Sheet1");
                foreach (var cell in cells.values)
                    (sheet.GetRow(cell.Key.Item1 - 1) ?? sheet.CreateRow(cell.Key.Item1 - 1)).CreateCell(cell.Key.Item2 - 1).SetCellValue(cell.Value.ToString());
                using (var file = File.Create(Filename))
                    book.Write(file);
                return;
            }
            string separator = FileFormat == XlFileFormat.xlCSVWindows ? "," : "\t";
            int rows = cells.values.Keys.Select(k => k.Item1).DefaultIfEmpty().Max();
            int columns = cells.values.Keys.Select(k => k.Item2).DefaultIfEmpty().Max();
            File.WriteAllLines(Filename, Enumerable.Range(1, rows).Select(r => string.Join(separator,
                Enumerable.Range(1, columns).Select(c => cells.values.TryGetValue(System.Tuple.Create(r, c), out object v) ? v.ToString() : ""))));
        }

        /// <summary>
        /// Ignores SaveChanges and closes nothing, unlike Excel.
        /// </summary>
        public void Close(object SaveChanges = null)
        {
        }
    }

    public class Worksheet
    {
        public Range Cells { get; } = new Range();
    }

    public class Range
    {
        internal Dictionary<System.Tuple<int, int>, object> values = new Dictionary<System.Tuple<int, int>, object>();

        /// <summary>
        /// Write-only here: Excel's Cells indexer returns a Range, while this stub only stores the
        /// assigned value.
        /// </summary>
        public object this[int RowIndex, int ColumnIndex]
        {
            set { values[System.Tuple.Create(RowIndex, ColumnIndex)] = value; }
        }
    }
}
