// Host example: does Excel's part for the add-in on a machine without Excel. It creates the
// stand-in Excel Application with one worksheet, loads ThisAddIn with it, builds a ribbon strip
// from the XML the add-in's ribbon returns, and shows the worksheet as an editable grid whose
// selected block is Application.Selection. It stands in for Excel and is not part of the add-in.
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DalsaRen;
using Microsoft.Office.Core;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelHost
{
    internal static class Program
    {
        private const int RowCount = 200;
        private const int ColumnCount = 26;

        [STAThread]
        private static void Main()
        {
            var sheet = new Excel.Worksheet();
            var excel = new Excel.Application();
            var addIn = new ThisAddIn(excel);

            var grid = new DataGridView { Dock = DockStyle.Fill, VirtualMode = true, AllowUserToAddRows = false, RowHeadersWidth = 60 };
            for (int column = 0; column < ColumnCount; column++)
            {
                string letter = ((char)('A' + column)).ToString();
                grid.Columns.Add(letter, letter);
            }

            grid.RowCount = RowCount;
            foreach (DataGridViewRow row in grid.Rows)
            {
                row.HeaderCell.Value = (row.Index + 1).ToString();
            }

            grid.CellValueNeeded += (s, e) => e.Value = sheet.Cells[e.RowIndex + 1, e.ColumnIndex + 1].Value2;
            grid.CellValuePushed += (s, e) => sheet.Cells[e.RowIndex + 1, e.ColumnIndex + 1].Value2 = e.Value;
            sheet.Change += cell => grid.Invalidate();
            grid.SelectionChanged += (s, e) => excel.Selection = SelectedBlock(grid, sheet);

            var window = new Form { Text = "Book1 - Excel host example", Width = 1000, Height = 700 };
            window.Controls.Add(grid);
            window.Controls.Add(BuildRibbon(addIn.GetRibbon()));
            Application.Run(window);
        }

        /// <summary>
        /// One strip per ribbon: each tab's label, then a button per &lt;button&gt; that calls the
        /// ribbon object's method named by onAction, as Office does.
        /// </summary>
        private static ToolStrip BuildRibbon(IRibbonExtensibility ribbon)
        {
            var strip = new ToolStrip();
            foreach (XElement element in XDocument.Parse(ribbon.GetCustomUI("Microsoft.Excel.Workbook")).Descendants())
            {
                string label = (string)element.Attribute("label");
                if (element.Name.LocalName == "tab")
                {
                    strip.Items.Add(new ToolStripLabel(label + ":"));
                }
                else if (element.Name.LocalName == "button")
                {
                    string onAction = (string)element.Attribute("onAction");
                    strip.Items.Add(label, null, (s, e) => ribbon.GetType().GetMethod(onAction).Invoke(ribbon, new object[] { new RibbonControl() }));
                }
            }

            return strip;
        }

        private static Excel.Range SelectedBlock(DataGridView grid, Excel.Worksheet sheet)
        {
            var cells = grid.SelectedCells.Cast<DataGridViewCell>().ToList();
            if (cells.Count == 0)
            {
                return null;
            }

            int top = cells.Min(cell => cell.RowIndex);
            int left = cells.Min(cell => cell.ColumnIndex);
            return new Excel.Range(sheet, top + 1, left + 1, cells.Max(cell => cell.RowIndex) - top + 1, cells.Max(cell => cell.ColumnIndex) - left + 1);
        }

        private sealed class RibbonControl : IRibbonControl
        {
        }
    }
}
