/*
 * A ComboBox over a list of item names. Opening the list always refills it from the current text,
 * while typing refills it and opens it only when ShiFouChaZhao is true. Fill keeps the typed text
 * and the caret where they were after rebuilding the items.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace QuadaDor.UsersControls
{
    /// <summary>
    /// 消费项目下拉框：ShiFouChaZhao为true时，输入文字即按项目名查找，下拉列表列出找到的项目
    /// </summary>
    public class UcXiaoFeiItems : UserControl
    {
        private ComboBox cmb = new ComboBox();

        public UcXiaoFeiItems()
        {
            cmb.Dock = DockStyle.Fill;
            cmb.TextUpdate += delegate
            {
                if (ShiFouChaZhao)
                {
                    Fill();
                    // Opens the list only when something matches and some text is present, then
                    // restores the typed text with the caret at its end.
                    if (cmb.Items.Count > 0 && cmb.Text.Trim() != "" && !cmb.DroppedDown)
                    {
                        string text = cmb.Text;
                        cmb.DroppedDown = true;
                        cmb.Text = text;
                        cmb.SelectionStart = text.Length;
                    }
                }
            };
            cmb.DropDown += delegate { Fill(); };
            Controls.Add(cmb);
        }

        /// <summary>
        /// 消费项目
        /// </summary>
        public List<string> StrDataSourse { get; set; }
        /// <summary>
        /// 输入时是否查找
        /// </summary>
        public bool ShiFouChaZhao { get; set; }

        /// <summary>
        /// 框中的消费项目
        /// </summary>
        public string RellValueText
        {
            get { return cmb.Text; }
            set { cmb.Text = value; }
        }

        private void Fill()
        {
            if (StrDataSourse == null)
            {
                return;
            }
            string text = cmb.Text;
            int pos = cmb.SelectionStart;
            cmb.BeginUpdate();
            cmb.Items.Clear();
            foreach (string item in StrDataSourse)
            {
                // Matches anywhere in the name, ignoring case and the spaces around the typed
                // text, so empty text lists every item.
                if (item.IndexOf(text.Trim(), StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    cmb.Items.Add(item);
                }
            }
            cmb.EndUpdate();
            // The untrimmed text is put back, so spaces the user typed stay in the box.
            cmb.Text = text;
            cmb.SelectionStart = Math.Min(pos, text.Length);
        }
    }
}
