/*
 * Drives real write and read transfers over serial ports against a running radio program and
 * checks that what comes back matches what went out. Each test builds a FormProgressBar, which is
 * given every port name the system reports, and gets back both the result state and the data
 * decoded into its wf member. Round trips write first and then read into a fresh DataApplication,
 * so any value that matches must have come from the radio. The refused-model test starts its own
 * radio process on a private pty rather than using the shared ports.
 */
using DISPLAY_CPS.Data;
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using Xunit;

namespace DISPLAY_CPS.Tests
{
    /// <summary>
    /// Transfers through FormProgressBar.transfer, WriFreq and MySerialPort, with the stand-in radio
    /// running as the README starts it (stubs/with-radio.sh).
    /// </summary>
    public class RadioTests
    {
        /// <summary>
        /// Runs one transfer in the given direction; full picks the whole image rather than only
        /// the identity block, and read receives wf.bufForData, the buffer a read decodes into.
        /// </summary>
        private static RESULT_STATE transfer(DataApplication data, WRIFREQ_DIR dir, bool full, out DataApplication read)
        {
            FormProgressBar formProgressBar = new FormProgressBar(data, dir, full);
            RESULT_STATE result = formProgressBar.transfer(SerialPort.GetPortNames());
            read = formProgressBar.wf.bufForData;
            return result;
        }

        [Fact]
        public void WriteThenReadGivesBackChannelsFrequencyModeAndSettings()
        {
            // PWD is static, so each test sets it itself rather than depending on what an earlier
            // test left there.
            FormSystemInfo.PWD = "";
            FormMain main = new FormMain();
            DataApplication data = main.data;
            DataChannelInfo ch1 = data.dataChannelInfor[0];
            ch1.RxFreq = "435.12500";
            ch1.TxFreq = "440.12500";
            ch1.RxCtsDcs = "88.5";
            ch1.TxCtsDcs = "100.0";
            ch1.Channelname = "CALL1";
            ch1.PowerMode = 1;
            ch1.BusyLock = 2;
            ch1.PttID = 3;
            DataChannelInfo ch4 = data.dataChannelInfor[3];
            ch4.RxFreq = "436.01250";
            ch4.TxFreq = "436.01250";
            ch4.RxCtsDcs = "D754I";
            ch4.TxCtsDcs = "D023N";
            ch4.BandWide = 0;
            ch4.ScanAdd = 1;
            ch4.Scramble = 1;
            ch4.JmpFreq = 1;
            data.dataFreqModel.RxFreq = "435.00000";
            data.dataFreqModel.ShiftFreq = "5.0000000";
            data.dataFreqModel.Shift = 1;
            data.dataFreqModel.TxFreq = "440.000000";
            data.dataFreqModel.RxCtsDcs = "D023N";
            data.dataFreqModel.Bclo = 2;
            data.dataFreqModel.Reverse = 1;
            data.dataSysInfor.CallTone = 2;
            data.dataSysInfor.RogerTone = 1;
            data.dataSysInfor.ScraFreq = 3;
            data.dataSysInfor.Sql = 7;
            data.dataSysInfor.PowerDis1 = "HELLO";
            data.dataSysInfor.PF3Long = 2;
            data.dataDtmf.IDWord = "808";
            data.dataDtmf.SpeedSendDtmf = 2;
            data.dataDtmf.Storage16 = "5551234";
            // The table rebuilds the channel bitmaps, as after Open.
            main.formChannelInfo.form_refresh(data);

            DataApplication ignored, read;
            Assert.Equal(RESULT_STATE.SUCCESS, transfer(data, WRIFREQ_DIR.DIR_WRITE, true, out ignored));
            // Reading into a new DataApplication means no field can match merely because it was
            // never overwritten.
            Assert.Equal(RESULT_STATE.SUCCESS, transfer(new DataApplication(), WRIFREQ_DIR.DIR_READ, true, out read));

            foreach (int i in new[] { 0, 3 })
            {
                DataChannelInfo written = data.dataChannelInfor[i], back = read.dataChannelInfor[i];
                // Frequencies are compared as numbers, because the text the radio gives back need
                // not have the same number of decimals as the text written.
                Assert.Equal(double.Parse(written.RxFreq), double.Parse(back.RxFreq));
                Assert.Equal(double.Parse(written.TxFreq), double.Parse(back.TxFreq));
                // Cepstrum and Compandor are never set above, so their default values must also
                // survive the round trip.
                foreach (string name in new[] { "RxCtsDcs", "TxCtsDcs", "Channelname", "PowerMode", "BandWide", "ScanAdd",
                    "PttID", "Cepstrum", "BusyLock", "Compandor", "Scramble", "JmpFreq" })
                {
                    PropertyInfo property = typeof(DataChannelInfo).GetProperty(name);
                    Assert.Equal(property.GetValue(written), property.GetValue(back));
                }
            }
            // Channel 2 was never given a frequency, so it reads back empty.
            Assert.Equal("", read.dataChannelInfor[1].RxFreq);
            // 0xF6 has bits 0 and 3 clear, the two channels given frequencies; 0xFE below clears
            // only bit 0.
            Assert.Equal(0xF6, read.dataChannelScan.Channellist[0]);
            // Channel 4 is left out of the scan list.
            Assert.Equal(0xFE, read.dataChannelScan.Scanlist[0]);

            foreach (PropertyInfo property in typeof(DataFrequencyModel).GetProperties())
            {
                object written = property.GetValue(data.dataFreqModel), back = property.GetValue(read.dataFreqModel);
                // Any property whose name ends in Freq holds text, so "440.000000" and a reply of
                // "440.00000" both parse to 440 and compare equal.
                if (property.Name.EndsWith("Freq"))
                {
                    Assert.Equal(double.Parse((string)written), double.Parse((string)back));
                }
                else
                {
                    Assert.Equal(written, back);
                }
            }
            foreach (PropertyInfo property in typeof(DataSystemInfo).GetProperties())
            {
                Assert.Equal(property.GetValue(data.dataSysInfor), property.GetValue(read.dataSysInfor));
            }
            foreach (PropertyInfo property in typeof(DataDTMF).GetProperties())
            {
                Assert.Equal(property.GetValue(data.dataDtmf), property.GetValue(read.dataDtmf));
            }

            // The program takes the values read: the table shows them.
            FormMain reader = new FormMain();
            reader.takeReadData(read, true);
            // Row 3 is channel 4, and column 3 of the table holds its receive tone.
            Assert.Equal("D754I", reader.formChannelInfo.dGV.Rows[3].Cells[3].Value);
            Assert.Equal(0xF6, reader.data.dataChannelScan.Channellist[0]);
        }

        [Fact]
        public void RadioInfoWriteThenReadMovesOnlyTheIdentityBlock()
        {
            FormSystemInfo.PWD = "";
            DataApplication data = new DataApplication();
            data.dataRadioInfo.SerialNumber = "SN2026121401";
            data.dataRadioInfo.Embeddedinformation = "POWER ON TEXT";
            data.dataRadioInfo.FrequencyBand = 1;
            DataApplication ignored, read;
            // A write with full false sends only the identity block.
            Assert.Equal(RESULT_STATE.SUCCESS, transfer(data, WRIFREQ_DIR.DIR_WRITE, false, out ignored));
            try
            {
                FormMain main = new FormMain();
                main.data.dataChannelInfor[0].RxFreq = "435.12500";
                // The channel set on this form is never written to the radio, so it can only
                // survive if a partial read leaves channels alone.
                Assert.Equal(RESULT_STATE.SUCCESS, transfer(main.data, WRIFREQ_DIR.DIR_READ, false, out read));
                main.takeReadData(read, false);
                Assert.Equal("SN2026121401", main.data.dataRadioInfo.SerialNumber);
                Assert.Equal("POWER ON TEXT", main.data.dataRadioInfo.Embeddedinformation);
                Assert.Equal(1, main.data.dataRadioInfo.FrequencyBand);
                // The lower limit "136" is not set in this test; it comes from takeReadData
                // working from the band that was read.
                Assert.Equal("136", main.data.dataRadioInfo.FreqMin);
                // Passing false to takeReadData keeps the form's own channel data.
                Assert.Equal("435.12500", main.data.dataChannelInfor[0].RxFreq);

                // A full read decodes the same identity block.
                Assert.Equal(RESULT_STATE.SUCCESS, transfer(new DataApplication(), WRIFREQ_DIR.DIR_READ, true, out read));
                Assert.Equal("SN2026121401", read.dataRadioInfo.SerialNumber);
                Assert.Equal("POWER ON TEXT", read.dataRadioInfo.Embeddedinformation);
                Assert.Equal(1, read.dataRadioInfo.FrequencyBand);
            }
            finally
            {
                // The band goes back to 400-480 MHz for the other transfers and for use by hand.
                data.dataRadioInfo.FrequencyBand = 0;
                // This runs in finally, so the band is restored even when an assertion above
                // fails.
                transfer(data, WRIFREQ_DIR.DIR_WRITE, false, out ignored);
            }
        }

        [Fact]
        public void ARadioOfAnotherModelIsRefused()
        {
            // socat makes a pty linked at this path and runs the radio program under mono on its
            // other end, giving it a fresh memory file and a model name other than the one the
            // transfer expects.
            string link = Path.Combine(Path.GetTempPath(), "radio-other-model");
            string memory = Path.GetTempFileName();
            string standIn = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RadioStandIn.exe");
            File.Delete(link);
            Process socat = Process.Start(new ProcessStartInfo("socat",
                "pty,link=" + link + ",raw,echo=0 \"EXEC:mono " + standIn + " " + memory + " XX-999\"") { UseShellExecute = false });
            try
            {
                // Waits at most 50 × 100 ms, five seconds, for socat to create the link before
                // transferring.
                for (int i = 0; i < 50 && !File.Exists(link); i++)
                {
                    Thread.Sleep(100);
                }
                FormProgressBar formProgressBar = new FormProgressBar(new DataApplication(), WRIFREQ_DIR.DIR_READ, false);
                // Only this link is offered, so the result depends on this radio alone, and the
                // model check must fail before any data is read.
                Assert.Equal(RESULT_STATE.ILLEAGE_MODEL, formProgressBar.transfer(new[] { link }));
            }
            finally
            {
                // Killing socat ends the radio program, and the link and temporary memory file are
                // removed even when the assertion fails.
                socat.Kill();
                File.Delete(link);
                File.Delete(memory);
            }
        }

        [Fact]
        public void NoSerialPortIsAFailure()
        {
            FormProgressBar formProgressBar = new FormProgressBar(new DataApplication(), WRIFREQ_DIR.DIR_READ, true);
            // With an empty list of port names there is nothing to open, and the transfer reports
            // FAIL.
            Assert.Equal(RESULT_STATE.FAIL, formProgressBar.transfer(new string[0]));
        }
    }
}
