/*
 * Wraps a ComboBox that searches a DataTable as text is typed. Typing and opening the list both
 * call Fill, which rebuilds the items and the parallel rows list from rows in which any listed
 * column contains the text. Opening the list first raises GetPhone2, so a handler can replace
 * DtDataSourse before filling. On a committed pick the row is stored, the box shows the Rindex
 * column, and GetPhone receives the value of the JianIndex column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace launder.dqUserControl
{
    /// <summary>
    /// 选中一项后的回调：sender为该项检索列（JianIndex）的值
    /// </summary>
    public delegate object DelGetPhone(object sender, EventArgs e);

    /// <summary>
    /// 打开下拉列表时的回调（刷新数据源）
    /// </summary>
    public delegate object DelGetPhone2(object sender, EventArgs e);

    /// <summary>
    /// 带查找的下拉框：输入文字时按ClomnName各列查找DtDataSourse，下拉列表打开并列出找到的行，
    /// 选中后框中为Rindex列的值（如手机号），并以JianIndex列的值（如姓名）回调GetPhone
    /// </summary>
    public class UcComBox : UserControl
    {
        private ComboBox cmb = new ComboBox();
        /// <summary>
        /// Kept in step with cmb.Items: entry i is the row shown as item i, which is how a
        /// selection maps back to its row.
        /// </summary>
        private List<DataRow> rows = new List<DataRow>();

        /// <summary>
        /// 选中一项后
        /// </summary>
        public event DelGetPhone GetPhone;
        /// <summary>
        /// 打开下拉列表时
        /// </summary>
        public event DelGetPhone2 GetPhone2;

        public UcComBox()
        {
            cmb.Dock = DockStyle.Fill;
            cmb.TextUpdate += delegate
            {
                Fill();
                // After the list opens, the typed text is put back and the caret is moved to its
                // end, so typing can go on.
                if (rows.Count > 0 && cmb.Text.Trim() != "" && !cmb.DroppedDown)
                {
                    string text = cmb.Text;
                    cmb.DroppedDown = true;
                    cmb.Text = text;
                    cmb.SelectionStart = text.Length;
                }
            };
            cmb.DropDown += delegate
            {
                if (GetPhone2 != null)
                {
                    GetPhone2(this, EventArgs.Empty);
                }
                Fill();
            };
            cmb.SelectionChangeCommitted += cmb_SelectionChangeCommitted;
            // Forwards key and click events, so handlers attached to the user control receive
            // them.
            cmb.KeyDown += delegate (object sender, KeyEventArgs e) { OnKeyDown(e); };
            cmb.Click += delegate (object sender, EventArgs e) { OnClick(e); };
            Controls.Add(cmb);
        }

        /// <summary>
        /// 数据源
        /// </summary>
        public DataTable DtDataSourse { get; set; }
        /// <summary>
        /// 查找和显示的列
        /// </summary>
        public List<string> ClomnName { get; set; }
        /// <summary>
        /// 检索列（回调时传出）在ClomnName中的序号
        /// </summary>
        public int JianIndex { get; set; }
        /// <summary>
        /// 值列（选中后放在框中）在ClomnName中的序号
        /// </summary>
        public int Rindex { get; set; }
        /// <summary>
        /// 是否正在查找（窗体查会员时设置）
        /// </summary>
        public bool ShiFouChaZhao { get; set; }
        /// <summary>
        /// 选中的行
        /// </summary>
        public DataRow Rtn { get; set; }
        /// <summary>
        /// 选中项显示的文字
        /// </summary>
        public string ShowTextItem { get; set; }

        /// <summary>
        /// 框中的文字（值）
        /// </summary>
        public string RellValueText
        {
            get { return cmb.Text; }
            set { cmb.Text = value; }
        }

        private void Fill()
        {
            if (DtDataSourse == null || ClomnName == null)
            {
                return;
            }
            string text = cmb.Text.Trim();
            int pos = cmb.SelectionStart;
            rows.Clear();
            cmb.BeginUpdate();
            cmb.Items.Clear();
            foreach (DataRow row in DtDataSourse.Rows)
            {
                string item = "";
                // Empty search text matches every row; otherwise a row matches when any column
                // contains the text, ignoring case, so "138" matches a column value of
                // "13800001111".
                bool found = text == "";
                foreach (string col in ClomnName)
                {
                    string value = row[col].ToString();
                    // Values are joined with two spaces, so "a" and "b" give "a  b" once the
                    // trailing separator is trimmed.
                    item += value + "  ";
                    found = found || value.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0;
                }
                if (found)
                {
                    rows.Add(row);
                    cmb.Items.Add(item.Trim());
                }
            }
            cmb.EndUpdate();
            cmb.Text = text;
            // The caret is capped at the text length because the trimmed text can be shorter than
            // where the caret was.
            cmb.SelectionStart = Math.Min(pos, text.Length);
        }

        private void cmb_SelectionChangeCommitted(object sender, EventArgs e)
        {
            int i = cmb.SelectedIndex;
            // An index outside rows, such as -1 when nothing is selected, is ignored.
            if (i < 0 || i >= rows.Count)
            {
                return;
            }
            Rtn = rows[i];
            ShowTextItem = cmb.Items[i].ToString();
            string value = Rtn[ClomnName[Rindex]].ToString();
            object name = Rtn[ClomnName[JianIndex]];
            // Delayed through BeginInvoke because the ComboBox sets its own text from the selected
            // item after this event, which would overwrite a value written here.
            BeginInvoke(new MethodInvoker(delegate
            {
                cmb.Text = value;
                if (GetPhone != null)
                {
                    GetPhone(name, EventArgs.Empty);
                }
            }));
        }
    }
}
