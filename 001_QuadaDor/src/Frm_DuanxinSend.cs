/*
 * Keeps four public static fields on this form, so every instance and caller shares one copy.
 */
using System.Windows.Forms;

namespace QuadaDor
{
	// Defines the Frm_DuanxinSend class.
	public partial class Frm_DuanxinSend : Form
	{
		public static string GetLinkWays = "";

		public static string GetState = "";

		public static string LianjieState = string.Empty;

		public static int DuanXinTiaoNums = 0;
	}
}
