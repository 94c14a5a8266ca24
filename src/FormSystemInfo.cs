/*
 * Edits the read/write password. The box starts from the system data. OK writes the text back into
 * that data and into the static PWD that transfers send, while Cancel leaves both untouched.
 */
using DISPLAY_CPS.Data;
using System;
using System.Windows.Forms;

namespace DISPLAY_CPS
{
    /// <summary>
    /// 读写频密码窗体
    /// 显示并设置电台的读写频密码，读写频时以 PWD 作为密码
    /// </summary>
    public partial class FormSystemInfo : Form
    {
        /// <summary>
        /// 读写频密码，WriFreq.DoIt 发送给电台
        /// </summary>
        public static string PWD = "";

        private DataSystemInfo systemInfoDat = null;

        public FormSystemInfo(DataApplication data)
        {
            InitializeComponent();
            systemInfoDat = data.dataSysInfor;
            tB_readwriPwd.Text = systemInfoDat.ProgramPwd;
            if (FormMain.GetLang() == "Chinese")
            {
                this.Text = "读写频密码";
                label1.Text = "读写频密码";
                btn_OK.Text = "确定";
                btn_Cancel.Text = "取消";
            }
            else
            {
                this.Text = "Read/Write Password";
                label1.Text = "Password";
                btn_OK.Text = "OK";
                btn_Cancel.Text = "Cancel";
            }
        }

        //OK 按钮
        private void btn_OK_Click(object sender, EventArgs e)
        {
            // The two copies are set together; PWD is static, so it keeps the last confirmed
            // password for every later transfer, whichever data object was edited.
            systemInfoDat.ProgramPwd = tB_readwriPwd.Text;
            PWD = tB_readwriPwd.Text;
            // Setting DialogResult closes the dialog and returns this value from ShowDialog.
            DialogResult = DialogResult.OK;
        }

        //Cancel 按钮
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
