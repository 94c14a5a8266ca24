/*
 * Saves a radio's full configuration to an indented XML document and reads it back: radio info,
 * 199 channels, system parameters, DTMF settings and frequency-mode settings. save writes one root
 * element named by the constant. Inside it, each section is a wrapper element whose children are
 * empty elements carrying every value as an attribute, with names taken from the node-name arrays.
 * read walks the document node by node, matches element names against literal case labels, and
 * takes attributes by position into a scratch DataApplication. That makes the attribute order
 * written by the save helpers the contract between the two halves. Values reach the caller's
 * object only after the whole file has parsed and the root name was seen; both methods turn
 * exceptions inside their try into a false result.
 */
using System.Xml;
using System.Windows.Forms;

namespace DISPLAY_CPS.Data
{
    /// <summary>
    /// Its only state is the name tables, so one instance can both save and read. Only the save
    /// side reads these tables; read repeats the same element names as literal case labels, so a
    /// renamed element must be changed in both places.
    /// </summary>
    class FileTools
    {
        //公司的名字
        private const string theNameOfCompany = "AT";

        #region 数组保存、读取时的节点名
        /// <summary>
        /// The element name is at index 0, followed by the attribute names in the order
        /// saveRadioInfo writes them. read takes these attributes by position 0 to 4, so inserting
        /// a name in the middle shifts every later value.
        /// </summary>
        private string[] nodeRadioInfo = { "对讲机信息", "型号", "序列号", "版本号", "频率范围", "嵌入信息" };
        /// <summary>
        /// Sixteen entries: the per-channel element name, then fifteen attribute names that match
        /// the fifteen positions (0 to 14) read assigns for each channel.
        /// </summary>
        private string[] nodeOfChannel = { "信道数据", "信道号", "接收频率", "发射频率", "亚音解码", "亚音编码", "发射功率", "宽窄带", "扫描添加", "PTT_ID", "倒频", "繁忙锁定", "压扩", "扰频", "跳频", "信道别名" };
        /// <summary>
        /// Three rows, one per child element of the frequency-mode section: general settings (7
        /// attributes), receive (4) and transmit (4). In each row, index 0 is the element name that
        /// read matches as a case label.
        /// </summary>
        private string[][] nodeOfFrequencyModel = { new string[] { "频率模式", "差频频率", "差频方向", "扫描添加", "扰频", "倒频", "跳频", "压扩" },
        new string[] { "接收","接收频率", "接收亚音频", "繁忙锁定","带宽"},
        new string[] { "发射","发射频率", "发射亚音频", "发射功率","PTTID类型"}};
        /// <summary>
        /// Row 0 names the system-parameter element and its 27 attributes; row 1 names the
        /// programmable-key element and its 6 attributes. The read side expects positions 0 to 26
        /// and 0 to 5 respectively.
        /// </summary>
        private string[][] nodeOfSystemInfo = { new string[] { "系统参数", "静噪等级", "省电功能","扫描模式","优先信道", "声控等级","声控延迟时间", "尾音消除", "自动关机", "CALL铃声","发射结束语","发射超时时间","读写频密码","扰频频率","紧急信道","频率步进","键盘锁定模式","背光灯模式","工作模式","开机信道","开机显示1","开机显示2","预设信道","提示音","键锁状态","信道别名显示","收音机启动","收音机自动切换"},
        new string[] { "可编程按键","可编程按键1_短按", "可编程按键1_长按", "可编程按键2_短按","可编程按键2_长按","可编程按键3_短按","可编程按键3_长按"}};
        /// <summary>
        /// Four rows for the DTMF-related section: encode settings (5 attributes), decode settings
        /// (5), remote kill (2) and a 16-entry auto-dial list.
        /// </summary>
        private string[][] nodeOfOthers = { new string[] { "DTMF编码", "DTMF发码速率", "DTMF预载波时间", "侧音", "上线码", "下线码" },
            new string[] { "DTMF解码","ID码","自动复位时间","组呼码","间隔码","自动应答"},
        new string[] { "遥毙","遥毙类型","遥毙码"},new string[]{ "自动拨号列表","DTMF1","DTMF2","DTMF3","DTMF4","DTMF5","DTMF6","DTMF7","DTMF8","DTMF9","DTMF10","DTMF11","DTMF12","DTMF13","DTMF14","DTMF15","DTMF16"}
        };
        #endregion

        #region 保存

        /// <summary>
        /// 保存xml文件
        /// </summary>
        /// <param name="path">文件路径</param>
        /// <param name="dat">数据主结构体</param>
        /// <returns></returns>
        public bool save(System.IO.Stream path,DataApplication dat)
        {
            bool theResult = false;
            // Indenting and one attribute per line put every saved value on its own line. The
            // reader is unaffected, because whitespace nodes have an empty Name that matches no
            // case.
            XmlWriterSettings theXDSettings = new XmlWriterSettings();
            theXDSettings.Indent = true;
            //每个属性新起一行
            theXDSettings.NewLineOnAttributes = true;
            // The writer is created outside the try, so a failure here propagates to the caller
            // instead of returning false. CloseOutput keeps its default, so closing the writer
            // leaves the caller's stream open.
            XmlWriter theXW = XmlWriter.Create(path, theXDSettings);
            try
            {
                // No end element is written for the root and no end of document is written; the
                // Close after the try ends every element that is still open.
                theXW.WriteStartDocument();//开始标帜    
                //写入模板文件头                
                theXW.WriteStartElement(theNameOfCompany);

                // Section order in the file is radio info, channels, system parameters, DTMF, then
                // frequency mode. read does not depend on this order because it dispatches on
                // element names. saveFrequencyModel comes last, and its wrapper element is ended
                // by the Close below together with the root.
                saveRadioInfo(theXW, dat.dataRadioInfo);//保存机器信息
                saveChannelInfo(theXW, dat.dataChannelInfor);//保存信道数据
                saveSystemInfo(theXW, dat.dataSysInfor);//保存系统菜单参数                            
                // Writes the DTMF encode, DTMF decode, remote-kill and auto-dial elements.
                saveOthersInfo(theXW, dat.dataDtmf);

                saveFrequencyModel(theXW, dat.dataFreqModel);//保存频率模式                              


                // Reached only when every section was written without an exception; output may
                // still be buffered until Close flushes it.
                theResult = true;

            }
            catch
            {
                // Any exception from a section helper lands here, for example a channel array
                // shorter than 199 entries or a null value whose ToString is called. Elements
                // written before the failure are still flushed to the stream by the Close below.
                theResult = false;
            }
            // Runs on both the success and the failure path, flushing buffered output and ending
            // any open elements; the stream itself is still the caller's to close.
            theXW.Close();
            return theResult;
        }
        //保存机器信息
        private void saveRadioInfo(XmlWriter xWri, DataRadioInfo dat)
        {
            // Writes one empty element whose five attributes sit at positions 0 to 4 in this call
            // order. read parses positions 0 and 3 as integers, so Model and FrequencyBand must
            // round-trip through ToString and int.Parse.
            xWri.WriteStartElement(nodeRadioInfo[0]);
            xWri.WriteAttributeString(nodeRadioInfo[1], dat.Model.ToString());
            xWri.WriteAttributeString(nodeRadioInfo[2], dat.SerialNumber);
            xWri.WriteAttributeString(nodeRadioInfo[3], dat.SoftwareVersion);
            xWri.WriteAttributeString(nodeRadioInfo[4], dat.FrequencyBand.ToString());
            xWri.WriteAttributeString(nodeRadioInfo[5], dat.Embeddedinformation);

            xWri.WriteEndElement();
        }
        //保存频率模式 
        private void saveFrequencyModel(XmlWriter xWri, DataFrequencyModel dat)
        {
            // Wrapper for the three frequency-mode elements. This method ends only the three
            // children, so the wrapper is still open when it returns and is ended by the writer's
            // Close in save.
            xWri.WriteStartElement("频率模式配置");
            xWri.WriteStartElement(nodeOfFrequencyModel[0][0]);
            // ShiftFreq is written directly and read back as a string at position 0; the six
            // values after it are read back with int.Parse at positions 1 to 6.
            xWri.WriteAttributeString(nodeOfFrequencyModel[0][1], dat.ShiftFreq);
            xWri.WriteAttributeString(nodeOfFrequencyModel[0][2], dat.Shift.ToString());
            xWri.WriteAttributeString(nodeOfFrequencyModel[0][3], dat.SCANAdd.ToString());
            xWri.WriteAttributeString(nodeOfFrequencyModel[0][4], dat.Scramble.ToString());
            xWri.WriteAttributeString(nodeOfFrequencyModel[0][5], dat.Reverse.ToString());
            xWri.WriteAttributeString(nodeOfFrequencyModel[0][6], dat.Frequencyhopping.ToString());
            xWri.WriteAttributeString(nodeOfFrequencyModel[0][7], dat.Compandor.ToString());
            xWri.WriteEndElement();

            // Receive element: frequency and tone at positions 0 and 1 stay strings, while busy
            // lock and bandwidth at positions 2 and 3 are parsed as integers on read.
            xWri.WriteStartElement(nodeOfFrequencyModel[1][0]);
            xWri.WriteAttributeString(nodeOfFrequencyModel[1][1], dat.RxFreq);
            xWri.WriteAttributeString(nodeOfFrequencyModel[1][2], dat.RxCtsDcs);
            xWri.WriteAttributeString(nodeOfFrequencyModel[1][3], dat.Bclo.ToString());
            xWri.WriteAttributeString(nodeOfFrequencyModel[1][4], dat.BandWide.ToString());
            xWri.WriteEndElement();

            // Transmit element, with the same layout as receive: two strings, then power mode and
            // PTT ID type as integers at positions 2 and 3.
            xWri.WriteStartElement(nodeOfFrequencyModel[2][0]);
            xWri.WriteAttributeString(nodeOfFrequencyModel[2][1], dat.TxFreq);
            xWri.WriteAttributeString(nodeOfFrequencyModel[2][2], dat.TxCtsDcs);
            xWri.WriteAttributeString(nodeOfFrequencyModel[2][3], dat.PowerMode.ToString());
            xWri.WriteAttributeString(nodeOfFrequencyModel[2][4], dat.Pttidtype.ToString());
            xWri.WriteEndElement();
        }

        //保存信道数据
        private void saveChannelInfo(XmlWriter xWri, DataChannelInfo[] dat)
        {
            // read has no case for this wrapper name; it only groups the channel elements in the
            // file.
            xWri.WriteStartElement("信道参数列表");
            // The count is fixed at 199 rather than taken from dat.Length, and read copies the
            // same 199 entries back, so both limits have to change together. A shorter array
            // throws IndexOutOfRangeException, which save turns into false.
            for (int i = 0; i < 199; i++)
            {
                // Each channel becomes one empty element with 15 attributes. read places channels
                // into array slots by the order of these elements in the file, not by the
                // ChannelID attribute.
                xWri.WriteStartElement(nodeOfChannel[0]);
                xWri.WriteAttributeString(nodeOfChannel[1], dat[i].ChannelID);
                xWri.WriteAttributeString(nodeOfChannel[2], dat[i].RxFreq);
                xWri.WriteAttributeString(nodeOfChannel[3], dat[i].TxFreq);
                // RxCtsDcs and TxCtsDcs are read back as plain strings, so their ToString text is
                // exactly what the reader stores.
                xWri.WriteAttributeString(nodeOfChannel[4], dat[i].RxCtsDcs.ToString());
                xWri.WriteAttributeString(nodeOfChannel[5],dat[i].TxCtsDcs.ToString());
                xWri.WriteAttributeString(nodeOfChannel[6], dat[i].PowerMode.ToString());
                xWri.WriteAttributeString(nodeOfChannel[7], dat[i].BandWide.ToString());
                xWri.WriteAttributeString(nodeOfChannel[8], dat[i].ScanAdd.ToString());
                xWri.WriteAttributeString(nodeOfChannel[9], dat[i].PttID.ToString());
                xWri.WriteAttributeString(nodeOfChannel[10], dat[i].Cepstrum.ToString());
                xWri.WriteAttributeString(nodeOfChannel[11], dat[i].BusyLock.ToString());
                xWri.WriteAttributeString(nodeOfChannel[12], dat[i].Compandor.ToString());
                xWri.WriteAttributeString(nodeOfChannel[13], dat[i].Scramble.ToString());
                xWri.WriteAttributeString(nodeOfChannel[14], dat[i].JmpFreq.ToString());
                // Channelname is read back as a string at position 14; a null name would make
                // ToString throw and the whole save return false.
                xWri.WriteAttributeString(nodeOfChannel[15], dat[i].Channelname.ToString());
                xWri.WriteEndElement();
            }
            xWri.WriteEndElement();
        }
        //保存系统参数
        private void saveSystemInfo(XmlWriter xWri, DataSystemInfo dat)
        {
            // Wrapper for the system-parameter and programmable-key elements. Unlike
            // saveFrequencyModel, this method ends the wrapper itself.
            xWri.WriteStartElement("系统参数配置信息");
            xWri.WriteStartElement(nodeOfSystemInfo[0][0]);
            // Attribute positions 0 to 26 follow this call order. read parses each one with
            // int.Parse except positions 11, 19 and 20 (ProgramPwd, PowerDis1, PowerDis2), which
            // it keeps as strings.
            xWri.WriteAttributeString(nodeOfSystemInfo[0][1], dat.Sql.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][2], dat.Save.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][3], dat.Scanmode.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][4], dat.PriorCh.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][5], dat.VoxLv.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][6], dat.VoxDelay.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][7], dat.Tail.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][8], dat.Autopoweroff.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][9], dat.CallTone.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][10], dat.RogerTone.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][11], dat.ToT.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][12], dat.ProgramPwd);
            xWri.WriteAttributeString(nodeOfSystemInfo[0][13], dat.ScraFreq.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][14], dat.EmerCh.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][15], dat.Step.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][16], dat.Keylockmode.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][17], dat.Backlightmode.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][18], dat.WorkMode.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][19], dat.PowerCh.ToString());
            // The two power-on display texts are written without conversion and read back as
            // strings at positions 19 and 20.
            xWri.WriteAttributeString(nodeOfSystemInfo[0][20], dat.PowerDis1);
            xWri.WriteAttributeString(nodeOfSystemInfo[0][21], dat.PowerDis2);
            xWri.WriteAttributeString(nodeOfSystemInfo[0][22], dat.DEFAULT.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][23], dat.Beep.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][24], dat.Keylock.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][25], dat.ChnameDis.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][26], dat.FMState.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][27], dat.FMAutoMode.ToString());
            xWri.WriteEndElement();

            // Short and long presses of the three programmable keys, read back as integers at
            // positions 0 to 5.
            xWri.WriteStartElement(nodeOfSystemInfo[1][0]);
            xWri.WriteAttributeString(nodeOfSystemInfo[1][1], dat.PF1Short.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[1][2], dat.PF1Long.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[1][3], dat.PF2Short.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[1][4], dat.PF2Long.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[1][5], dat.PF3Short.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[1][6], dat.PF3Long.ToString());
            xWri.WriteEndElement();
            // Ends the wrapper element opened at the top of this method.
            xWri.WriteEndElement();
        }



        /// <summary>
        /// Writes the DTMF-related settings as four empty elements inside one wrapper, which this
        /// method ends itself. ToString is called on everything here, but read keeps several values
        /// as strings: OnLineWord, OffLineWord, IDWord, RemoteKillWord and all sixteen Storage
        /// entries.
        /// </summary>
        private void saveOthersInfo(XmlWriter xWri, DataDTMF dat)
        {
            xWri.WriteStartElement("其他对讲机参数");
            xWri.WriteStartElement(nodeOfOthers[0][0]);
            // Positions 0 to 2 are parsed as integers on read; the online and offline codes at
            // positions 3 and 4 are kept as strings.
            xWri.WriteAttributeString(nodeOfOthers[0][1], dat.SpeedSendDtmf.ToString());
            xWri.WriteAttributeString(nodeOfOthers[0][2], dat.DtmfPreloadTime.ToString());
            xWri.WriteAttributeString(nodeOfOthers[0][3], dat.SideTone.ToString());
            xWri.WriteAttributeString(nodeOfOthers[0][4], dat.OnLineWord.ToString());
            xWri.WriteAttributeString(nodeOfOthers[0][5], dat.OffLineWord.ToString());
            xWri.WriteEndElement();

            xWri.WriteStartElement(nodeOfOthers[1][0]);
            // IDWord at position 0 is read back as a string; the four values at positions 1 to 4
            // are parsed as integers.
            xWri.WriteAttributeString(nodeOfOthers[1][1], dat.IDWord.ToString());
            xWri.WriteAttributeString(nodeOfOthers[1][2], dat.AutoResetTime.ToString());
            xWri.WriteAttributeString(nodeOfOthers[1][3], dat.CallGroupWord.ToString());
            xWri.WriteAttributeString(nodeOfOthers[1][4], dat.SpaceCode.ToString());
            xWri.WriteAttributeString(nodeOfOthers[1][5], dat.AutoResponse.ToString());
            xWri.WriteEndElement();

            xWri.WriteStartElement(nodeOfOthers[2][0]);
            // The type is an integer at position 0 and the code is a string at position 1.
            xWri.WriteAttributeString(nodeOfOthers[2][1], dat.RemoteKillType.ToString());
            xWri.WriteAttributeString(nodeOfOthers[2][2], dat.RemoteKillWord.ToString());
            xWri.WriteEndElement();

            xWri.WriteStartElement(nodeOfOthers[3][0]);
            // Sixteen auto-dial entries at positions 0 to 15, each read back as a string.
            xWri.WriteAttributeString(nodeOfOthers[3][1], dat.Storage1.ToString());
            xWri.WriteAttributeString(nodeOfOthers[3][2], dat.Storage2.ToString());
            xWri.WriteAttributeString(nodeOfOthers[3][3], dat.Storage3.ToString());
            xWri.WriteAttributeString(nodeOfOthers[3][4], dat.Storage4.ToString());
            xWri.WriteAttributeString(nodeOfOthers[3][5], dat.Storage5.ToString());
            xWri.WriteAttributeString(nodeOfOthers[3][6], dat.Storage6.ToString());
            xWri.WriteAttributeString(nodeOfOthers[3][7], dat.Storage7.ToString());
            xWri.WriteAttributeString(nodeOfOthers[3][8], dat.Storage8.ToString());
            xWri.WriteAttributeString(nodeOfOthers[3][9], dat.Storage9.ToString());
            xWri.WriteAttributeString(nodeOfOthers[3][10], dat.Storage10.ToString());
            xWri.WriteAttributeString(nodeOfOthers[3][11], dat.Storage11.ToString());
            xWri.WriteAttributeString(nodeOfOthers[3][12], dat.Storage12.ToString());
            xWri.WriteAttributeString(nodeOfOthers[3][13], dat.Storage13.ToString());
            xWri.WriteAttributeString(nodeOfOthers[3][14], dat.Storage14.ToString());
            xWri.WriteAttributeString(nodeOfOthers[3][15], dat.Storage15.ToString());
            xWri.WriteAttributeString(nodeOfOthers[3][16], dat.Storage16.ToString());
            xWri.WriteEndElement();
            // Ends the wrapper element opened at the top of this method.
            xWri.WriteEndElement();
        }




        #endregion

        #region 读取
        /// <summary>
        /// 读取xml文件
        /// </summary>
        /// <param name="path">文件路径</param>
        /// <param name="dat">数据主结构体</param>
        /// <returns></returns>
        public bool read(string path, DataApplication dat)
        {
            // Parsing fills this scratch instance first. A section absent from the file leaves
            // theTD's initial values in place, and those initial values are what later gets copied
            // into dat.
            DataApplication theTD = new DataApplication();
            XmlReader xr = null;
            try
            {
                // The next channel slot to fill; it advances once per channel element, so channels
                // land in slots by their order in the file.
                int i = 0;
                // Set when any node carries the root name; a file without that name is rejected
                // even if every section parses.
                bool theComanyIsAT = false;

                // The reader opens a path with default settings, unlike save, which takes a
                // stream. A missing or unreadable file throws here and is handled by the catch.
                xr = XmlReader.Create(path);

                // Visits every node in document order, including the declaration, start elements,
                // end elements and whitespace; only nodes whose Name matches a case do anything.
                while (xr.Read())
                {
                    // Dispatches on the name alone, without checking NodeType. Data elements are
                    // written as empty elements, so each yields one node. Wrappers also yield
                    // end-element nodes, but they match no case. The root's end element matches
                    // again and only sets the flag a second time. If a data element ever held
                    // content, its end node would match too, and GetAttribute(0) on it would
                    // throw.
                    switch (xr.Name)
                    {
                        // Matched through the same constant save writes, so the root name written
                        // and the name checked cannot drift apart.
                        case theNameOfCompany:
                            theComanyIsAT = true;
                            break;
                        case "对讲机信息":
                            // Attributes are taken by position, not by name, so this relies on the
                            // order saveRadioInfo writes. A missing attribute throws
                            // ArgumentOutOfRangeException and int.Parse throws on non-numeric
                            // text; both end in the catch.
                            theTD.dataRadioInfo.Model = int.Parse(xr.GetAttribute(0));
                            theTD.dataRadioInfo.SerialNumber = xr.GetAttribute(1);
                            theTD.dataRadioInfo.SoftwareVersion = xr.GetAttribute(2);
                            theTD.dataRadioInfo.FrequencyBand = int.Parse(xr.GetAttribute(3));
                            theTD.dataRadioInfo.Embeddedinformation = xr.GetAttribute(4);
                            break;
                        case "信道数据":

                            // Writes into slot i. A file with more channel elements than
                            // theTD.dataChannelInfor holds throws and the read fails; with fewer,
                            // the remaining slots keep their initial values.
                            theTD.dataChannelInfor[i].ChannelID = xr.GetAttribute(0);
                            theTD.dataChannelInfor[i].RxFreq = xr.GetAttribute(1);
                            theTD.dataChannelInfor[i].TxFreq = xr.GetAttribute(2);
                            theTD.dataChannelInfor[i].RxCtsDcs = xr.GetAttribute(3);
                            theTD.dataChannelInfor[i].TxCtsDcs = xr.GetAttribute(4);
                            theTD.dataChannelInfor[i].PowerMode = int.Parse(xr.GetAttribute(5));
                            theTD.dataChannelInfor[i].BandWide = int.Parse(xr.GetAttribute(6));
                            theTD.dataChannelInfor[i].ScanAdd = int.Parse(xr.GetAttribute(7));
                            theTD.dataChannelInfor[i].PttID = int.Parse(xr.GetAttribute(8));
                            theTD.dataChannelInfor[i].Cepstrum = int.Parse(xr.GetAttribute(9));
                            theTD.dataChannelInfor[i].BusyLock = int.Parse(xr.GetAttribute(10));
                            theTD.dataChannelInfor[i].Compandor = int.Parse(xr.GetAttribute(11));
                            theTD.dataChannelInfor[i].Scramble = int.Parse(xr.GetAttribute(12));
                            theTD.dataChannelInfor[i].JmpFreq = int.Parse(xr.GetAttribute(13));
                            theTD.dataChannelInfor[i].Channelname = xr.GetAttribute(14);
                            i++;
                            break;
                        // The three frequency-mode element names are matched anywhere in the
                        // document; their enclosing wrapper is not checked.
                        case "频率模式":
                            theTD.dataFreqModel.ShiftFreq = xr.GetAttribute(0);
                            theTD.dataFreqModel.Shift = int.Parse(xr.GetAttribute(1));
                            theTD.dataFreqModel.SCANAdd = int.Parse(xr.GetAttribute(2));
                            theTD.dataFreqModel.Scramble = int.Parse(xr.GetAttribute(3));
                            theTD.dataFreqModel.Reverse = int.Parse(xr.GetAttribute(4));
                            theTD.dataFreqModel.Frequencyhopping = int.Parse(xr.GetAttribute(5));
                            theTD.dataFreqModel.Compandor = int.Parse(xr.GetAttribute(6));
                            break;
                        case "接收":
                            theTD.dataFreqModel.RxFreq = xr.GetAttribute(0);
                            theTD.dataFreqModel.RxCtsDcs = xr.GetAttribute(1);
                            theTD.dataFreqModel.Bclo = int.Parse(xr.GetAttribute(2));
                            theTD.dataFreqModel.BandWide = int.Parse(xr.GetAttribute(3));
                            break;
                        case "发射":
                            theTD.dataFreqModel.TxFreq = xr.GetAttribute(0);
                            theTD.dataFreqModel.TxCtsDcs = xr.GetAttribute(1);
                            theTD.dataFreqModel.PowerMode = int.Parse(xr.GetAttribute(2));
                            theTD.dataFreqModel.Pttidtype = int.Parse(xr.GetAttribute(3));
                            break;
                        // Tail is read from position 6 and VoxDelay from position 5. The
                        // assignment lines are in the other order, but the indices match the write
                        // order, which has VoxDelay before Tail.
                        case "系统参数":
                            theTD.dataSysInfor.Sql = int.Parse(xr.GetAttribute(0));
                            theTD.dataSysInfor.Save = int.Parse(xr.GetAttribute(1));
                            theTD.dataSysInfor.Scanmode = int.Parse(xr.GetAttribute(2));
                            theTD.dataSysInfor.PriorCh = int.Parse(xr.GetAttribute(3));
                            theTD.dataSysInfor.VoxLv = int.Parse(xr.GetAttribute(4));
                            theTD.dataSysInfor.Tail = int.Parse(xr.GetAttribute(6));
                            theTD.dataSysInfor.VoxDelay = int.Parse(xr.GetAttribute(5));
                            theTD.dataSysInfor.Autopoweroff = int.Parse(xr.GetAttribute(7));
                            theTD.dataSysInfor.CallTone = int.Parse(xr.GetAttribute(8));
                            theTD.dataSysInfor.RogerTone = int.Parse(xr.GetAttribute(9));
                            theTD.dataSysInfor.ToT = int.Parse(xr.GetAttribute(10));
                            theTD.dataSysInfor.ProgramPwd = xr.GetAttribute(11);
                            theTD.dataSysInfor.ScraFreq = int.Parse(xr.GetAttribute(12));
                            theTD.dataSysInfor.EmerCh = int.Parse(xr.GetAttribute(13));
                            theTD.dataSysInfor.Step = int.Parse(xr.GetAttribute(14));
                            theTD.dataSysInfor.Keylockmode = int.Parse(xr.GetAttribute(15));
                            theTD.dataSysInfor.Backlightmode = int.Parse(xr.GetAttribute(16));
                            theTD.dataSysInfor.WorkMode = int.Parse(xr.GetAttribute(17));
                            theTD.dataSysInfor.PowerCh = int.Parse(xr.GetAttribute(18));
                            theTD.dataSysInfor.PowerDis1 = xr.GetAttribute(19);
                            theTD.dataSysInfor.PowerDis2 = xr.GetAttribute(20);
                            theTD.dataSysInfor.DEFAULT = int.Parse(xr.GetAttribute(21));
                            theTD.dataSysInfor.Beep = int.Parse(xr.GetAttribute(22));
                            theTD.dataSysInfor.Keylock = int.Parse(xr.GetAttribute(23));
                            theTD.dataSysInfor.ChnameDis = int.Parse(xr.GetAttribute(24));
                            theTD.dataSysInfor.FMState = int.Parse(xr.GetAttribute(25));
                            theTD.dataSysInfor.FMAutoMode = int.Parse(xr.GetAttribute(26));
                            break;
                        case "可编程按键":
                            theTD.dataSysInfor.PF1Short = int.Parse(xr.GetAttribute(0));
                            theTD.dataSysInfor.PF1Long = int.Parse(xr.GetAttribute(1));
                            theTD.dataSysInfor.PF2Short = int.Parse(xr.GetAttribute(2));
                            theTD.dataSysInfor.PF2Long = int.Parse(xr.GetAttribute(3));
                            theTD.dataSysInfor.PF3Short = int.Parse(xr.GetAttribute(4));
                            theTD.dataSysInfor.PF3Long = int.Parse(xr.GetAttribute(5));
                            break;
                        case "DTMF编码":
                            theTD.dataDtmf.SpeedSendDtmf = int.Parse(xr.GetAttribute(0));
                            theTD.dataDtmf.DtmfPreloadTime = int.Parse(xr.GetAttribute(1));
                            theTD.dataDtmf.SideTone = int.Parse(xr.GetAttribute(2));
                            theTD.dataDtmf.OnLineWord = xr.GetAttribute(3);
                            theTD.dataDtmf.OffLineWord = xr.GetAttribute(4);
                            break;
                        case "DTMF解码":
                            theTD.dataDtmf.IDWord = xr.GetAttribute(0);
                            theTD.dataDtmf.AutoResetTime = int.Parse(xr.GetAttribute(1));
                            theTD.dataDtmf.CallGroupWord = int.Parse(xr.GetAttribute(2));
                            theTD.dataDtmf.SpaceCode = int.Parse(xr.GetAttribute(3));
                            theTD.dataDtmf.AutoResponse = int.Parse(xr.GetAttribute(4));
                            break;
                        case "遥毙":

                            theTD.dataDtmf.RemoteKillType = int.Parse(xr.GetAttribute(0));
                            theTD.dataDtmf.RemoteKillWord = xr.GetAttribute(1);
                            break;
                        // Auto-dial entries are stored as strings without validation; an element
                        // with fewer than 16 attributes throws at the first missing position.
                        case "自动拨号列表":
                            theTD.dataDtmf.Storage1 = xr.GetAttribute(0);
                            theTD.dataDtmf.Storage2 = xr.GetAttribute(1);
                            theTD.dataDtmf.Storage3 = xr.GetAttribute(2);
                            theTD.dataDtmf.Storage4 = xr.GetAttribute(3);
                            theTD.dataDtmf.Storage5 = xr.GetAttribute(4);
                            theTD.dataDtmf.Storage6 = xr.GetAttribute(5);
                            theTD.dataDtmf.Storage7 = xr.GetAttribute(6);
                            theTD.dataDtmf.Storage8 = xr.GetAttribute(7);
                            theTD.dataDtmf.Storage9 = xr.GetAttribute(8);
                            theTD.dataDtmf.Storage10 = xr.GetAttribute(9);
                            theTD.dataDtmf.Storage11 = xr.GetAttribute(10);
                            theTD.dataDtmf.Storage12 = xr.GetAttribute(11);
                            theTD.dataDtmf.Storage13 = xr.GetAttribute(12);
                            theTD.dataDtmf.Storage14 = xr.GetAttribute(13);
                            theTD.dataDtmf.Storage15 = xr.GetAttribute(14);
                            theTD.dataDtmf.Storage16 = xr.GetAttribute(15);
                            break;
                    }
                }

                // The copy below runs after the file handle is released.
                xr.Close();

                // If the company tag was never seen, dat is left unchanged and the method returns
                // false.
                if (theComanyIsAT)
                {
                    //机器信息
                    dat.dataRadioInfo.Model = theTD.dataRadioInfo.Model;
                    // Fields are copied one at a time. A new field needs a line in its save
                    // helper, a line in the parse switch and a line here; leaving out any of the
                    // three drops it from the round trip without an error.
                    dat.dataRadioInfo.SerialNumber = theTD.dataRadioInfo.SerialNumber;
                    dat.dataRadioInfo.SoftwareVersion = theTD.dataRadioInfo.SoftwareVersion;
                    // FreqMin and FreqMax are never set by the parsing loop, so these two take
                    // theTD's initial values rather than anything from the file.
                    dat.dataRadioInfo.FreqMin = theTD.dataRadioInfo.FreqMin;
                    dat.dataRadioInfo.FreqMax = theTD.dataRadioInfo.FreqMax;
                    dat.dataRadioInfo.FrequencyBand = theTD.dataRadioInfo.FrequencyBand;
                    dat.dataRadioInfo.Embeddedinformation = theTD.dataRadioInfo.Embeddedinformation;
                    //信道数据
                    for (int j = 0; j < 199; j++)
                    {
                        // Copies the same fixed 199 slots that saveChannelInfo writes, so
                        // dat.dataChannelInfor needs at least that many entries.
                        dat.dataChannelInfor[j].ChannelID = theTD.dataChannelInfor[j].ChannelID;
                        dat.dataChannelInfor[j].RxFreq = theTD.dataChannelInfor[j].RxFreq;
                        dat.dataChannelInfor[j].TxFreq = theTD.dataChannelInfor[j].TxFreq;
                        dat.dataChannelInfor[j].RxCtsDcs = theTD.dataChannelInfor[j].RxCtsDcs;
                        dat.dataChannelInfor[j].TxCtsDcs = theTD.dataChannelInfor[j].TxCtsDcs;
                        dat.dataChannelInfor[j].PowerMode = theTD.dataChannelInfor[j].PowerMode;
                        dat.dataChannelInfor[j].BandWide = theTD.dataChannelInfor[j].BandWide;
                        dat.dataChannelInfor[j].ScanAdd = theTD.dataChannelInfor[j].ScanAdd;
                        dat.dataChannelInfor[j].Compandor = theTD.dataChannelInfor[j].Compandor;
                        dat.dataChannelInfor[j].Scramble = theTD.dataChannelInfor[j].Scramble;
                        dat.dataChannelInfor[j].PttID = theTD.dataChannelInfor[j].PttID;
                        dat.dataChannelInfor[j].Cepstrum = theTD.dataChannelInfor[j].Cepstrum;
                        dat.dataChannelInfor[j].BusyLock = theTD.dataChannelInfor[j].BusyLock;
                        dat.dataChannelInfor[j].JmpFreq = theTD.dataChannelInfor[j].JmpFreq;
                        dat.dataChannelInfor[j].Channelname = theTD.dataChannelInfor[j].Channelname;

                    }
                    //频率模式                    
                    dat.dataFreqModel.ShiftFreq = theTD.dataFreqModel.ShiftFreq;
                    dat.dataFreqModel.Shift = theTD.dataFreqModel.Shift;
                    dat.dataFreqModel.SCANAdd = theTD.dataFreqModel.SCANAdd;
                    dat.dataFreqModel.Scramble = theTD.dataFreqModel.Scramble;
                    dat.dataFreqModel.Reverse = theTD.dataFreqModel.Reverse;
                    dat.dataFreqModel.Frequencyhopping = theTD.dataFreqModel.Frequencyhopping;
                    dat.dataFreqModel.Reverse = theTD.dataFreqModel.Reverse;
                    dat.dataFreqModel.Compandor = theTD.dataFreqModel.Compandor;
                    //接收
                    dat.dataFreqModel.RxFreq = theTD.dataFreqModel.RxFreq;
                    dat.dataFreqModel.RxCtsDcs = theTD.dataFreqModel.RxCtsDcs;
                    dat.dataFreqModel.Bclo = theTD.dataFreqModel.Bclo;
                    dat.dataFreqModel.BandWide = theTD.dataFreqModel.BandWide;
                    //发送
                    dat.dataFreqModel.TxFreq = theTD.dataFreqModel.TxFreq;
                    dat.dataFreqModel.TxCtsDcs = theTD.dataFreqModel.TxCtsDcs;
                    dat.dataFreqModel.PowerMode = theTD.dataFreqModel.PowerMode;
                    dat.dataFreqModel.Pttidtype = theTD.dataFreqModel.Pttidtype;

                    //系统参数
                    dat.dataSysInfor.Sql = theTD.dataSysInfor.Sql;
                    // System parameters are copied in a different order from the parse; the order
                    // does not matter because each assignment is independent.
                    dat.dataSysInfor.ToT = theTD.dataSysInfor.ToT;
                    dat.dataSysInfor.Save = theTD.dataSysInfor.Save;
                    dat.dataSysInfor.Scanmode = theTD.dataSysInfor.Scanmode;
                    dat.dataSysInfor.ProgramPwd = theTD.dataSysInfor.ProgramPwd;
                    dat.dataSysInfor.PowerCh = theTD.dataSysInfor.PowerCh;
                    dat.dataSysInfor.DEFAULT = theTD.dataSysInfor.DEFAULT;
                    dat.dataSysInfor.Tail = theTD.dataSysInfor.Tail;
                    dat.dataSysInfor.Beep = theTD.dataSysInfor.Beep;
                    dat.dataSysInfor.RogerTone = theTD.dataSysInfor.RogerTone;
                    dat.dataSysInfor.ScraFreq = theTD.dataSysInfor.ScraFreq;
                    dat.dataSysInfor.Step = theTD.dataSysInfor.Step;
                    dat.dataSysInfor.VoxLv = theTD.dataSysInfor.VoxLv;
                    dat.dataSysInfor.VoxDelay = theTD.dataSysInfor.VoxDelay;
                    dat.dataSysInfor.WorkMode = theTD.dataSysInfor.WorkMode;
                    dat.dataSysInfor.PriorCh = theTD.dataSysInfor.PriorCh;
                    dat.dataSysInfor.Autopoweroff = theTD.dataSysInfor.Autopoweroff;
                    dat.dataSysInfor.CallTone = theTD.dataSysInfor.CallTone;
                    dat.dataSysInfor.EmerCh = theTD.dataSysInfor.EmerCh;
                    dat.dataSysInfor.Keylockmode = theTD.dataSysInfor.Keylockmode;
                    dat.dataSysInfor.Backlightmode = theTD.dataSysInfor.Backlightmode;
                    dat.dataSysInfor.PowerDis1 = theTD.dataSysInfor.PowerDis1;
                    dat.dataSysInfor.PowerDis2 = theTD.dataSysInfor.PowerDis2;
                    dat.dataSysInfor.Beep = theTD.dataSysInfor.Beep;
                    dat.dataSysInfor.Keylock = theTD.dataSysInfor.Keylock;
                    dat.dataSysInfor.ChnameDis = theTD.dataSysInfor.ChnameDis;
                    dat.dataSysInfor.FMState = theTD.dataSysInfor.FMState;
                    dat.dataSysInfor.FMAutoMode = theTD.dataSysInfor.FMAutoMode;

                    //可编程按键
                    dat.dataSysInfor.PF1Short = theTD.dataSysInfor.PF1Short;
                    dat.dataSysInfor.PF1Long = theTD.dataSysInfor.PF1Long;
                    dat.dataSysInfor.PF2Short = theTD.dataSysInfor.PF2Short;
                    dat.dataSysInfor.PF2Long = theTD.dataSysInfor.PF2Long;
                    dat.dataSysInfor.PF3Short = theTD.dataSysInfor.PF3Short;
                    dat.dataSysInfor.PF3Long = theTD.dataSysInfor.PF3Long;
                    //其他
                    dat.dataDtmf.SpeedSendDtmf = theTD.dataDtmf.SpeedSendDtmf;
                    dat.dataDtmf.DtmfPreloadTime = theTD.dataDtmf.DtmfPreloadTime;
                    dat.dataDtmf.SideTone = theTD.dataDtmf.SideTone;
                    dat.dataDtmf.CallGroupWord = theTD.dataDtmf.CallGroupWord;

                    dat.dataDtmf.RemoteKillType = theTD.dataDtmf.RemoteKillType;
                    dat.dataDtmf.AutoResponse = theTD.dataDtmf.AutoResponse;
                    dat.dataDtmf.SpaceCode = theTD.dataDtmf.SpaceCode;
                    dat.dataDtmf.AutoResetTime = theTD.dataDtmf.AutoResetTime;
                    dat.dataDtmf.IDWord = theTD.dataDtmf.IDWord;
                    dat.dataDtmf.OnLineWord = theTD.dataDtmf.OnLineWord;
                    dat.dataDtmf.OffLineWord = theTD.dataDtmf.OffLineWord;
                    dat.dataDtmf.RemoteKillWord = theTD.dataDtmf.RemoteKillWord;
                    dat.dataDtmf.Storage1 = theTD.dataDtmf.Storage1;
                    dat.dataDtmf.Storage2 = theTD.dataDtmf.Storage2;
                    dat.dataDtmf.Storage3 = theTD.dataDtmf.Storage3;
                    dat.dataDtmf.Storage4 = theTD.dataDtmf.Storage4;
                    dat.dataDtmf.Storage5 = theTD.dataDtmf.Storage5;
                    dat.dataDtmf.Storage6 = theTD.dataDtmf.Storage6;
                    dat.dataDtmf.Storage7 = theTD.dataDtmf.Storage7;
                    dat.dataDtmf.Storage8 = theTD.dataDtmf.Storage8;
                    dat.dataDtmf.Storage9 = theTD.dataDtmf.Storage9;
                    dat.dataDtmf.Storage10 = theTD.dataDtmf.Storage10;
                    dat.dataDtmf.Storage11 = theTD.dataDtmf.Storage11;
                    dat.dataDtmf.Storage12 = theTD.dataDtmf.Storage12;
                    dat.dataDtmf.Storage13 = theTD.dataDtmf.Storage13;
                    dat.dataDtmf.Storage14 = theTD.dataDtmf.Storage14;
                    dat.dataDtmf.Storage15 = theTD.dataDtmf.Storage15;
                    dat.dataDtmf.Storage16 = theTD.dataDtmf.Storage16;

                }
                // True means parsing succeeded, the tag matched and the data was applied.
                return theComanyIsAT;
            }
            catch
            {
                // Any parse, index or file error ends up here, and dat is not modified. The reader
                // is closed so the file is not kept open.
                if (xr != null)
                {
                    xr.Close();
                }
                return false;
            }
        }

        #endregion
    }
}
