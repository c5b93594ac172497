/*
 * A button that shows the name of the goods or service model assigned to it. After the normal
 * click handling it passes itself to whatever MyAction holds, and nothing more happens when
 * MyAction is null.
 */
using System;
using System.Windows.Forms;

namespace QuadaDor.UserConJiezhang
{
    /// <summary>
    /// 点击开单项目时的处理（Kaidan.AddGood）
    /// </summary>
    public delegate void MyDelegate(object sender, EventArgs e);

    /// <summary>
    /// 开单项目：显示商品或服务的名称，点击时调用MyAction
    /// </summary>
    public class Good : Button
    {
        private MRMFMDL.GoodsInfo goodModel;
        private MRMFMDL.ServeInfo serveModel;

        /// <summary>
        /// 是否是商品（否则是服务）
        /// </summary>
        public bool IsGood { get; set; }

        public MRMFMDL.GoodsInfo GoodModel
        {
            get { return goodModel; }
            // The assigned model must not be null, because its name is read at once.
            set { goodModel = value; Text = value.GoodsName; }
        }

        public MRMFMDL.ServeInfo ServeModel
        {
            get { return serveModel; }
            set { serveModel = value; Text = value.ServeName; }
        }

        public MyDelegate MyAction { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (MyAction != null)
            {
                MyAction(this, e);
            }
        }
    }
}
