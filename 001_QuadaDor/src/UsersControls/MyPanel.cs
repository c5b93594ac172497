/*
 * A panel that paints into an off-screen buffer and skips background erasing, avoiding flicker.
 */
using System.Windows.Forms;

namespace QuadaDor
{
    /// <summary>
    /// 双缓冲的面板（背景图不闪烁）
    /// </summary>
    public class MyPanel : Panel
    {
        public MyPanel()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
        }
    }
}
