/*
 * Shows the radio's 199 channel records one per grid row and writes each accepted edit straight
 * back into the record array shared through DataApplication, so the form keeps no copy of its own.
 * LoadData pushes records into the cells; a record whose receive frequency is empty is shown as a
 * blank row, locked except for that frequency cell. dGV_CellEndEdit checks each finished edit by
 * column and either stores it or puts back the stored value, and UpdateCTSCDS ties the receive
 * code to the transmit code and the squelch mode. Combo cells show text, but records hold that
 * text's position in the column's item list, so changeFormLanguage rebuilds the lists and then
 * reloads the rows. dGV_CellValueChanged and dGV_MouseLeave rebuild the used-channel and scan
 * bitmaps in the shared scan object from the records.
 */
using DISPLAY_CPS.Data;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

namespace DISPLAY_CPS
{
    /// <summary>
    /// 信道参数窗体类
    /// 提供信道参数的查看和编辑功能，包括频率、亚音、功率、带宽等参数设置
    /// 支持中英文双语界面切换，实现频率范围验证和CTSSS/DCS参数管理
    /// </summary>
    public partial class FormChannelInfo : Form
    {
        #region 成员变量

        /// <summary>
        /// 信道参数数据
        /// </summary>
        private DataChannelInfo[] channelInforData = new DataChannelInfo[199];

        /// <summary>
        /// 信道及扫描列表数据
        /// </summary>
        private DataChannelScan channelScan = new DataChannelScan();

        /// <summary>
        /// 电台信息（频段）
        /// </summary>
        private DataRadioInfo radiodata = new DataRadioInfo();

        private DataRadioInfo dataApp = new DataRadioInfo();

        public bool flagModify = false;

        /// <summary>
        /// 语言设置，支持中文和英文
        /// </summary>
        private string lang = "Chinese";

        /// <summary>
        /// 字节计算辅助变量
        /// </summary>
        private int i_byte = 0;

        /// <summary>
        /// DataGridView文本编辑控件引用
        /// </summary>
        private DataGridViewTextBoxEditingControl dgvTxt = null;

        /// <summary>
        /// 当前频段的最小频率(MHz)
        /// </summary>
        private ushort theMinFreq = 400;

        /// <summary>
        /// 当前频段的最大频率(MHz)
        /// </summary>
        private ushort theMaxFreq = 480;

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数，初始化信道参数窗体
        /// </summary>
        public FormChannelInfo(DataApplication data)
        {
            // The designer code must run first, because the row loop below builds its cells from
            // the grid's 20 columns and the combo lists used later are filled there.
            InitializeComponent();
            // An array is a reference, so this field now points at the caller's record array;
            // every change made by the handlers below is seen through the DataApplication passed
            // in.
            channelInforData = data.dataChannelInfor;
            channelScan = data.dataChannelScan;
            radiodata = data.dataRadioInfo;

            // 初始化DataGridView行
            for (int i = 0; i < 199; i++)
            {
                // One row per record, 199 in all, so row index and record index are the same
                // number everywhere in this file; the loop reads records 0 to 198 from the shared
                // array.
                DataGridViewRow row = new DataGridViewRow();
                row.CreateCells(dGV);
                // With a single value only column 0, the channel number, is filled; LoadData fills
                // the remaining 19 columns later.
                row.SetValues(channelInforData[i].ChannelID);
                // The whole row is locked before cell 1 is opened, so a fresh row accepts only a
                // receive frequency, and dGV_CellEndEdit later treats a still-locked transmit cell
                // as the sign that a channel is being created.
                row.ReadOnly = true;
                row.Cells[1].ReadOnly = false;
                dGV.Rows.Add(row);
            }
        }

        #endregion

        #region 事件处理方法

        /// <summary>
        /// 窗体加载事件处理，初始化界面语言和数据显示
        /// </summary>
        public void FormChannelInfo_Load(object sender, EventArgs e)
        {
            // lang is read first because changeFormLanguage and the warning messages in
            // dGV_CellEndEdit choose their text by comparing it with "Chinese".
            lang = FormMain.GetLang();
            // Clearing the current cell leaves no cell selected or open for editing while the rows
            // are filled.
            dGV.CurrentCell = null;
            LoadData(channelInforData);
            // changeFormLanguage rebuilds every combo list and ends with its own LoadData call, so
            // the rows are drawn a second time with text from the chosen language's lists.
            changeFormLanguage(lang);
        }

        /// <summary>
        /// 表单刷新方法，重新加载数据并刷新界面
        /// </summary>
        /// <param name="data">应用程序数据</param>
        public void form_refresh(DataApplication data)
        {
            // Only the record array is swapped here; the scan object and radio info taken in the
            // constructor stay in use, and the language is re-read but the combo lists are not
            // rebuilt.
            channelInforData = data.dataChannelInfor;
            lang = FormMain.GetLang();
            dGV.CurrentCell = null;
            LoadData(channelInforData);
        }

        /// <summary>
        /// 窗体关闭事件处理，隐藏窗口而不是真正关闭
        /// </summary>
        private void FormChannelInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While the form is shown, a close request is cancelled and the form hidden, so the
            // same instance and its grid stay alive to be shown again; once hidden, a close
            // request goes through.
            if (this.Visible)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        /// <summary>
        /// 数据网格单元格编辑结束事件处理
        /// 处理各种参数的验证和更新逻辑
        /// </summary>
        private void dGV_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The band range is recomputed from the shared radio info on every finished edit, so a
            // band change made on that object applies to the next frequency typed; a band value
            // outside 0 to 3 keeps the previous range, which starts as 400 to 480.
            if (radiodata.FrequencyBand == 0)//频段
            {
                theMinFreq = 400;
                theMaxFreq = 480;
            }
            else if (radiodata.FrequencyBand == 1)
            {
                theMinFreq = 136;
                theMaxFreq = 174;
            }
            else if (radiodata.FrequencyBand == 2)
            {
                theMinFreq = 200;
                theMaxFreq = 260;
            }
            else if (radiodata.FrequencyBand == 3)
            {
                theMinFreq = 300;
                theMaxFreq = 340;
            }
            // The handler reads CurrentCell rather than the event's indices and does nothing when
            // no cell is current.
            if (dGV.CurrentCell != null)
            {
                double i_freq;
                int rowIndex = dGV.CurrentCell.RowIndex;
                int columnIndex = dGV.CurrentCell.ColumnIndex;
                // Convert.ToString turns a null cell value into an empty string, so the frequency
                // branch below treats a cleared cell and an empty one alike.
                string cellValue = Convert.ToString(dGV.CurrentCell.Value);
                switch (columnIndex)
                {
                    case 1:
                    case 2:
                        //<<<添加且校验频率
                        #region 接收和发射频率
                        bool flag_point = false;
                        bool flag_transform = false;
                        bool flag_format_error = false;
                        // Only non-empty text is checked and converted; empty text skips straight
                        // to the create-or-clear logic further down.
                        if (cellValue != "" && cellValue != null)
                        {
                            foreach (char c in cellValue)
                            {
                                // A second dot rejects the text at once: the user is told, the
                                // cell gets back the stored frequency of that column, and the
                                // record is not touched.
                                if (c == '.')
                                {
                                    if (flag_point == false)
                                    {
                                        flag_point = true;
                                    }
                                    else
                                    {
                                        if (lang == "Chinese")
                                        {
                                            MessageBox.Show("请输入正确的频率!");
                                        }
                                        else
                                        {
                                            MessageBox.Show("The Frequence's format is error！");
                                        }
                                        if (columnIndex == 1)
                                        {
                                            dGV.CurrentCell.Value = channelInforData[rowIndex].RxFreq;
                                        }
                                        else
                                        {
                                            dGV.CurrentCell.Value = channelInforData[rowIndex].TxFreq;
                                        }
                                        flag_format_error = true;
                                        // This break leaves only the foreach; the flag test after
                                        // the loop is what leaves the switch case.
                                        break;
                                    }
                                }
                            }
                            if (flag_format_error)
                            {
                                break;
                            }
                            flag_transform = true;
                        }
                        if (flag_transform)
                        {
                            try
                            {
                                // Text that does not parse is replaced by the band minimum, for
                                // example "400" on band 0, which then passes the range test and is
                                // stored.
                                i_freq = double.Parse(cellValue);
                            }
                            catch { cellValue = theMinFreq.ToString(); i_freq = double.Parse(cellValue); }
                            // Both bounds are inclusive: on band 1 (136 to 174) "174" is kept
                            // while "174.1" or "135" is refused, the stored value is put back and
                            // the case ends without any padding or storing.
                            if (i_freq > theMaxFreq || i_freq < theMinFreq)
                            {
                                if (lang == "Chinese")
                                {
                                    MessageBox.Show("超出频率范围!\n" + theMinFreq + " -- " + theMaxFreq + "MHz");
                                }
                                else
                                {
                                    MessageBox.Show("Out of the range!\n" + theMinFreq + " -- " + theMaxFreq + "MHz");
                                }
                                //<<<恢复原来的数据
                                if (columnIndex == 1)
                                {
                                    dGV.CurrentCell.Value = channelInforData[rowIndex].RxFreq;
                                }
                                else
                                {
                                    dGV.CurrentCell.Value = channelInforData[rowIndex].TxFreq;
                                }
                                break;
                            }
                            //<<<且校验频率格式为:XXX.XXXXX
                            if (cellValue.Length < 9)
                            {
                                // Short text is padded to the nine-character XXX.XXXXX form. Each
                                // Insert lands at the current end, so "430" gets "." at index 3
                                // and then five zeros, giving "430.00000", and "430.1" becomes
                                // "430.10000"; text of nine or more characters is left as typed.
                                for (int i = cellValue.Length; i < 9; i++)
                                {
                                    if (i == 3)
                                    {
                                        cellValue = cellValue.Insert(i, ".");
                                    }
                                    else
                                    {
                                        cellValue = cellValue.Insert(i, "0");
                                    }
                                }
                            }

                            //<<<修正12.5k步进频率
                            double df = (double.Parse(cellValue)) * 100000;//频率小数点左移5位
                            // df is the frequency times 100000; a value that is a multiple of 625
                            // or of 500 in those units is kept as it is, and any other is moved to
                            // the nearest multiple of whichever step leaves the smaller remainder.
                            if (((df % 625) != 0) && ((df % 500) != 0))//既不能被625整除，又不能被500整除，说明需要进行修正
                            {
                                // Both remainders are below 625, so they fit in a short.
                                short i_625 = (short)(df % 625);
                                short i_500 = (short)(df % 500);
                                short flag;//补余标志
                                // On equal remainders the 500 step wins: 430.003 gives df
                                // 43000300, a remainder of 300 for both steps, so flag is 500.
                                if (i_625 < i_500)
                                    flag = 625;
                                else
                                    flag = 500;
                                // Adding half a step (312 or 250, by integer division) before
                                // dividing rounds to the nearest step: 430.007 gives df 43000700,
                                // remainders 75 and 200, so flag 625 and (43000700 + 312) / 625 =
                                // 68801, which is 43000625, or 430.00625.
                                int iTmpFrequency = (int)((df + flag / 2) / flag);
                                df = iTmpFrequency * flag;

                                // Dividing back restores the MHz value that the cell and record
                                // hold.
                                df = df / 100000;
                                cellValue = df.ToString();

                                // ToString drops trailing zeros, so the rounded value is padded
                                // again: 430.003 rounds to 43000500, prints as "430.005" and
                                // becomes "430.00500", while a value that rounds to a whole number
                                // such as "430" gets the dot at index 3.
                                for (int i = cellValue.Length; i < 9; i++)
                                {
                                    if (i == 3)
                                    {
                                        cellValue = cellValue.Insert(i, ".");
                                    }
                                    else
                                    {
                                        cellValue = cellValue.Insert(i, "0");
                                    }
                                }
                            }
                            //<<<更新
                            dGV.CurrentCell.Value = cellValue;
                            //<<<更新数据结构
                            if (columnIndex == 1)
                            {
                                // The record is written only after the range, step and padding
                                // steps, so a refused value never reaches it.
                                channelInforData[rowIndex].RxFreq = cellValue;
                            }
                            else
                            {
                                channelInforData[rowIndex].TxFreq = cellValue;
                            }
                        }
                        #endregion

                        //<<<添加新的一行
                        if (dGV.Rows[rowIndex].Cells[2].ReadOnly)
                        {
                            // A transmit cell that is still read-only marks a row that held no
                            // channel, so a non-empty receive frequency here turns it into a used
                            // channel.
                            if (dGV.CurrentCell.Value != null && dGV.CurrentCell.Value.ToString() != "")
                            {
                                dGV.Rows[rowIndex].ReadOnly = false;
                                dGV.Rows[rowIndex].Cells[0].ReadOnly = true;
                                // The record is replaced by a fresh DataChannelInfo, so any
                                // settings left in the old one are dropped; only the number and
                                // the frequency carry over, and transmit is set equal to receive.
                                channelInforData[rowIndex] = new DataChannelInfo();
                                channelInforData[rowIndex].ChannelID = (rowIndex + 1).ToString();
                                channelInforData[rowIndex].RxFreq = cellValue;
                                channelInforData[rowIndex].TxFreq = cellValue;
                                dGV.Rows[rowIndex].Cells[1].Value = channelInforData[rowIndex].RxFreq;
                                dGV.Rows[rowIndex].Cells[2].Value = channelInforData[rowIndex].TxFreq;
                                dGV.Rows[rowIndex].Cells[3].Value = channelInforData[rowIndex].RxCtsDcs;
                                dGV.Rows[rowIndex].Cells[4].Value = channelInforData[rowIndex].TxCtsDcs;
                                // Combo cells are filled by using the new record's default values
                                // as positions in each item list; columns 8, 9, 12, 14 and 17 are
                                // not filled here and stay blank until the next LoadData draws the
                                // row.
                                dGV.Rows[rowIndex].Cells[5].Value = Col_Power.Items[channelInforData[rowIndex].PowerMode].ToString();
                                dGV.Rows[rowIndex].Cells[6].Value = Col_BandWide.Items[channelInforData[rowIndex].BandWide].ToString();
                                dGV.Rows[rowIndex].Cells[7].Value = Col_ScanAdd.Items[channelInforData[rowIndex].ScanAdd].ToString();
                                dGV.Rows[rowIndex].Cells[10].Value = Col_PTTID.Items[channelInforData[rowIndex].PttID].ToString();
                                dGV.Rows[rowIndex].Cells[11].Value = Col_Cepstrum.Items[channelInforData[rowIndex].Cepstrum].ToString();
                                dGV.Rows[rowIndex].Cells[13].Value = Col_BusyLock.Items[channelInforData[rowIndex].BusyLock].ToString();
                                dGV.Rows[rowIndex].Cells[15].Value = Col_Compand.Items[channelInforData[rowIndex].Compandor].ToString();
                                dGV.Rows[rowIndex].Cells[16].Value = Col_Scram.Items[channelInforData[rowIndex].Scramble].ToString();
                                dGV.Rows[rowIndex].Cells[18].Value = Col_JmpFreq.Items[channelInforData[rowIndex].JmpFreq].ToString();
                                // An empty name is given "CH" plus the channel number, so row 11
                                // becomes "CH12".
                                if (channelInforData[rowIndex].Channelname == "")
                                {
                                    channelInforData[rowIndex].Channelname = "CH" + (rowIndex + 1).ToString();
                                }
                                dGV.Rows[rowIndex].Cells[19].Value = channelInforData[rowIndex].Channelname;
                            }
                        }
                        else if (cellValue == "" || cellValue == null)
                        {
                            // Emptying either frequency cell of a used channel clears the whole
                            // row, keeping only the channel number in column 0.
                            string[] defaultValue = new string[]{
                                channelInforData[rowIndex].ChannelID,
                                "", "", "", "", "", "", "", "", "", "",
                                "", "", "", "", "", "", "", "", ""
                            };
                            // An empty RxFreq is what marks the channel as unused for LoadData and
                            // for both bitmaps; the transmit frequency and the other settings stay
                            // in the record until the channel is created again.
                            channelInforData[rowIndex].RxFreq = "";
                            channelInforData[rowIndex].ScanAdd = 0;
                            channelInforData[rowIndex].Channelname = "";
                            dGV.Rows[rowIndex].SetValues(defaultValue);
                            // Every cell except the receive frequency is locked again, which
                            // returns the row to the state the constructor gives an unused
                            // channel.
                            for (int i = 0; i < 20; i++)
                            {
                                if (i != 1)
                                    dGV.Rows[rowIndex].Cells[i].ReadOnly = true;
                            }
                        }
                        break;
                    case 3:
                    case 4:
                        #region 亚音

                        // Tone cells accept an entry from the list as it stands, a DCS-style code
                        // typed in either letter case, or a number from 60 to 255; anything else
                        // puts the stored code back.
                        if (dGV.CurrentCell.Value != null)
                        {
                            cellValue = dGV.CurrentCell.Value.ToString();
                            cellValue = cellValue.ToUpper();
                            // The lookup uses the value before upper-casing and the receive
                            // column's list for both columns; the designer gives both columns the
                            // same items. A listed value such as "Off" matches here, while "off"
                            // does not and goes through the checks below.
                            int index = Col_RxCTS.Items.IndexOf(dGV.CurrentCell.Value);//修改IndexOf：在Col_RxCTS.Items下的与dGV.CurrentCell.Value值相等的数据名
                            if (index == -1)//没有找到
                            {
                                double temp = 0;
                                int len = cellValue.Length;
                                // Upper-casing happens before this test, so a code typed as
                                // "d023n" is checked as "D023N".
                                if (cellValue != null && len != 0)
                                {
                                    if (cellValue[0] == 'D' && len >= 5)
                                    {
                                        if (cellValue[1] >= '0' && cellValue[1] <= '7')
                                        {
                                            if (cellValue[2] >= '0' && cellValue[2] <= '7')
                                            {
                                                if (cellValue[3] >= '0' && cellValue[3] <= '7')
                                                {
                                                    if (cellValue[4] == 'I' || cellValue[4] == 'N')
                                                    {
                                                        // This break ends the case; the restore lines below
                                                        // run only when a D-code fails one of the checks.
                                                        UpdateCTSCDS(rowIndex, columnIndex, cellValue);
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                        if (columnIndex == 3)
                                        {
                                            dGV.CurrentCell.Value = channelInforData[rowIndex].RxCtsDcs;
                                        }
                                        else
                                        {
                                            dGV.CurrentCell.Value = channelInforData[rowIndex].TxCtsDcs;
                                        }
                                    }
                                    else
                                    {
                                        try
                                        {
                                            // The number is parsed from the cell text; any parse
                                            // failure lands in the catch below, which puts the
                                            // stored code back.
                                            temp = double.Parse(dGV.CurrentCell.Value.ToString());
                                            if (temp >= 60 && temp <= 255)
                                            {
                                                // An accepted number is shown with exactly one
                                                // decimal: "100" becomes "100.0" and a value need
                                                // not be one of the listed tones, so "60" is stored
                                                // as "60.0".
                                                string s = temp.ToString();
                                                int index_temp = s.IndexOf('.');
                                                if (index_temp == -1)
                                                {
                                                    s += ".0";
                                                }
                                                else if (index_temp == s.Length - 1)
                                                {
                                                    s += "0";
                                                }
                                                else if (index_temp != s.Length - 2)
                                                {
                                                    // Remove keeps index_temp + 2 characters, one digit
                                                    // after the dot, so "88.55" becomes "88.5" by
                                                    // cutting rather than rounding.
                                                    s = s.Remove(index_temp + 2, s.Length - 1 - (index_temp + 1));
                                                }
                                                UpdateCTSCDS(rowIndex, columnIndex, s);

                                            }
                                            else
                                            {
                                                if (columnIndex == 3)
                                                {
                                                    dGV.CurrentCell.Value = channelInforData[rowIndex].RxCtsDcs;
                                                }
                                                else
                                                {
                                                    dGV.CurrentCell.Value = channelInforData[rowIndex].TxCtsDcs;
                                                }
                                            }
                                        }
                                        catch
                                        {
                                            if (columnIndex == 3)
                                            {
                                                dGV.CurrentCell.Value = channelInforData[rowIndex].RxCtsDcs;
                                            }
                                            else
                                            {
                                                dGV.CurrentCell.Value = channelInforData[rowIndex].TxCtsDcs;
                                            }
                                        }
                                    }
                                }
                            }
                            else//能找
                            {
                                // A listed value is passed on exactly as it appears in the list.
                                UpdateCTSCDS(rowIndex, columnIndex, dGV.CurrentCell.Value.ToString());
                            }
                        }
                        else
                        {
                            // A null value is refused and the stored code restored, so clearing a
                            // tone cell does not turn the tone off; choosing "Off" does.
                            MessageBox.Show("数据不能为空", "错误", MessageBoxButtons.OK);
                            if (columnIndex == 3)
                            {
                                dGV.CurrentCell.Value = channelInforData[rowIndex].RxCtsDcs;
                            }
                            else
                            {
                                dGV.CurrentCell.Value = channelInforData[rowIndex].TxCtsDcs;
                            }
                        }

                        break;

                        #endregion
                    case 5:
                        #region 功率

                        // Simple combo columns store the position of the shown text in their item
                        // list, and LoadData uses that position to pick the text again, so the
                        // list order defines the stored numbers; text that is not in the list
                        // gives -1.
                        channelInforData[rowIndex].PowerMode = Col_Power.Items.IndexOf(dGV.CurrentCell.Value);
                        break;

                        #endregion
                    case 6:
                        #region 带宽

                        channelInforData[rowIndex].BandWide = Col_BandWide.Items.IndexOf(dGV.CurrentCell.Value);
                        break;

                        #endregion
                    case 7:
                        #region 信道扫描

                        // ScanAdd 1 keeps the channel out of the scan bitmap that
                        // dGV_CellValueChanged and dGV_MouseLeave build from the records; any
                        // other value puts a used channel into it.
                        channelInforData[rowIndex].ScanAdd = Col_ScanAdd.Items.IndexOf(dGV.CurrentCell.Value);
                        break;

                        #endregion
                    case 8:
                        #region 自动扫描

                        channelInforData[rowIndex].AutoScan = Col_AutoScan.Items.IndexOf(dGV.CurrentCell.Value);
                        break;

                        #endregion
                    case 9:
                        #region 信令

                        int index1 = Col_Signal.Items.IndexOf(dGV.CurrentCell.Value);
                        // Choosing a signal also resets the squelch mode from the receive code: no
                        // signal gives 0 with the code off and 1 with it on, a signal gives 2 with
                        // the code off and 4 with it on; mode 3 is never picked here.
                        if ((index1 == 0) && ((channelInforData[rowIndex].RxCtsDcs == "OFF") ||
                            (channelInforData[rowIndex].RxCtsDcs == "Off")))
                        {
                            channelInforData[rowIndex].SqueryMode = 0;
                            dGV.Rows[rowIndex].Cells[14].Value = Col_SQMode.Items[0];
                        }
                        else if (index1 == 0)
                        {
                            channelInforData[rowIndex].SqueryMode = 1;
                            dGV.Rows[rowIndex].Cells[14].Value = Col_SQMode.Items[1];
                        }
                        else
                        {
                            if ((channelInforData[rowIndex].RxCtsDcs != "OFF") &&
                                (channelInforData[rowIndex].RxCtsDcs != "Off"))
                            {
                                channelInforData[rowIndex].SqueryMode = 4;
                                dGV.Rows[rowIndex].Cells[14].Value = Col_SQMode.Items[4];
                            }
                            else
                            {
                                channelInforData[rowIndex].SqueryMode = 2;
                                dGV.Rows[rowIndex].Cells[14].Value = Col_SQMode.Items[2];
                            }
                        }
                        // OptSignal is stored after the squelch update; the squelch checks in case
                        // 14 and the table in UpdateCTSCDS read it.
                        channelInforData[rowIndex].OptSignal = index1;
                        break;

                        #endregion
                    case 10:
                        #region PTT_ID

                        channelInforData[rowIndex].PttID = Col_PTTID.Items.IndexOf(dGV.CurrentCell.Value);
                        break;

                        #endregion
                    case 11:
                        #region 倒频

                        channelInforData[rowIndex].Cepstrum = Col_Cepstrum.Items.IndexOf(dGV.CurrentCell.Value);
                        break;

                        #endregion
                    case 12:
                        #region 防衰落

                        channelInforData[rowIndex].EscapeNet = Col_EscapeNet.Items.IndexOf(dGV.CurrentCell.Value);
                        break;

                        #endregion
                    case 13:
                        #region 忙音禁止

                        int index3 = Col_BusyLock.Items.IndexOf(dGV.CurrentCell.Value);
                        // Busy lock position 2 needs a receive code; with the receive code off the
                        // choice is refused and the cell gets back the text for the stored
                        // BusyLock, while positions 0 and 1 are stored without a check.
                        if (index3 == 2)
                        {
                            string s3 = channelInforData[rowIndex].RxCtsDcs;
                            if (s3 == "OFF" || s3 == "Off")
                            {
                                if (lang == "Chinese")
                                {
                                    MessageBox.Show("只有信道设置接收哑音时，才允许设置该功能!", "警告", MessageBoxButtons.OK);
                                }
                                else
                                {
                                    MessageBox.Show("Please set the CTSSS/DCS Decoder before you do it!", "Warning", MessageBoxButtons.OK);
                                }
                                dGV.CurrentCell.Value = Col_BusyLock.Items[channelInforData[rowIndex].BusyLock];
                                break;
                            }
                        }
                        channelInforData[rowIndex].BusyLock = Col_BusyLock.Items.IndexOf(dGV.CurrentCell.Value);
                        break;

                        #endregion
                    case 14:
                        #region 静噪控制

                        // Squelch index 1 needs a receive tone, and index 2 needs signalling.
                        // Index 3 needs a receive tone or signalling, and index 4 both. A refused
                        // choice restores the cell from the stored SqueryMode.
                        int index5 = Col_SQMode.Items.IndexOf(dGV.CurrentCell.Value);
                        switch (index5)
                        {
                            case 1:
                                string s4 = channelInforData[rowIndex].RxCtsDcs;
                                if (s4 == "OFF" || s4 == "Off")
                                {
                                    if (lang == "Chinese")
                                    {
                                        MessageBox.Show("只有信道设置接收哑音时，才允许设置该功能!", "警告", MessageBoxButtons.OK);
                                    }
                                    else
                                    {
                                        MessageBox.Show("Please set the CTSSS/DCS Decoder before you do it!", "Warning", MessageBoxButtons.OK);
                                    }
                                    dGV.CurrentCell.Value = Col_SQMode.Items[channelInforData[rowIndex].SqueryMode];
                                }
                                else
                                {
                                    channelInforData[rowIndex].SqueryMode = index5;
                                }
                                break;
                            case 2:
                                int index6 = channelInforData[rowIndex].OptSignal;
                                if (index6 == 0)
                                {
                                    if (lang == "Chinese")
                                    {
                                        MessageBox.Show("只有信道设置信令时，才允许设置该功能!", "警告", MessageBoxButtons.OK);
                                    }
                                    else
                                    {
                                        MessageBox.Show("Please set the Signal before you do it!", "Warning", MessageBoxButtons.OK);
                                    }
                                    dGV.CurrentCell.Value = Col_SQMode.Items[channelInforData[rowIndex].SqueryMode];
                                }
                                else
                                {
                                    channelInforData[rowIndex].SqueryMode = index5;
                                }
                                break;
                            case 3:
                                int index7 = channelInforData[rowIndex].OptSignal;
                                string s5 = channelInforData[rowIndex].RxCtsDcs;
                                if (index7 == 0 && (s5 == "OFF" || s5 == "Off"))
                                {
                                    if (lang == "Chinese")
                                    {
                                        MessageBox.Show("只有信道设置接收亚音或者信令时，才允许设置该功能!", "警告", MessageBoxButtons.OK);
                                    }
                                    else
                                    {
                                        MessageBox.Show("Please set the CTSSS/DCS Decoder Or Signal before you do it!", "Warning", MessageBoxButtons.OK);
                                    }
                                    dGV.CurrentCell.Value = Col_SQMode.Items[channelInforData[rowIndex].SqueryMode];
                                }
                                else
                                {
                                    channelInforData[rowIndex].SqueryMode = index5;
                                }
                                break;
                            case 4:
                                int index8 = channelInforData[rowIndex].OptSignal;
                                string s6 = channelInforData[rowIndex].RxCtsDcs;
                                if (index8 == 0 || s6 == "OFF" || s6 == "Off")
                                {
                                    if (lang == "Chinese")
                                    {
                                        MessageBox.Show("只有信道设置接收亚音与信令时，才允许设置该功能!", "警告", MessageBoxButtons.OK);
                                    }
                                    else
                                    {
                                        MessageBox.Show("Please set the CTSSS/DCS Decoder And Signal before you do it!", "Warning", MessageBoxButtons.OK);
                                    }
                                    dGV.CurrentCell.Value = Col_SQMode.Items[channelInforData[rowIndex].SqueryMode];
                                }
                                else
                                {
                                    channelInforData[rowIndex].SqueryMode = index5;
                                }
                                break;
                            // Position 0, and -1 for text not found in the list, are stored
                            // without any check.
                            default:
                                channelInforData[rowIndex].SqueryMode = index5;
                                break;
                        }
                        break;
                    #endregion
                    case 15:
                        #region 压扩器

                        channelInforData[rowIndex].Compandor = Col_Compand.Items.IndexOf(dGV.CurrentCell.Value);
                        break;

                        #endregion
                    case 16:
                        #region 语音加密

                        channelInforData[rowIndex].Scramble = Col_Scram.Items.IndexOf(dGV.CurrentCell.Value);
                        break;

                        #endregion
                    case 17:
                        #region 自动回叫

                        // Auto call shows "1" to "8" and stores positions 0 to 7, so picking "3"
                        // stores 2; this list is not rebuilt on a language change.
                        channelInforData[rowIndex].AutoCall = Col_AutoCall.Items.IndexOf(dGV.CurrentCell.Value);
                        break;

                        #endregion
                    case 18:
                        #region 跳频

                        channelInforData[rowIndex].JmpFreq = Col_JmpFreq.Items.IndexOf(dGV.CurrentCell.Value);
                        break;

                        #endregion
                    case 19:
                        #region 信道别名

                        if (dGV.CurrentCell.Value != null)
                        {
                            // Any non-null text is stored as the name; a null value is refused and
                            // the stored name shown again.
                            channelInforData[rowIndex].Channelname = dGV.CurrentCell.Value.ToString();
                        }
                        else
                        {
                            MessageBox.Show("信道别名不能为空", "错误", MessageBoxButtons.OK);
                            dGV.CurrentCell.Value = channelInforData[rowIndex].Channelname;
                        }
                        break;
                        #endregion
                }
            }
        }

        /// <summary>
        /// 更新CTSSS/DCS参数的辅助方法
        /// 在更新RX/TX CTSSS/DCS的同时，自动处理OPT选项的同步更新
        /// 实现三个参数的联动逻辑
        /// </summary>
        /// <param name="rowIndex">行索引</param>
        /// <param name="columnIndex">列索引（3=接收，4=发射）</param>
        /// <param name="value">设置值</param>
        private void UpdateCTSCDS(int rowIndex, int columnIndex, string value)
        {
            // Setting the receive code also sets the transmit code to the same value, both in the
            // record and in column 4, and recomputes the squelch mode; setting the transmit code
            // alone changes nothing else.
            if (columnIndex == 3)
            {
                channelInforData[rowIndex].RxCtsDcs = value;
                channelInforData[rowIndex].TxCtsDcs = value;
                dGV.Rows[rowIndex].Cells[4].Value = value;

                // Squelch follows the receive code and OptSignal: off with no signal gives 0, off
                // with a signal gives 2, on with OptSignal 1 gives 4 and on otherwise gives 1; for
                // OptSignal 0 or 1 this matches the table in the signal case, so either edit order
                // ends in the same mode.
                if ((value == "Off" || value == "OFF") && (channelInforData[rowIndex].OptSignal == 0))//代码模式改变
                {
                    channelInforData[rowIndex].SqueryMode = 0;
                    dGV.Rows[rowIndex].Cells[14].Value = Col_SQMode.Items[0];
                }
                else if (value == "OFF" || value == "Off")//代码关闭
                {

                    channelInforData[rowIndex].SqueryMode = 2;
                    dGV.Rows[rowIndex].Cells[14].Value = Col_SQMode.Items[2];
                }
                else
                {
                    if (channelInforData[rowIndex].OptSignal == 1)//代码开启，信令开启
                    {
                        channelInforData[rowIndex].SqueryMode = 4;
                        dGV.Rows[rowIndex].Cells[14].Value = Col_SQMode.Items[4];
                    }
                    else
                    {
                        channelInforData[rowIndex].SqueryMode = 1;
                        dGV.Rows[rowIndex].Cells[14].Value = Col_SQMode.Items[1];
                    }
                }
            }
            else
            {
                channelInforData[rowIndex].TxCtsDcs = value;
            }
            // The current cell is rewritten with the normalised text, so a code typed as "d023n"
            // is shown as "D023N" and "100" as "100.0".
            dGV.CurrentCell.Value = value;
        }

        /// <summary>
        /// 按键事件处理，用于数值输入框的输入验证
        /// 限制字符输入范围：频率框（数字和小数点）、CTSS框（数字和D）
        /// </summary>
        private void FormChannelInfo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dGV.CurrentCell != null)
            {
                switch (dGV.CurrentCell.ColumnIndex)
                {
                    case 1:
                    case 2:
                        //<<<频率输入框只能接受数字和小数点
                        if (((e.KeyChar < 48 || e.KeyChar > 57) && (e.KeyChar != 8 && e.KeyChar != '.')) && e.KeyChar != 13)
                        {
                            e.Handled = true;
                        }
                        break;
                    case 3:
                    case 4:
                        //<<<CTSS框只能接受数字和D
                        if (((e.KeyChar < 48 || e.KeyChar > 57) && (e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != 13)) && e.KeyChar != 'D')
                        {
                            e.Handled = true;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// 键盘命令处理，处理回车键事件
        /// 回车键用于确认当前编辑并跳转到下一单元格
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter is turned into a queued Tab, so it moves the current cell one column to the
            // right instead of the grid's own Enter handling.
            if (keyData == Keys.Return)
            {
                SendKeys.Send("{TAB}");
                if (dGV.CurrentCell != null)
                {
                    int rowIndex = dGV.CurrentCell.RowIndex;
                    int columnIndex = dGV.CurrentCell.ColumnIndex;
                    // Send only queues the Tab, so the cell read here is still the one where Enter
                    // was pressed; from the signal column a second Tab moves two cells on, past
                    // the PTT ID column.
                    if (columnIndex == 9)//信令框
                    {
                        SendKeys.Send("{TAB}");
                    }
                }
                // Returning true marks Enter as handled so it is not processed again by the form
                // or the grid.
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 数据网格单击事件处理
        /// </summary>
        private void dGV_Click(object sender, EventArgs e)
        {
            // Clicking the grid commits any open edit, which raises dGV_CellEndEdit and runs its
            // checks.
            dGV.EndEdit();
        }

        /// <summary>
        /// 加载信道数据到界面显示
        /// </summary>
        /// <param name="dat">信道数据数组</param>
        public void LoadData(DataChannelInfo[] dat)
        {
            // The given array becomes the form's record array, so later edits write into it.
            channelInforData = dat;

            #region 修改频段范围
            // Same band table as in dGV_CellEndEdit, so loading and editing use one range for the
            // same band value.
            if (radiodata.FrequencyBand == 0)//频率范围
            {
                theMinFreq = 400;
                theMaxFreq = 480;
            }
            else if (radiodata.FrequencyBand == 1)
            {
                theMinFreq = 136;
                theMaxFreq = 174;
            }
            else if (radiodata.FrequencyBand == 2)
            {
                theMinFreq = 200;
                theMaxFreq = 260;
            }
            else if (radiodata.FrequencyBand == 3)
            {
                theMinFreq = 300;
                theMaxFreq = 340;
            }
            #endregion
            for (int i = 0; i < 199; i++)
            {
                // An empty receive frequency means an unused channel: the row is blanked except
                // for its number and locked apart from the receive cell.
                if (channelInforData[i].RxFreq == "")
                {
                    string[] defaultValue = new string[]
                    {
                        channelInforData[i].ChannelID,
                        "", "", "", "", "", "", "", "", "", "",
                        "", "", "", "", "", "", "", "", ""
                    };
                    dGV.Rows[i].SetValues(defaultValue);
                    dGV.Rows[i].ReadOnly = true;
                    dGV.Rows[i].Cells[1].ReadOnly = false;
                    // ScanAdd is reset in the record itself, not just on screen, so an unused
                    // channel holds ScanAdd 0 after every load.
                    channelInforData[i].ScanAdd = 0;
                }
                else
                {
                    // A used row opens every cell except the channel number.
                    dGV.Rows[i].ReadOnly = false;
                    dGV.Rows[i].Cells[0].ReadOnly = true;
                    dGV.Rows[i].Cells[1].Value = channelInforData[i].RxFreq;
                    dGV.Rows[i].Cells[2].Value = channelInforData[i].TxFreq;
                    dGV.Rows[i].Cells[3].Value = channelInforData[i].RxCtsDcs;
                    dGV.Rows[i].Cells[4].Value = channelInforData[i].TxCtsDcs;
                    // A stored position is shown only if it is not above its list's last index
                    // (power 1, PTT ID 3, busy lock 2, squelch 4, auto call 7); a larger value
                    // leaves the cell showing whatever it held before.
                    if (channelInforData[i].PowerMode <= 1)
                    {
                        dGV.Rows[i].Cells[5].Value = Col_Power.Items[channelInforData[i].PowerMode].ToString();
                    }
                    if (channelInforData[i].BandWide <= 1)
                    {
                        dGV.Rows[i].Cells[6].Value = Col_BandWide.Items[channelInforData[i].BandWide].ToString();
                    }
                    if (channelInforData[i].ScanAdd <= 1)
                    {
                        dGV.Rows[i].Cells[7].Value = Col_ScanAdd.Items[channelInforData[i].ScanAdd].ToString();
                    }
                    if (channelInforData[i].AutoScan <= 1)
                    {
                        dGV.Rows[i].Cells[8].Value = Col_AutoScan.Items[channelInforData[i].AutoScan].ToString();
                    }
                    if (channelInforData[i].OptSignal <= 1)
                    {
                        dGV.Rows[i].Cells[9].Value = Col_Signal.Items[channelInforData[i].OptSignal].ToString();
                    }
                    if (channelInforData[i].PttID <= 3)
                    {
                        dGV.Rows[i].Cells[10].Value = Col_PTTID.Items[channelInforData[i].PttID].ToString();
                    }
                    if (channelInforData[i].Cepstrum <= 1)
                    {
                        dGV.Rows[i].Cells[11].Value = Col_Cepstrum.Items[channelInforData[i].Cepstrum].ToString();
                    }
                    if (channelInforData[i].EscapeNet <= 1)
                    {
                        dGV.Rows[i].Cells[12].Value = Col_EscapeNet.Items[channelInforData[i].EscapeNet].ToString();
                    }
                    if (channelInforData[i].BusyLock <= 2)
                    {
                        dGV.Rows[i].Cells[13].Value = Col_BusyLock.Items[channelInforData[i].BusyLock].ToString();
                    }
                    if (channelInforData[i].SqueryMode <= 4)
                    {
                        dGV.Rows[i].Cells[14].Value = Col_SQMode.Items[channelInforData[i].SqueryMode].ToString();
                    }
                    if (channelInforData[i].Compandor <= 1)
                    {
                        dGV.Rows[i].Cells[15].Value = Col_Compand.Items[channelInforData[i].Compandor].ToString();
                    }
                    if (channelInforData[i].Scramble <= 1)
                    {
                        dGV.Rows[i].Cells[16].Value = Col_Scram.Items[channelInforData[i].Scramble].ToString();
                    }
                    if (channelInforData[i].AutoCall <= 7)
                    {
                        dGV.Rows[i].Cells[17].Value = Col_AutoCall.Items[channelInforData[i].AutoCall].ToString();
                    }
                    if (channelInforData[i].JmpFreq <= 1)
                    {
                        dGV.Rows[i].Cells[18].Value = Col_JmpFreq.Items[channelInforData[i].JmpFreq].ToString();
                    }
                    // As in the new-channel path, an empty name gets "CH" plus the number, and the
                    // record itself is changed, not just the cell.
                    if (channelInforData[i].Channelname == "")
                    {
                        channelInforData[i].Channelname = "CH" + (i + 1).ToString();
                    }
                    dGV.Rows[i].Cells[19].Value = channelInforData[i].Channelname;
                }
            }
        }



        /// <summary>
        /// 窗体语言切换方法（联动改变控件）
        /// 支持中英文界面切换，同时刷新DataGridView的列标题
        /// 设置相应的字体和界面文本
        /// </summary>
        /// <param name="lang">目标语言，"Chinese"或"English"</param>
        public void changeFormLanguage(string lang)
        {
            // The field is updated so the messages in dGV_CellEndEdit follow the new language.
            this.lang = lang;
            if (lang == "Chinese")
            {
                // Only the UI culture changes; it decides which resource set ApplyResources reads
                // from below.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CN");
            }
            else
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
            }
            // Resources are applied per column by column name, which refreshes header text and
            // other localised column settings for the new culture.
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormChannelInfo));
            foreach (DataGridViewColumn column in dGV.Columns)
            {
                resources.ApplyResources(column, column.Name);
            }
            // Both languages build each list in the same order, and that order is what the stored
            // positions refer to. Cells still hold text from the old lists, so the LoadData call
            // at the end is needed to redraw used rows from the stored positions.
            if (lang == "Chinese")//***********************************changeFormLanguage**************************************
            {
                Col_Power.Items.Clear();
                Col_Power.Items.Add("高功率");
                Col_Power.Items.Add("低功率");
                Col_BandWide.Items.Clear();
                Col_BandWide.Items.Add("窄带");
                Col_BandWide.Items.Add("宽带");
                // For ScanAdd position 0 is the add choice in both languages, which agrees with
                // the bitmaps counting any value other than 1 as part of the scan list.
                Col_ScanAdd.Items.Clear();
                Col_ScanAdd.Items.Add("开启");
                Col_ScanAdd.Items.Add("关闭");
                Col_AutoScan.Items.Clear();
                Col_AutoScan.Items.Add("关闭");
                Col_AutoScan.Items.Add("开启");
                Col_Signal.Items.Clear();
                Col_Signal.Items.Add("无");
                Col_Signal.Items.Add("DTMF");
                Col_PTTID.Items.Clear();
                Col_PTTID.Items.Add("无");
                Col_PTTID.Items.Add("上线码");
                Col_PTTID.Items.Add("下线码");
                Col_PTTID.Items.Add("两者");
                Col_Cepstrum.Items.Clear();
                Col_Cepstrum.Items.Add("关闭");
                Col_Cepstrum.Items.Add("开启");
                Col_EscapeNet.Items.Clear();
                Col_EscapeNet.Items.Add("关闭");
                Col_EscapeNet.Items.Add("开启");
                Col_BusyLock.Items.Clear();
                Col_BusyLock.Items.Add("关");
                Col_BusyLock.Items.Add("载波");
                Col_BusyLock.Items.Add("哑音频");
                Col_SQMode.Items.Clear();
                Col_SQMode.Items.Add("无");
                Col_SQMode.Items.Add("QT/DQT");
                Col_SQMode.Items.Add("信令");
                Col_SQMode.Items.Add("QT/DQT或信令");
                Col_SQMode.Items.Add("QT/DQT与信令");
                Col_Compand.Items.Clear();
                Col_Compand.Items.Add("关闭");
                Col_Compand.Items.Add("开启");
                Col_Scram.Items.Clear();
                Col_Scram.Items.Add("关闭");
                Col_Scram.Items.Add("开启");
                Col_JmpFreq.Items.Clear();
                Col_JmpFreq.Items.Add("关闭");
                Col_JmpFreq.Items.Add("开启");
                this.Text = "信道参数";
            }
            else//***********************************changeFormLanguage**************************************
            {
                // Only the English branch sets the grid font.
                dGV.Font = new System.Drawing.Font("Arial", 9F);
                Col_Power.Items.Clear();
                Col_Power.Items.Add("High");
                Col_Power.Items.Add("Low");
                Col_BandWide.Items.Clear();
                Col_BandWide.Items.Add("Narrow");
                Col_BandWide.Items.Add("Wide");
                Col_ScanAdd.Items.Clear();
                Col_ScanAdd.Items.Add("Add");
                Col_ScanAdd.Items.Add("Delete");
                Col_AutoScan.Items.Clear();
                Col_AutoScan.Items.Add("Off");
                Col_AutoScan.Items.Add("On");
                Col_Signal.Items.Clear();
                Col_Signal.Items.Add("None");
                Col_Signal.Items.Add("DTMF");
                Col_PTTID.Items.Clear();
                Col_PTTID.Items.Add("None");
                Col_PTTID.Items.Add("Uplink");
                Col_PTTID.Items.Add("Downlink");
                Col_PTTID.Items.Add("Both");
                Col_Cepstrum.Items.Clear();
                Col_Cepstrum.Items.Add("Inhibit");
                Col_Cepstrum.Items.Add("Allow");
                Col_EscapeNet.Items.Clear();
                Col_EscapeNet.Items.Add("Inhibit");
                Col_EscapeNet.Items.Add("Allow");
                Col_BusyLock.Items.Clear();
                Col_BusyLock.Items.Add("Off");
                Col_BusyLock.Items.Add("Carrier");
                Col_BusyLock.Items.Add("CTCSS/DCS");
                Col_SQMode.Items.Clear();
                Col_SQMode.Items.Add("None");
                Col_SQMode.Items.Add("QT/DQT");
                Col_SQMode.Items.Add("Signal");
                Col_SQMode.Items.Add("QT/DQT or Signal");
                Col_SQMode.Items.Add("QT/DQT and Signal");
                Col_Compand.Items.Clear();
                Col_Compand.Items.Add("Off");
                Col_Compand.Items.Add("On");
                Col_Scram.Items.Clear();
                Col_Scram.Items.Add("Off");
                Col_Scram.Items.Add("On");
                Col_JmpFreq.Items.Clear();
                Col_JmpFreq.Items.Add("Off");
                Col_JmpFreq.Items.Add("On");
                this.Text = "Channel Information";
            }
            //切换回来perfect必须写
            LoadData(channelInforData);
        }

        /// <summary>
        /// 单元格双击事件处理
        /// </summary>
        private void dGV_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int columnIndex = dGV.CurrentCell.ColumnIndex;
            int rowIndex = dGV.CurrentCell.RowIndex;
        }

        /// <summary>
        /// 单元格单击事件处理
        /// </summary>
        private void dGV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the channel number moves the current cell to the receive frequency of the
            // same row, since column 0 is locked in every row state set up by this file.
            if (dGV.CurrentCell != null)
            {
                int rowIndex = dGV.CurrentCell.RowIndex;
                int columnIndex = dGV.CurrentCell.ColumnIndex;
                if (columnIndex == 0)
                {
                    dGV.CurrentCell = dGV.Rows[rowIndex].Cells[1];
                }
            }
        }


        /// <summary>
        /// 窗体大小改变事件处理
        /// </summary>
        private void FormChannelInfo_Resize(object sender, EventArgs e)
        {
        }




        /// <summary>
        /// 编辑控件显示事件处理，用于设置文本输入限制
        /// </summary>
        private void dGV_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The filter is removed from the previous editing control first, so it is never
            // attached twice and is not left on when the next edit is in another column.
            if (dgvTxt != null)
            {
                dgvTxt.KeyPress -= new KeyPressEventHandler(Cells_KeyPress);
            }
            switch (dGV.CurrentCell.ColumnIndex)
            {
                case 1:
                case 2:
                    // Frequency columns are text columns, so the editing control is a text box;
                    // only these two columns get the key filter.
                    dgvTxt = (DataGridViewTextBoxEditingControl)e.Control;
                    // All text is selected so that typing replaces the old frequency instead of
                    // adding to it.
                    dgvTxt.SelectAll();
                    dgvTxt.KeyPress += new KeyPressEventHandler(Cells_KeyPress);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 单元格按键事件处理，限制数字和小数点输入
        /// </summary>
        private void Cells_KeyPress(object sender, KeyPressEventArgs e)
        {
            // char.IsNumber, 46 (the dot) and 8 (backspace) pass and every other key is dropped; a
            // dot is refused only while the box is empty, so "." cannot start a frequency while
            // "430." still can be typed.
            if (char.IsNumber(e.KeyChar) || e.KeyChar == 46 || e.KeyChar == 8)
            {
                //<<<首位不允许输入小数点
                e.Handled = false;
                if (dgvTxt.Text.Length == 0)
                {
                    if (e.KeyChar == '.')
                    {
                        e.Handled = true;
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 子单元格点击事件处理（空实现）
        /// </summary>
        private void dGV_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// 单元格开始编辑事件处理（空实现）
        /// </summary>
        private void dGV_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {

        }

        /// <summary>
        /// 单元格值改变事件处理，维护扫描列表
        /// </summary>
        private void dGV_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            #region 添加和扫描信道列表
            // Two 32-byte bitmaps, 256 bits for 199 channels, start with every bit set; a cleared
            // bit marks a used channel in the first and a channel in the scan list in the second.
            int i_bit = 0;
            byte[] temp_channel = new byte[32] { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff,
                0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff};
            byte[] temp_add = new byte[32] { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff,
                0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff};//默认参数//0代表add的信道
            if (dGV.Rows.Count > 0)
            {
                // The bitmaps are built from the records, not the grid, and this handler runs on
                // every cell value change, including the ones LoadData and the edit handlers make.
                for (int i = 0; i < 199; i++)
                {
                    // Channel i uses byte i / 8 and bit i % 8, lowest bit first: row 9 clears bit
                    // 1 of byte 1, turning 0xFF into 0xFD.
                    i_byte = i / 8; i_bit = i % 8;
                    #region 添加信道
                    if (channelInforData[i].RxFreq != "")
                    {
                        temp_channel[i_byte] &= (byte)~((1 << i_bit));//1
                    }
                    else
                    {
                        // ANDing with 0xff leaves the bit as it is, so the bit of an unused
                        // channel stays 1.
                        temp_channel[i_byte] &= 0xff;//0
                    }
                    #endregion
                    #region 扫描信道
                    // A channel counts for scanning when it is used and its ScanAdd is anything
                    // but 1, which includes 0 and -1.
                    if (channelInforData[i].ScanAdd != 1 && (channelInforData[i].RxFreq != ""))//添加
                    {
                        temp_add[i_byte] &= (byte)~((1 << i_bit));//1
                    }
                    else
                    {
                        temp_add[i_byte] &= 0xff;//0
                    }
                    #endregion
                }
                // New arrays replace the scan object's lists on each build, so nothing from an
                // earlier build is kept.
                channelScan.Channellist = temp_channel;
                channelScan.Scanlist = temp_add;
            }
            else
            {
                // With no rows both maps go out fully set, meaning no channel in use and none to
                // scan.
                channelScan.Channellist = temp_channel;
                channelScan.Scanlist = temp_add;
            }
            #endregion
        }

        /// <summary>
        /// 鼠标离开DataGridView事件处理，同样更新信道扫描列表
        /// </summary>
        private void dGV_MouseLeave(object sender, EventArgs e)
        {
            // LoadData runs first because it resets ScanAdd to 0 on unused rows and fills in
            // default names. The maps below are then built from that settled data. While a cell is
            // being edited (the pointer then leaves the grid for the edit box) LoadData is skipped,
            // so the text being typed is not overwritten.
            if (!dGV.IsCurrentCellInEditMode)
            {
                LoadData(channelInforData);
            }

            #region 添加和扫描信道列表
            // Built the same way as in dGV_CellValueChanged, so the same records give the same
            // maps; here it runs after the reload above has settled ScanAdd and the names.
            int i_bit = 0;
            byte[] temp_channel = new byte[32] { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff,
                0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff};
            byte[] temp_add = new byte[32] { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff,
                0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff};//默认参数
            if (dGV.Rows.Count > 0)
            {
                for (int i = 0; i < 199; i++)
                {
                    i_byte = i / 8; i_bit = i % 8;
                    #region 添加信道
                    if (channelInforData[i].RxFreq != "")
                    {
                        temp_channel[i_byte] &= (byte)~((1 << i_bit));//1
                    }
                    else
                    {
                        temp_channel[i_byte] &= 0xff;//0
                    }
                    #endregion
                    #region 扫描信道
                    if (channelInforData[i].ScanAdd != 1 && (channelInforData[i].RxFreq != ""))
                    {
                        temp_add[i_byte] &= (byte)~(1 << i_bit);//1
                    }
                    else
                    {
                        temp_add[i_byte] &= 0xff;//0
                    }
                    #endregion
                }
                // These assignments leave the scan object holding the maps from the latest records
                // whenever the pointer leaves the grid.
                channelScan.Channellist = temp_channel;
                channelScan.Scanlist = temp_add;
            }
            else
            {
                channelScan.Channellist = temp_channel;
                channelScan.Scanlist = temp_add;
            }
            #endregion
        }

        #endregion
    }
}
