// Stand-in for the ERP framework's grid and the few C1FlexGrid types the page names (the maker's
// grid can't be had here), drawn by a Windows Forms DataGridView in virtual mode. Grid row 0 is the
// header, the other fixed rows come next, then the data rows of the bound table, then the footers.
// Grid column 0 is the fixed column, shown as the row headers.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Selneza.Asp.Windows.OneControls.FlexGrids.MergeSort;

namespace C1.Win.C1FlexGrid
{
    /// <summary>The values are those of DataGridViewContentAlignment, so the grid casts them.</summary>
    public enum TextAlignEnum { LeftCenter = 16, CenterCenter = 32, RightCenter = 64 }

    /// <summary>
    /// This style holds only TextAlign, which FlexGrid converts to and from a DataGridView
    /// alignment. C1FlexGrid's CellStyle also carries the cell's back and fore colours, font,
    /// format and border, and setting any of those in a handler will not compile against this stub.
    /// </summary>
    public class CellStyle
    {
        public TextAlignEnum TextAlign { get; set; }
    }

    public delegate void OwnerDrawCellEventHandler(object sender, OwnerDrawCellEventArgs e);

    /// <summary>
    /// Unlike C1FlexGrid's OwnerDrawCellEventArgs, which also hands the handler the Graphics, the
    /// cell Bounds and a Handled flag so it can paint the cell itself, this one carries only the
    /// row, the column and the style. A handler here can therefore change nothing but the alignment
    /// that FlexGrid reads back from Style after raising OwnerDrawCell.
    /// </summary>
    public class OwnerDrawCellEventArgs : EventArgs
    {
        public int Row { get; set; }
        public int Col { get; set; }
        public CellStyle Style { get; set; }
    }
}

namespace Selneza.Asp.Windows.OneControls.FlexGrids.MergeSort
{
    public enum CalcuEnums { SUM }
}

namespace Selneza.Asp.Windows.OneControls.FlexGrids
{
    public enum EndStyle { Repeat }

    public class FlexGrid : DataGridView
    {
        public class RowInfo { public int Fixed; }
        public class ColInfo { public int Count; }

        private object[,] fixedCells = new object[0, 0];
        private string[] names = new string[0];
        private int[] widths = new int[0];
        private string[] formats = new string[0];
        private int fixedCols;
        private int footerCount;
        private DataTable table;
        private readonly Dictionary<string, object> footerValues = new Dictionary<string, object>();
        private readonly Dictionary<string, HorizontalAlignment> footerAligns = new Dictionary<string, HorizontalAlignment>();

        public event OwnerDrawCellEventHandler OwnerDrawCell;

        public FlexGrid()
        {
            this.VirtualMode = true;
            this.ReadOnly = true;
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.Rows = new RowInfo();
            this.Cols = new ColInfo();
        }

        public new RowInfo Rows { get; private set; }
        public ColInfo Cols { get; private set; }
        public string UniqueID { get; set; }
        public bool EnableShowScroll { get { return this.ScrollBars != ScrollBars.None; } set { this.ScrollBars = value ? ScrollBars.Both : ScrollBars.None; } }
        public string[] MultiLanguageColumns { get; private set; }

        /// <summary>데이터 행 수 (고정 행과 합계 행 제외).</summary>
        public new int RowCount { get { return this.table == null ? 0 : this.table.Rows.Count; } }

        public new object DataSource
        {
            get { return this.table; }
            set
            {
                this.table = value as DataTable;
                this.Sync();
            }
        }

        /// <summary>고정 행의 셀.</summary>
        public new object this[int row, int col]
        {
            get { return this.fixedCells[row, col]; }
            set
            {
                this.fixedCells[row, col] = value;
                this.Sync();
            }
        }

        public void SetStart(int rows, int fixedRows, int cols, int fixedCols, bool editable)
        {
            this.Rows.Fixed = fixedRows;
            this.Cols.Count = cols;
            this.fixedCols = fixedCols;
            this.fixedCells = new object[fixedRows, cols];
            this.names = new string[cols];
            this.widths = new int[cols];
            this.formats = new string[cols];
            for (int c = 0; c < cols; c++)
                this.widths[c] = 100;
            this.footerCount = 0;
            this.footerValues.Clear();
            this.footerAligns.Clear();
            this.table = null;
            this.Sync();
        }

        public void SetColHeadName(string[] heads)
        {
            for (int i = 0; i < heads.Length; i++)
                this.fixedCells[0, i + this.fixedCols] = heads[i];
            this.Sync();
        }

        public void SetColStyle(int col, string name, int width, bool editable)
        {
            this.SetColStyle(col, name, width, editable, null, 0, false);
        }

        public void SetColStyle(int col, string name, int width, bool editable, string format, double length, bool signed)
        {
            this.names[col] = name;
            this.widths[col] = width;
            this.formats[col] = format;
            this.Sync();
        }

        public void SetFooterRowCount(int count)
        {
            this.footerCount = count;
            this.Sync();
        }

        public void SetFooter(int row, string name, CalcuEnums calc, HorizontalAlignment align)
        {
            this.footerAligns[row + "/" + name] = align;
        }

        public void SetFooterValue(int row, string name, object value)
        {
            this.footerValues[row + "/" + name] = value;
            this.Invalidate();
        }

        public void SetMultiLanguage(params string[] columns)
        {
            this.MultiLanguageColumns = columns;
        }

        public void SetEnd(EndStyle style)
        {
            this.Sync();
        }

        public void SetDataSource(DataTable dt)
        {
            this.DataSource = dt;
        }

        public void ClearRow()
        {
            this.DataSource = null;
        }

        public void Select(int row, string name, bool show)
        {
            this.CurrentCell = base[Array.IndexOf(this.names, name) - this.fixedCols, row - 1];
        }

        /// <summary>표시 열과 행 수를 배치에 맞춥니다.</summary>
        private void Sync()
        {
            int count = this.Cols.Count - this.fixedCols;
            while (this.Columns.Count > count)
                this.Columns.RemoveAt(this.Columns.Count - 1);
            while (this.Columns.Count < count)
                this.Columns.Add(new DataGridViewTextBoxColumn { SortMode = DataGridViewColumnSortMode.NotSortable });
            for (int c = 0; c < count; c++)
            {
                this.Columns[c].HeaderText = Convert.ToString(this.fixedCells[0, c + this.fixedCols]);
                this.Columns[c].Width = this.widths[c + this.fixedCols];
                this.Columns[c].DefaultCellStyle.Format = this.formats[c + this.fixedCols];
            }
            base.RowCount = Math.Max(this.Rows.Fixed - 1, 0) + this.RowCount + this.footerCount;
            this.Invalidate();
        }

        /// <summary>합계 행의 키 (footer/name), or null for a fixed or data row.</summary>
        private string FooterKey(int row, int col)
        {
            int footer = row - this.Rows.Fixed - this.RowCount;
            return footer < 0 ? null : footer + "/" + this.names[col];
        }

        /// <summary>그리드 행과 열의 값: fixed rows, then data rows, then footers.</summary>
        private object CellValue(int row, int col)
        {
            if (row < this.Rows.Fixed)
                return this.fixedCells[row, col];
            string footerKey = this.FooterKey(row, col);
            if (footerKey == null)
                return this.table.Columns.Contains(this.names[col] ?? "") ? this.table.Rows[row - this.Rows.Fixed][this.names[col]] : null;
            object value;
            return this.footerValues.TryGetValue(footerKey, out value) ? value : null;
        }

        protected override void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
        {
            e.Value = this.CellValue(e.RowIndex + 1, e.ColumnIndex + this.fixedCols);
            base.OnCellValueNeeded(e);
        }

        /// <summary>그리는 셀마다 OwnerDrawCell을 부르고, 정한 정렬을 씁니다.</summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex >= 0)
            {
                int col = e.ColumnIndex + this.fixedCols;
                string footerKey = this.FooterKey(e.RowIndex + 1, col);
                HorizontalAlignment align;
                if (footerKey != null && this.footerAligns.TryGetValue(footerKey, out align))
                    e.CellStyle.Alignment = align == HorizontalAlignment.Right ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
                else if (!string.IsNullOrEmpty(this.formats[col]))
                    e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                OwnerDrawCellEventArgs args = new OwnerDrawCellEventArgs { Row = e.RowIndex + 1, Col = col, Style = new CellStyle { TextAlign = (TextAlignEnum)e.CellStyle.Alignment } };
                if (this.OwnerDrawCell != null)
                    this.OwnerDrawCell(this, args);
                e.CellStyle.Alignment = (DataGridViewContentAlignment)args.Style.TextAlign;
            }
            base.OnCellPainting(e);
        }
    }
}
