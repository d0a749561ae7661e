// Stand-in for Excel's object model (Microsoft.Office.Interop.Excel), which only exists inside
// Excel on Windows: a worksheet holding its cells' values in memory, and ranges over it.
using System;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        /// <summary>The selected range, or null when nothing is selected.</summary>
        public object Selection { get; set; }
    }

    public class Worksheet
    {
        private readonly Dictionary<Tuple<int, int>, object> _values = new Dictionary<Tuple<int, int>, object>();

        /// <summary>Raised after a cell's value is written.</summary>
        public event Action<Range> Change;

        /// <summary>Every cell of the sheet, counted from A1.</summary>
        public Range Cells => new Range(this, 1, 1, 1048576, 16384);

        internal object GetValue(int row, int column)
        {
            _values.TryGetValue(Tuple.Create(row, column), out object value);
            return value;
        }

        internal void SetValue(Range cell, object value)
        {
            _values[Tuple.Create(cell.Row, cell.Column)] = value;
            Change?.Invoke(cell);
        }
    }

    public class Range
    {
        private readonly int _rows;
        private readonly int _columns;

        public Range(Worksheet worksheet, int row, int column, int rows, int columns)
            : this(worksheet, row, column, rows, columns, rows * columns)
        {
        }

        private Range(Worksheet worksheet, int row, int column, int rows, int columns, int count)
        {
            Worksheet = worksheet;
            Row = row;
            Column = column;
            _rows = rows;
            _columns = columns;
            Count = count;
        }

        public Worksheet Worksheet { get; }

        public int Row { get; }

        public int Column { get; }

        /// <summary>Cells for a plain range, rows for Rows, columns for Columns.</summary>
        public int Count { get; }

        public Range Rows => new Range(Worksheet, Row, Column, _rows, _columns, _rows);

        public Range Columns => new Range(Worksheet, Row, Column, _rows, _columns, _columns);

        public Range Cells => this;

        /// <summary>One cell, counted from this range's top-left cell.</summary>
        public Range this[int row, int column] => new Range(Worksheet, Row + row - 1, Column + column - 1, 1, 1);

        /// <summary>The top-left cell's raw value.</summary>
        public object Value2
        {
            get => Worksheet.GetValue(Row, Column);
            set => Worksheet.SetValue(this, value);
        }
    }
}
