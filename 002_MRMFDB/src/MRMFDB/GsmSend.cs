/*
 * Wraps the native SMS functions of sms.dll, declared as static externs, in instance methods that
 * turn each call's unsigned status into a bool, with only a return of 1 counting as success.
 * Sms_Link opens the COM connection through Sms_Connection, and the other wrappers pass their
 * arguments straight to the matching native call. Sms_SendNote also tells the user the outcome in
 * a message box, and Sms_ReceiveNote keeps the last successfully received text in the shared
 * ServiceSmsstr field.
 */
namespace MRMFDB
{
    using System;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;

    public class GsmSend
    {
        /// <summary>
        /// SMS的COM连接函数
        /// </summary>
        /// <param name="CopyRight">版权字符串</param>
        /// <param name="Com_Port">COM端口号</param>
        /// <param name="Com_BaudRate">COM波特率(9600,19200,38400,57600,115200)</param>
        /// <param name="Mobile_Type">手机型号</param>
        /// <param name="CopyRightToCOM">返回的版权字符串</param>
        [DllImport("sms.dll")]
        [STAThread]
        public static extern UInt32 Sms_Connection(string CopyRight, UInt32 Com_Port, UInt32 Com_BaudRate, out string Mobile_Type, out string CopyRightToCOM);

        /// <summary>
        /// SMS的COM连接断开函数
        /// </summary>
        [DllImport("sms.dll")]
        public static extern UInt32 Sms_Disconnection();

        /// <summary>
        /// 发送短信息
        /// </summary>
        /// <param name="Sms_TelNum">手机号码，手机号码以+86开头</param>
        /// <param name="Sms_Text">短信内容</param>
        [DllImport("sms.dll")]
        public static extern UInt32 Sms_Send(string Sms_TelNum, string Sms_Text);

        /// <summary>
        /// 接收短信息
        /// </summary>
        /// <param name="Sms_Type">位内容接收状态， 0=未接收，1=已经接收,2=全部接收</param>
        /// <param name="Sms_Text">接收到的字符</param>
        [DllImport("sms.dll")]
        public static extern UInt32 Sms_Receive(string Sms_Type, out string Sms_Text);

        /// <summary>
        /// 删除短信
        /// </summary>
        /// <param name="Sms_Index">短信位置号,如果值为0=全部删除</param>
        [DllImport("sms.dll")]
        public static extern UInt32 Sms_Delete(string Sms_Index);

        /// <summary>
        /// 自动确认短信已经发送，用于为手机发送短信设置成自动确认
        /// </summary>
        [DllImport("sms.dll")]
        public static extern UInt32 Sms_AutoFlag();

        /// <summary>
        /// 手机短信提示标志位
        /// </summary>
        [DllImport("sms.dll")]
        public static extern UInt32 Sms_NewFlag();

        /// <summary>
        /// 通过短信发送服务短信
        /// </summary>
        public string ServiceSmsstr = "";

        public bool Sms_Link(uint SerialPort, uint BaudRate)
        {

            string Mobile_Type = "";
            string CopyRightToCOM = "";
            string CopyRight = "//上海迅赛信息技术有限公司,网址www.xunsai.com//";
            if ((Sms_Connection(CopyRight, SerialPort, BaudRate, out Mobile_Type, out CopyRightToCOM)) == 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// MessageBox.Show is modal, so this method does not return until the user closes the
        /// success or failure box.
        /// </summary>
        public bool Sms_SendNote(string Phone, string content)
        {//注意！此短信内容应该是ASC II码不能是中文
            if ((Sms_Send(Phone, content)) == 1)
            {
                MessageBox.Show("短信发送成功！");
                return true;
            }
            else
            {
                MessageBox.Show("短信发送失败！");
                return false;
            }
        }

        /// <summary>
        /// content goes back to the caller whatever the status, but ServiceSmsstr is updated only
        /// on a status of 1, so after a failed receive it still holds the text from the previous
        /// successful one.
        /// </summary>
        public bool Sms_ReceiveNote(string ReceiveType, out string content)
        {
            if ((Sms_Receive(ReceiveType, out content)) == 1)
            {
                ServiceSmsstr = content;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Num reaches the native delete unchanged as a string, and the result is true only for a
        /// status of 1.
        /// </summary>
        public bool Sms_DeleteNote(string Num)
        {
            if ((Sms_Delete(Num)) == 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
