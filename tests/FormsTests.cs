using DISPLAY_CPS;
using DISPLAY_CPS.Data;
using System.IO;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DISPLAY_CPS.Tests
{
    public class FormsTests
    {
        [Fact]
        public void SaveThenOpenBringsTheChannelsBackIntoTheTable()
        {
            string path = Path.GetTempFileName();
            FormMain saved = new FormMain();
            saved.data.dataChannelInfor[0].RxFreq = "435.12500";
            saved.data.dataChannelInfor[0].TxFreq = "440.12500";
            saved.data.dataChannelInfor[0].RxCtsDcs = "88.5";
            saved.data.dataChannelInfor[2].RxFreq = "436.01250";
            saved.data.dataChannelInfor[2].TxFreq = "436.01250";
            saved.data.dataChannelInfor[2].TxCtsDcs = "D754I";
            saved.data.dataChannelInfor[2].Channelname = "RPT";
            Assert.True(saved.saveFile(File.Create(path)));

            FormMain opened = new FormMain();
            Assert.True(opened.openFile(path));
            DataGridViewRowCollection rows = opened.formChannelInfo.dGV.Rows;
            Assert.Equal("440.12500", rows[0].Cells[2].Value);
            Assert.Equal("88.5", rows[0].Cells[3].Value);
            Assert.Equal("D754I", rows[2].Cells[4].Value);
            Assert.Equal("RPT", rows[2].Cells[19].Value);
            Assert.Equal("", rows[1].Cells[1].Value);
            // The table rebuilds the channel bitmap from the opened channels (0 and 2 in use), so a
            // following Write sends them.
            Assert.Equal(0xFA, opened.data.dataChannelScan.Channellist[0]);
            File.Delete(path);
        }

        [Fact]
        public void LanguageSwitchChangesTheTableAndTheMenus()
        {
            FormMain main = new FormMain();
            DataGridViewColumn rxFreq = main.formChannelInfo.dGV.Columns["Col_RxFreq"];
            try
            {
                main.changeLanguage("English");
                Assert.Equal("English", FormMain.GetLang());
                Assert.Equal("RX Freq", rxFreq.HeaderText);
                Assert.Equal("Channel Information", main.formChannelInfo.Text);
                Assert.Equal("Radio Programming Software", main.Text);
            }
            finally
            {
                main.changeLanguage("Chinese");
            }
            Assert.Equal("接收频率", rxFreq.HeaderText);
            Assert.Equal("信道参数", main.formChannelInfo.Text);
        }

        [Fact]
        public void PasswordDialogSetsThePasswordOfTransfersAndOfTheData()
        {
            DataApplication data = new DataApplication();
            data.dataSysInfor.ProgramPwd = "1111";
            FormSystemInfo form = new FormSystemInfo(data);
            TextBox password = (TextBox)form.Controls["tB_readwriPwd"];
            Assert.Equal("1111", password.Text);
            Assert.Equal(6, password.MaxLength);
            KeyPressEventArgs letter = new KeyPressEventArgs('a');
            FormFrequencyModel.tB_readwriPwd_KeyPress(password, letter);
            Assert.True(letter.Handled);
            try
            {
                form.Show();
                password.Text = "123456";
                ((Button)form.Controls["btn_OK"]).PerformClick();
                Assert.Equal("123456", FormSystemInfo.PWD);
                Assert.Equal("123456", data.dataSysInfor.ProgramPwd);
            }
            finally
            {
                FormSystemInfo.PWD = "";
                form.Close();
            }
        }

        [Fact]
        public void FrequencyModeDialogListsEveryTone()
        {
            FormFrequencyModel form = new FormFrequencyModel(new DataApplication());
            ComboBox tones = (ComboBox)form.Controls.Find("cbB_RxPDCode", true)[0];
            Assert.Equal(261, tones.Items.Count);
            Assert.Equal("Off", tones.Items[0]);
            Assert.Equal("D754I", tones.Items[260]);
        }
    }
}
