/*
 * When the form loads, it queues ReadVersion on a thread-pool thread and then applies localized
 * captions on the UI thread. ReadVersion asks GlobalClass.GETorSET for a 32-byte block using the
 * connection settings held in GlobalClass, and swaps the bytes in each pair. It decodes the result
 * with the system default code page and posts the text to txt_MainVersion through BeginInvoke. A
 * failed read leaves the box empty, and an exception is logged through BaseData.WriteLog.
 */
using System;
using System.Data;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace ZalteVio
{
    public partial class FrmHelp : Form
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmHelp()
        {
            InitializeComponent();
        }
        #endregion

        #region 窗口加载事件
        /// <summary>
        /// 窗口加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmHelp_Load(object sender, EventArgs e)
        {
            // ReadVersion runs on a pool thread and passes the text back to the UI thread; the
            // cross-thread check is turned off here before the work is queued.
            Control.CheckForIllegalCrossThreadCalls = false;
            ThreadPool.QueueUserWorkItem(new WaitCallback(ReadVersion));
            //设置多语言
            Setmultilanguage();
        }
        #endregion

        #region 设置多语言
        /// <summary>
        /// 设置多语言
        /// </summary>
        private void Setmultilanguage()
        {
            // Replaces the shared GlobalClass.ini with an instance for the current language, so
            // anything reading GlobalClass.ini afterwards gets this instance.
            GlobalClass.ini = new Language.Ini(GlobalClass.strLanguage);
            GlobalClass.ChangeFont(GlobalClass.strLanguage, this);
            this.Text = GlobalClass.ini.ReadValue("Main", "Help");
            this.label1.Text = GlobalClass.ini.ReadValue("Help", "SoftwareVersion");
            this.label2.Text = GlobalClass.ini.ReadValue("Help", "Version");
        }
        #endregion

        #region 读版本号
        /// <summary>
        /// 读版本号
        /// </summary>
        /// <param name="o"></param>
        private void ReadVersion(object o)
        {
            // byData is passed by ref, so GETorSET may hand back a different array; if it has
            // fewer than 32 bytes, the swap loop throws and the catch below logs it.
            try
            {
                byte[] byData = new byte[32];
                string strErr = "";
                //读版本号
                if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits,
                                         GlobalClass.strParity, GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout,
                                         GlobalClass.strAddress, "03", "700", ref byData, ref strErr))
                {
                    //16进制高低字节调换
                    byte[] bDispver = new byte[32];
                    // Sixteen pair swaps cover all 32 bytes; for example, received bytes 'B','A'
                    // at positions 0 and 1 become 'A','B' before decoding.
                    for (int i = 0; i < 16; i++)
                    {
                        bDispver[i * 2] = byData[i * 2 + 1];
                        bDispver[i * 2 + 1] = byData[i * 2];
                    }
                    //字节码转字符
                    string strVer = System.Text.Encoding.Default.GetString(bDispver, 0, 32);
                    // BeginInvoke needs a window handle; if the form was closed before the read
                    // finished, the result is dropped instead of posted.
                    if (!this.IsDisposed && this.IsHandleCreated)
                    {
                        this.BeginInvoke(new MethodInvoker(delegate
                        {
                            // Checked again on the UI thread because the form can be closed
                            // between posting the delegate and running it.
                            if (!this.IsDisposed && !this.txt_MainVersion.IsDisposed)
                                this.txt_MainVersion.Text = strVer;
                        }));
                    }
                }
            }
            catch (Exception ex)
            {
                // The text box keeps its empty designer text, and the thread-pool callback ends
                // quietly.
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmHelp:ReadVersion(object o):" + ex.ToString());
                return;
            }
        }
        #endregion
    }
}
