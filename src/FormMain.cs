/*
 * Holds the one DataApplication the program edits and routes every menu action to it. Files are
 * read into it or saved from it through FileTools. Radio transfers run in a modal FormProgressBar,
 * and after a successful read the results are copied into it. The password and frequency-mode
 * dialogs are given it directly. The channel table form is created once in the constructor over
 * the same data and is refreshed after each open or read. The language is a static field that
 * every form reads through GetLang; changeLanguage updates it before asking the table and this
 * form to redraw their text.
 */
using DISPLAY_CPS.Data;
using System;
using System.IO;
using System.Windows.Forms;

namespace DISPLAY_CPS
{
    /// <summary>
    /// 主窗体类
    /// 持有程序唯一的数据对象，在窗口内显示信道参数表，提供文件、读写频、设置和语言菜单
    /// </summary>
    public partial class FormMain : Form
    {
        #region 成员变量

        /// <summary>
        /// 当前语言，"Chinese"（默认）或"English"
        /// </summary>
        private static string lang = "Chinese";

        /// <summary>
        /// 程序唯一的数据对象
        /// </summary>
        internal DataApplication data = new DataApplication();

        /// <summary>
        /// 信道参数窗体，启动时创建，关闭时只隐藏
        /// </summary>
        internal FormChannelInfo formChannelInfo = null;

        #endregion

        #region 构造函数

        public FormMain()
        {
            InitializeComponent();
            // The table form gets the same data object the menus read and write, so its edits and
            // a later save or write all see one set of values.
            formChannelInfo = new FormChannelInfo(data);
            formChannelInfo.MdiParent = this;
            // The language field is static, so a second FormMain starts in whatever language an
            // earlier one switched to.
            changeFormLanguage();
        }

        #endregion

        /// <summary>
        /// 当前语言，供各窗体显示对应文字
        /// </summary>
        public static string GetLang()
        {
            // Static so that dialogs without a reference to this form can choose their text; only
            // the exact string "Chinese" selects Chinese, and every other value falls through to
            // English.
            return lang;
        }

        #region 事件处理方法

        private void FormMain_Load(object sender, EventArgs e)
        {
            formChannelInfo.Show();
        }

        private void tsmi_Open_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "XML|*.xml";
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                openFile(openFileDialog.FileName);
            }
        }

        private void tsmi_Save_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "XML|*.xml";
            if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                // OpenFile creates or truncates the chosen file and hands the stream to saveFile,
                // which closes it.
                saveFile(saveFileDialog.OpenFile());
            }
        }

        private void tsmi_Read_Click(object sender, EventArgs e)
        {
            // Read and Write move the whole memory (full is true); the two Info items below move
            // only the radio information.
            transfer(WRIFREQ_DIR.DIR_READ, true);
        }

        private void tsmi_Write_Click(object sender, EventArgs e)
        {
            transfer(WRIFREQ_DIR.DIR_WRITE, true);
        }

        private void tsmi_ReadInfo_Click(object sender, EventArgs e)
        {
            transfer(WRIFREQ_DIR.DIR_READ, false);
        }

        private void tsmi_WriteInfo_Click(object sender, EventArgs e)
        {
            transfer(WRIFREQ_DIR.DIR_WRITE, false);
        }

        private void tsmi_ChannelInfo_Click(object sender, EventArgs e)
        {
            formChannelInfo.Show();
            formChannelInfo.Activate();
        }

        private void tsmi_FreqModel_Click(object sender, EventArgs e)
        {
            new FormFrequencyModel(data).ShowDialog(this);
        }

        private void tsmi_SystemInfo_Click(object sender, EventArgs e)
        {
            new FormSystemInfo(data).ShowDialog(this);
        }

        private void tsmi_Chinese_Click(object sender, EventArgs e)
        {
            changeLanguage("Chinese");
        }

        private void tsmi_English_Click(object sender, EventArgs e)
        {
            changeLanguage("English");
        }

        #endregion

        #region 文件

        /// <summary>
        /// 读取xml文件，信道参数表随之显示文件内容
        /// </summary>
        internal bool openFile(string path)
        {
            // A new FileTools reads straight into data; the table is refreshed only on success,
            // and on failure the message follows the current language.
            if (new FileTools().read(path, data))
            {
                formChannelInfo.form_refresh(data);
                return true;
            }
            if (lang == "Chinese")
            {
                MessageBox.Show("文件读取失败!");
            }
            else
            {
                MessageBox.Show("Failed to read the file!");
            }
            return false;
        }

        /// <summary>
        /// 保存xml文件，写完后关闭文件流
        /// </summary>
        internal bool saveFile(Stream stream)
        {
            bool result = new FileTools().save(stream, data);
            // The stream is closed whether or not the save worked, so callers never close it
            // themselves; the round-trip test relies on this to reopen the file.
            stream.Close();
            if (!result)
            {
                if (lang == "Chinese")
                {
                    MessageBox.Show("文件保存失败!");
                }
                else
                {
                    MessageBox.Show("Failed to save the file!");
                }
            }
            return result;
        }

        #endregion

        #region 读写频

        /// <summary>
        /// 经进度条窗体读写电台，full为整个存储区，否则只读写电台信息
        /// </summary>
        private void transfer(WRIFREQ_DIR dir, bool full)
        {
            // The progress form runs the transfer and closes with OK only on SUCCESS; a write
            // brings nothing back, so only a successful read goes on to takeReadData.
            FormProgressBar formProgressBar = new FormProgressBar(data, dir, full);
            if (formProgressBar.ShowDialog(this) == DialogResult.OK && dir == WRIFREQ_DIR.DIR_READ)
            {
                takeReadData(formProgressBar.wf.bufForData, full);
            }
        }

        /// <summary>
        /// 读频成功后取用读回的数据；只读电台信息时其余数据为默认值，不取用
        /// </summary>
        internal void takeReadData(DataApplication read, bool full)
        {
            // After an Info-only read the other parts of the read object hold defaults, so only a
            // full read replaces the channel, frequency-mode, system and DTMF parts, and it does
            // so by reference.
            if (full)
            {
                data.dataChannelInfor = read.dataChannelInfor;
                data.dataFreqModel = read.dataFreqModel;
                data.dataSysInfor = read.dataSysInfor;
                data.dataDtmf = read.dataDtmf;
            }
            // The channel table keeps its own reference to dataRadioInfo, so the values are copied
            // into it rather than the object being replaced.
            data.dataRadioInfo.Model = read.dataRadioInfo.Model;
            data.dataRadioInfo.SerialNumber = read.dataRadioInfo.SerialNumber;
            data.dataRadioInfo.SoftwareVersion = read.dataRadioInfo.SoftwareVersion;
            data.dataRadioInfo.FrequencyBand = read.dataRadioInfo.FrequencyBand;
            data.dataRadioInfo.Embeddedinformation = read.dataRadioInfo.Embeddedinformation;
            data.dataRadioInfo.FreqMin = read.dataRadioInfo.FreqMin;
            data.dataRadioInfo.FreqMax = read.dataRadioInfo.FreqMax;
            // Redraws the table from data after either kind of read.
            formChannelInfo.form_refresh(data);
        }

        #endregion

        #region 语言

        /// <summary>
        /// 切换语言，信道参数表和主窗体文字随之改变
        /// </summary>
        internal void changeLanguage(string newLang)
        {
            // The static field is set first because both language methods read it rather than
            // taking the new value as an argument.
            lang = newLang;
            formChannelInfo.changeFormLanguage(lang);
            changeFormLanguage();
        }

        /// <summary>
        /// Any language other than Chinese gets the English text.
        /// </summary>
        private void changeFormLanguage()
        {
            if (lang == "Chinese")
            {
                this.Text = "对讲机编程软件";
                tsmi_File.Text = "文件";
                tsmi_Open.Text = "打开";
                tsmi_Save.Text = "保存";
                tsmi_Program.Text = "编程";
                tsmi_Read.Text = "读频";
                tsmi_Write.Text = "写频";
                tsmi_ReadInfo.Text = "读电台信息";
                tsmi_WriteInfo.Text = "写电台信息";
                tsmi_Setting.Text = "设置";
                tsmi_ChannelInfo.Text = "信道参数";
                tsmi_FreqModel.Text = "频率模式";
                tsmi_SystemInfo.Text = "读写频密码";
                tsmi_Language.Text = "语言";
            }
            else
            {
                this.Text = "Radio Programming Software";
                tsmi_File.Text = "File";
                tsmi_Open.Text = "Open";
                tsmi_Save.Text = "Save";
                tsmi_Program.Text = "Program";
                tsmi_Read.Text = "Read from radio";
                tsmi_Write.Text = "Write to radio";
                tsmi_ReadInfo.Text = "Read radio info";
                tsmi_WriteInfo.Text = "Write radio info";
                tsmi_Setting.Text = "Settings";
                tsmi_ChannelInfo.Text = "Channel Information";
                tsmi_FreqModel.Text = "Frequency Mode";
                tsmi_SystemInfo.Text = "Read/Write Password";
                tsmi_Language.Text = "Language";
            }
        }

        #endregion
    }
}
