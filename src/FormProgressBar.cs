/*
 * Runs one radio read or write on a background thread while a 100 ms timer copies the WriFreq
 * progress counter into the bar. The thread calls transfer and stores the RESULT_STATE it returns.
 * It then uses BeginInvoke to run showResult on the UI thread. showResult reports the outcome in
 * the current language and closes the modal form, with OK on success and Abort otherwise. After a
 * read, FormMain takes the returned data from wf.
 */
using DISPLAY_CPS.Data;
using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace DISPLAY_CPS
{
    /// <summary>
    /// 读写频进度条窗体
    /// 在后台线程中完成一次读写频，显示进度，结束后按当前语言提示结果
    /// </summary>
    public partial class FormProgressBar : Form
    {
        /// <summary>
        /// 写频时的整个存储映像，WriFreq.writeInfo 从中取出要写的数据块
        /// </summary>
        public static byte[] write_buffer1 = null;

        private DataApplication data = null;
        private WRIFREQ_DIR dir = WRIFREQ_DIR.DIR_READ;

        /// <summary>
        /// true 为整个存储区（DoIt），false 为电台信息（DoIt1）
        /// </summary>
        private bool full = true;

        /// <summary>
        /// 本次读写频，读频成功后其 bufForData 为读回的数据
        /// </summary>
        internal WriFreq wf = null;

        private RESULT_STATE result = RESULT_STATE.FAIL;

        public FormProgressBar(DataApplication data, WRIFREQ_DIR dir, bool full)
        {
            InitializeComponent();
            this.data = data;
            this.dir = dir;
            this.full = full;
            if (FormMain.GetLang() == "Chinese")
            {
                this.Text = dir == WRIFREQ_DIR.DIR_READ ? "读频" : "写频";
            }
            else
            {
                this.Text = dir == WRIFREQ_DIR.DIR_READ ? "Read" : "Write";
            }
        }

        private void FormProgressBar_Load(object sender, EventArgs e)
        {
            timer1.Start();
            Thread thread = new Thread(() =>
            {
                // An empty port list makes transfer return FAIL at once without creating wf, so
                // the timer never moves the bar in that case.
                result = transfer(SerialPort.GetPortNames());
                // BeginInvoke queues showResult on the UI thread, which owns the bar, the timer
                // and DialogResult.
                BeginInvoke(new MethodInvoker(showResult));
            });
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// 打开列表中的第一个串口（无应答时 WriFreq 的定时器依次换下一个），完成一次读写频后关闭串口
        /// </summary>
        internal RESULT_STATE transfer(string[] ports)
        {
            if (ports.Length == 0)
            {
                return RESULT_STATE.FAIL;
            }
            MySerialPort sp = new MySerialPort();
            try
            {
                wf = new WriFreq(sp, data, dir);
                wf.ConfigComPort(ports[0]);
                if (!full)
                {
                    return wf.DoIt1();
                }
                if (dir == WRIFREQ_DIR.DIR_WRITE)
                {
                    // For a full write the whole image is built into the static buffer before DoIt
                    // starts, so it is already in place when blocks are taken from it.
                    write_buffer1 = wf.write_data();
                }
                return wf.DoIt();
            }
            finally
            {
                // The port is closed on every exit, including the DoIt1 return and an exception
                // thrown by WriFreq.
                sp.Close();
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (wf != null)
            {
                // Math.Min keeps the value at or below Maximum, since setting ProgressBar.Value
                // above Maximum throws.
                progressBar1.Value = Math.Min(wf.totel, progressBar1.Maximum);
            }
        }

        /// <summary>
        /// 按当前语言提示结果，每种 RESULT_STATE 一条
        /// </summary>
        private void showResult()
        {
            timer1.Stop();
            string[] chinese = { "操作成功!", "通信失败，请检查电台和连线!", "数据错误!", "机型不匹配!", "密码错误!" };
            string[] english = { "Success!", "Communication failed, please check the radio and the cable!", "Illegal data!", "The radio model does not match!", "Wrong password!" };
            if (result == RESULT_STATE.SUCCESS)
            {
                progressBar1.Value = progressBar1.Maximum;
            }
            if (FormMain.GetLang() == "Chinese")
            {
                // Both arrays follow the RESULT_STATE order, so (int)result picks the message; for
                // example ILLEGAL_DATA is 2 and selects the third text. A new enum value needs a
                // text at the same position in both arrays.
                MessageBox.Show(chinese[(int)result]);
            }
            else
            {
                MessageBox.Show(english[(int)result]);
            }
            // Setting DialogResult closes the modal form and ends the ShowDialog call in
            // FormMain.transfer.
            DialogResult = result == RESULT_STATE.SUCCESS ? DialogResult.OK : DialogResult.Abort;
        }
    }
}
