/*
 * Drives the main window, the password dialog and the frequency-mode dialog through their real
 * controls with xUnit. Parallel runs are turned off for the assembly because the language and the
 * password are static fields that tests change and then restore in finally blocks. The round-trip
 * test saves one window's data to a temp file, opens it in a second window, then checks the grid
 * cells and the rebuilt channel bitmap.
 */
using DISPLAY_CPS;
using DISPLAY_CPS.Data;
using System;
using System.IO;
using System.Reflection;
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
            // saveFile closes the stream it is given, so the file is free to be read again below.
            Assert.True(saved.saveFile(File.Create(path)));

            FormMain opened = new FormMain();
            Assert.True(opened.openFile(path));
            // Cells are read by column index; the expected texts are the values set on the saved
            // data, and row 1, which was never set, comes back with empty text.
            DataGridViewRowCollection rows = opened.formChannelInfo.dGV.Rows;
            Assert.Equal("440.12500", rows[0].Cells[2].Value);
            Assert.Equal("88.5", rows[0].Cells[3].Value);
            Assert.Equal("D754I", rows[2].Cells[4].Value);
            Assert.Equal("RPT", rows[2].Cells[19].Value);
            Assert.Equal("", rows[1].Cells[1].Value);
            Assert.Equal("无", rows[0].Cells[14].Value);
            Assert.Equal("1", rows[0].Cells[17].Value);
            // The table rebuilds the channel bitmap from the opened channels (0 and 2 in use), so a
            // following Write sends them.
            Assert.Equal(0xFA, opened.data.dataChannelScan.Channellist[0]);
            // The bitmap byte checked above, 0xFA, is 11111010 in binary: bits 0 and 2, the two
            // channels given frequencies, are the only clear ones.
            File.Delete(path);
        }

        [Fact]
        public void LanguageSwitchChangesTheTableAndTheMenus()
        {
            FormMain main = new FormMain();
            // The column is fetched once before the switch, so the asserts check that this same
            // column object has its header rewritten.
            DataGridViewColumn rxFreq = main.formChannelInfo.dGV.Columns["Col_RxFreq"];
            try
            {
                // The finally block switches back because the language is static and would
                // otherwise carry over into later tests.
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
            // The indexer finds the box by its designer Name among the form's direct children.
            TextBox password = (TextBox)form.Controls["tB_readwriPwd"];
            Assert.Equal("1111", password.Text);
            Assert.Equal(6, password.MaxLength);
            KeyPressEventArgs letter = new KeyPressEventArgs('a');
            // The KeyPress handler is the static one in FormFrequencyModel that both dialogs
            // share; it rejects a letter by marking the event handled.
            FormFrequencyModel.tB_readwriPwd_KeyPress(password, letter);
            Assert.True(letter.Handled);
            try
            {
                // The form is shown first because Button.PerformClick does nothing on a control
                // that cannot be selected, and a hidden one cannot be.
                form.Show();
                password.Text = "123456";
                ((Button)form.Controls["btn_OK"]).PerformClick();
                Assert.Equal("123456", FormSystemInfo.PWD);
                Assert.Equal("123456", data.dataSysInfor.ProgramPwd);
            }
            finally
            {
                // PWD is static, so it is cleared here for the other tests.
                FormSystemInfo.PWD = "";
                form.Close();
            }
        }

        [Fact]
        public void FrequencyModeDialogListsEveryToneAndDerivesTheTransmitFrequency()
        {
            DataApplication data = new DataApplication();
            data.dataFreqModel.Shift = 1;
            FormFrequencyModel form = new FormFrequencyModel(data);
            // Find with searchAllChildren set to true also looks inside nested containers.
            ComboBox tones = (ComboBox)form.Controls.Find("cbB_RxPDCode", true)[0];
            Assert.Equal(261, tones.Items.Count);
            Assert.Equal("Off", tones.Items[0]);
            Assert.Equal("D754I", tones.Items[260]);

            Control rx = form.Controls.Find("tB_RxFreq", true)[0];
            Control offset = form.Controls.Find("tB_ShiftFreq", true)[0];
            Control tx = form.Controls.Find("tB_TxFreq", true)[0];
            // With Shift set to 1 the transmit frequency comes out as receive plus offset: 435 + 5
            // = 440, shown with six decimals.
            leave(rx, "435");
            leave(offset, "5");
            Assert.Equal(5, double.Parse(offset.Text));
            Assert.Equal("440.000000", tx.Text);
            // Off the channel grid: the offset and the receive frequency are snapped down.
            leave(offset, "10.003");
            Assert.Equal(10, double.Parse(offset.Text));
            // After both values are snapped, the sum is 435 + 10 = 445.000000.
            leave(rx, "435.0031");
            Assert.Equal("435.00000", rx.Text);
            Assert.Equal("445.000000", tx.Text);
        }

        /// <summary>
        /// Types the text into the field and leaves it, as the user does with Tab.
        /// </summary>
        private static void leave(Control field, string text)
        {
            field.Text = text;
            // Setting Text alone raises no Leave event, so the protected OnLeave is called through
            // reflection to run the form's Leave handlers without moving the focus.
            typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(field, new object[] { EventArgs.Empty });
        }
    }
}
