using System.Collections.Generic;
using System.Windows.Forms;

namespace QuadaDor.Koubeibi
{
    /// <summary>
    /// 查到多个会员时选择一个（即Frmxuanzevip），ID为所选会员的ID
    /// </summary>
    public class FrmVipsel : Frmxuanzevip
    {
        /// <summary>
        /// 可选的会员
        /// </summary>
        public List<MRMFMDL.VipInfo> Modals
        {
            get { return Infos; }
            set { Infos = value; }
        }

        /// <summary>
        /// 所选会员的ID
        /// </summary>
        public int ID
        {
            get { return Infos[((DataGridView)Controls["dgvVip"]).CurrentRow.Index].ID; }
        }
    }
}
