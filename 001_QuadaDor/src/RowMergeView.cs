/*
 * Paints the cells of the named merge columns so that matching neighbours look like one cell. For
 * those cells OnCellPainting checks the rows above and below through SameCell, draws the bottom
 * border only where a run ends and draws the text only where it starts. It then marks the event
 * handled, so the default drawing is skipped. A run also breaks where the value in the first merge
 * column changes.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace QuadaDor
{
    /// <summary>
    /// 合并单元格的DataGridView：MergeColumnNames里的列，上下相邻、值相同（且第一个合并列的值也相同，
    /// 即同一张单据）的单元格画成一格，值只在第一行显示
    /// </summary>
    public class RowMergeView : DataGridView
    {
        private List<string> _mergecolumnname = new List<string>();

        /// <summary>
        /// 要合并的列名
        /// </summary>
        public List<string> MergeColumnNames
        {
            get { return _mergecolumnname; }
            // Null becomes an empty list, so the Contains check during painting never meets null.
            set { _mergecolumnname = value ?? new List<string>(); }
        }

        /// <summary>
        /// 合并列表头的背景色
        /// </summary>
        public Color MergeColumnHeaderBackColor { get; set; } = SystemColors.Control;

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            // Header cells (index -1), cells of other columns and cells that a CellPainting
            // handler already drew keep the default drawing.
            if (e.Handled || e.RowIndex < 0 || e.ColumnIndex < 0 || !_mergecolumnname.Contains(Columns[e.ColumnIndex].Name))
            {
                return;
            }
            bool sameAsUp = e.RowIndex > 0 && SameCell(e.RowIndex - 1, e.RowIndex, e.ColumnIndex);
            bool sameAsDown = e.RowIndex < RowCount - 1 && SameCell(e.RowIndex, e.RowIndex + 1, e.ColumnIndex);
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            using (Brush back = new SolidBrush(selected ? e.CellStyle.SelectionBackColor : e.CellStyle.BackColor))
            using (Pen line = new Pen(GridColor))
            {
                e.Graphics.FillRectangle(back, e.CellBounds);
                // No top line is drawn, so inside a run the only separator is the last cell's
                // bottom line.
                e.Graphics.DrawLine(line, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                if (!sameAsDown)
                {
                    e.Graphics.DrawLine(line, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                }
                if (!sameAsUp && e.FormattedValue != null)
                {
                    TextRenderer.DrawText(e.Graphics, e.FormattedValue.ToString(), e.CellStyle.Font, e.CellBounds,
                        selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
                }
            }
            e.Handled = true;
        }

        /// <summary>
        /// 两行在这一列和第一个合并列上的值都相同
        /// </summary>
        private bool SameCell(int row1, int row2, int column)
        {
            // The list is non-empty here because the caller found this column in it; if the first
            // name is not a grid column, only this column is compared.
            int first = Columns.Contains(_mergecolumnname[0]) ? Columns[_mergecolumnname[0]].Index : column;
            return Equals(Rows[row1].Cells[column].Value, Rows[row2].Cells[column].Value)
                && Equals(Rows[row1].Cells[first].Value, Rows[row2].Cells[first].Value);
        }
    }
}
