/*
 * Backs up the application's Access database file, MrmfDB.mdb in the startup folder, in one of two
 * modes chosen by is_save. With is_save true, Load asks for a path in a save dialog and copies the
 * file there on the UI thread. Otherwise Load starts BeiFen on a background delegate, and that run
 * copies the database to the bin folder, a rotating D-drive folder, a single-file E-drive folder
 * and an optional configured path. In both modes the blrtn flag ends the run: the delegate
 * callback or the dialog copy sets it, and the timer polls it to finish the progress bar, show the
 * outcome and close the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Messaging;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Collections;


namespace QuadaDor
{
    public partial class frm_DBbackup : Form
    {
        public frm_DBbackup()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The values match the numeric drive codes returned by the Win32 GetDriveType API and by
        /// the DriveType property of Win32_LogicalDisk, so both are compared against them by
        /// casting to int.
        /// </summary>
        enum DriveType
        {
            NotExist = 1,
            FloppyOrUsb = 2,
            FixedDisk = 3,
            NetDisk = 4,
            CDRom = 5,
            RAMDisk = 6,
        }
        [DllImport("kernel32.dll ", EntryPoint = "GetDriveType", CharSet = CharSet.Auto)]
        static extern int GetDriveType(string driveinfo);
        /// <summary>
        /// When true, beifen() skips the E-drive copy.
        /// </summary>
        public  bool DataHuanYuan = false;
        MRMFDB.ComLib uf = new MRMFDB.ComLib();

        int start_count = 0;
        int end_count = 100;
        /// <summary>
        /// Progress step, advanced by one on each timer tick until blrtn is set.
        /// </summary>
        int current = 0;
        public bool is_save = true;
        /// <summary>
        /// Starts true and only the catch in beifen() clears it; timer1_Tick reads it to choose the
        /// success or failure message.
        /// </summary>
        public bool IsbaifenOK = true;
        private void frm_DBbackup_Load(object sender, EventArgs e)
        {
            if (is_save)
            {
                if (beifen("")) 
               {
                   timer1.Enabled = true;
                   // Ten milliseconds replaces the designer's 10000, so progress advances roughly
                   // a hundred times faster.
                   timer1.Interval = 10;
               }
                else
                { 
                    Close();
                }
           
            }
            else
            {
                // The backup runs on a delegate thread, which keeps the form responsive while the
                // timer animates progress.
                BenFenDataDele mydel = new BenFenDataDele(BeiFen);
                IAsyncResult asy1 = mydel.BeginInvoke(new AsyncCallback(MyDelCallBakc), null);
                timer1.Enabled = true;
                timer1.Interval = 10;
            }
        }

        /// <summary>
        /// EndInvoke collects BeiFen's return value. This callback only raises the flag and leaves
        /// all UI work to timer1_Tick on the form's thread.
        /// </summary>
        public void MyDelCallBakc(IAsyncResult result)
        {
            AsyncResult myresult = (AsyncResult)result;

            BenFenDataDele mydel = (BenFenDataDele)myresult.AsyncDelegate;


            bool blrtn = mydel.EndInvoke(result);

            if (blrtn)
            {
                this.blrtn = true;
            }
        }


        /// <summary>
        /// Completion flag shared by both modes. The dialog path or the async callback sets it, and
        /// the timer only reads it.
        /// </summary>
        bool blrtn = false;
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (blrtn)
            {
                progress.Value = 100;
                timer1.Enabled = false;
                if (IsbaifenOK) uf.ShowExclamation("数据备份成功");
                else
                {
                    uf.ShowExclamation("数据备份失败");
                }

                if (is_save)
                {
                
                    this.Close();
                }
                else
                {
                    this.Close();
                }
              
            }
            else
            {
                // The bar keeps its default 0 to 100 range. Values above 99 are skipped, so after
                // about 100 ticks it stays at 99 until blrtn sets it to 100.
                if (!(current > 99))
                {
                    progress.Value = current;
                }
                current++;
            }
        }

        /// <summary>
        /// Returns the caption of each fixed disk on its own line, for example "C:\r\nD:\r\n".
        /// </summary>
        public StringBuilder GetDrives()
        {
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * From Win32_LogicalDisk ");
            ManagementObjectCollection Collection = searcher.Get();
            StringBuilder strbuilder = new StringBuilder();
            foreach (ManagementObject m in Collection)
            {
                switch (int.Parse(m["DriveType"].ToString()))
                {
                    case (int)DriveType.FixedDisk:
                        strbuilder.Append(m["Caption"].ToString() + "\r\n");
                        break;
                }
            }
            return strbuilder;
        }



        public bool IsUSBDisk(string driveInfo)
        {

            if (driveInfo == null || driveInfo == " ")
                return false;

            // Code 2 covers every removable drive, so a floppy drive also returns true.
            if (GetDriveType(driveInfo) == (int)DriveType.FloppyOrUsb)
            {
                return true;
            }
            else
            {
                return false;
            }


        }
        /// <summary>
        /// Always returns true. A failed backup is reported through IsbaifenOK and a message, not
        /// through this result.
        /// </summary>
        private bool BeiFen()
        {
            beifen();
            return true;
        }




        private void beifen()
        {
            try
            {
                var dbpa = QuadaDor.Properties.Settings.Default.D;
                var dbpb = QuadaDor.Properties.Settings.Default.E;

                string olddb = Application.StartupPath + "\\MrmfDB.mdb";
                // This copy runs before any target, so an exception here reaches the catch and
                // skips every target below.
                BiFerAnZhuangInfo(olddb);

                string filename = "";
                //d盘存数据库
                if (dbpa)
                {
                    string oldFile = Application.StartupPath + "\\MrmfDB.mdb";
                    if (!Directory.Exists(@"D:\1+1软件备份"))
                    {
                        Directory.CreateDirectory(@"D:\1+1软件备份");
                    }

                    // The name carries the time to the minute, for example
                    // MRMF80_202401011230.mdb.
                    filename = "MRMF80_" + DateTime.Now.ToString("yyyyMMddHHmm") + ".mdb";
                    string newFile = @"D:\1+1软件备份\" + filename;
                    bool blsta = uf.BackupAccess(oldFile, newFile);
                    if (!blsta)
                    {
                        throw new Exception("D盘备份失败！");
                    }

                    //保持15个备份文件到D盘
                    DirectoryInfo theFolder = new DirectoryInfo(@"D:\1+1软件备份");
                    FileInfo[] filelist = theFolder.GetFiles();
                    string filename_mix = string.Empty;


                    // Example: if the new backup makes 16 files, sorting by creation time puts the
                    // oldest at index 0 and deleting it leaves 15. Only one file is removed per
                    // run.
                    if (filelist.Length > 15)
                    {
                        FileComparer aa = new FileComparer();
                        Array.Sort(filelist, aa);
                        filelist[0].Delete();
                    }

                }


              
                //E盘存数据库
                if (dbpb)
                {
                    if (!DataHuanYuan)
                    {
                        string oldFile = olddb;
                        string newFile =  @"E:\1+1软件备份\" + "MRMF80_" + "DBbak.mdb";
                        // The backup is first written to a temp file, so a failed backup leaves
                        // the existing E folder untouched.
                        string tmpFile = Path.Combine(Path.GetTempPath(), "MRMF80_" + Guid.NewGuid().ToString("N") + ".mdb");
                        bool blsta = uf.BackupAccess(oldFile, tmpFile);
                        if (!blsta)
                        {
                            if (File.Exists(tmpFile)) File.Delete(tmpFile);
                            throw new Exception("E盘备份失败！");
                        }

                        if (!Directory.Exists(@"E:\1+1软件备份"))
                        {
                            Directory.CreateDirectory(@"E:\1+1软件备份"); //执行此方法可以新建文件夹
                        }
                        else {
                             // The whole folder is deleted and recreated, so after the move it
                             // holds only the newest DBbak.mdb.
                             Directory.Delete(@"E:\1+1软件备份", true);
                             Directory.CreateDirectory(@"E:\1+1软件备份"); //执行此方法可以新建文件夹
                        }
                        File.Move(tmpFile, newFile);


                    }
                }
                // An empty setting skips this copy. Otherwise UPath is used as the full
                // destination file path.
                if (!string.IsNullOrEmpty(QuadaDor.Properties.Settings.Default.UPath))
                {
                    bool blsta = uf.BackupAccess(olddb, QuadaDor.Properties.Settings.Default.UPath);
                    if (!blsta)
                    {
                        throw new Exception("U盘备份失败！");
                    }
                }
            }
            catch (Exception err)
            {
                // Any target's failure stops the targets after it and marks the whole run failed.
                IsbaifenOK = false;
                uf.ShowExclamation(err.Message);
            }
        }

        //安装bin目录下保存一份最新的数据库备份
        private void BiFerAnZhuangInfo(string dbpath)
        {
            File.Copy(dbpath,Path.Combine(AppDomain.CurrentDomain.BaseDirectory,"最新备份数据.mdb"), true);
        }


        /// <summary>
        /// Dialog mode. Cancel returns false, and Load then closes the form without starting the
        /// timer.
        /// </summary>
        private bool beifen(string filename)
        {
            try
            {
                string oldFile = Application.StartupPath + "\\MrmfDB.mdb";
                string newFile = DateTime.Now.ToString("yyyyMMddHHmm");
                saveFileDialog1.FileName = "MRMF" + DateTime.Now.ToString("yyyyMMddHHmm");
                if (DialogResult.Cancel == saveFileDialog1.ShowDialog())
                {
                    return false;
                }
                else
                {
                    // ".mdb" is appended to the name returned by the dialog. File.Copy without
                    // overwrite throws if that file exists, and the catch then reports the error
                    // and returns false.
                    System.IO.File.Copy(oldFile, saveFileDialog1.FileName + ".mdb");
                }
                // Raising the flag here lets the first timer tick finish the form at once.
                blrtn = true;
                return true;
            }
            catch (Exception err)
            {
                uf.ShowExclamation("出错：" + err.Message);
                return false;
            }
        }

        private void progress_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sorts FileInfo objects by ascending CreationTime, so the oldest file comes first.
        /// </summary>
        public class FileComparer : IComparer
        {
            int IComparer.Compare(object o1, object o2)
            {
                FileInfo fi1 = o1 as FileInfo;
                FileInfo fi2 = o2 as FileInfo;
                return fi1.CreationTime.CompareTo(fi2.CreationTime);
            }
        }

    }
}
