/*
 * Reads a radio's memory into a DataApplication, or writes it back, over a serial port by a polled
 * state machine. DoIt1 handles the single block at eepAddr1 and DoIt handles the full memory
 * image; each runs handShake, then the matching read or write loop, and turns the outcome into a
 * RESULT_STATE. Each loop spins while flagTransmitting is set. It sends a command in one step of
 * the shared state field and polls BytesToRead for the reply in the next, while Timer_Elapsed, on
 * the timer's own thread, counts down timesForRetry, resends the handshake or opens the next port,
 * and ends a stalled transfer by clearing flagTransmitting. Received 32-byte blocks are stored at
 * their device addresses in an image array and decoded into bufForData by the explain and caculate
 * helpers. In the other direction, write_data encodes appData into an image of the same layout
 * with the load and set helpers, and writeInfo sends the image held in
 * FormProgressBar.write_buffer1.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Text;
using System.Collections;
using System.Threading;
using System.Timers;

namespace DISPLAY_CPS.Data
{
    /// <summary>
    /// One instance carries one transfer: the direction, the protocol state, the retry counters and
    /// the received data all live in fields. The read and write command arrays are changed in place
    /// as addresses advance and are not reset afterwards, so reusing an instance starts from
    /// whatever those fields last held.
    /// </summary>
    class WriFreq
    {
        #region 私有域
        /// <summary>
        /// Retry clock shared by the transfer loops and Timer_Elapsed; handShake starts it around
        /// the handshake send, and DoIt and DoIt1 stop it when they return.
        /// </summary>
        private System.Timers.Timer timer;

        /// <summary>
        /// Creates the retry timer and starts it at once, so Timer_Elapsed already runs on a
        /// thread-pool thread before any DoIt call; handShake later resets the counters those early
        /// ticks consume.
        /// </summary>
        private void TimerInit()
        {
            timer = new System.Timers.Timer();
            // Each tick costs one unit of timesForRetry, so the value 5 used throughout gives a
            // step about 2.5 seconds to make progress before the transfer is ended or, during the
            // handshake, another port is tried.
            timer.Interval = 500;
            timer.Elapsed += new ElapsedEventHandler(Timer_Elapsed);
            // With AutoReset true the Elapsed event repeats every interval until Stop is called,
            // rather than firing once.
            timer.AutoReset = true;//单次触发设置
            timer.Enabled = true;//开始倒计时
        }

        private Byte counts = 0;

        private bool single_comport = true;

        public int progressV = 100;

        /// <summary>
        /// Lengths of the commands as they come back ahead of each reply. When the radio's reply is
        /// preceded by a copy of the bytes just sent, handShake sets these to the command lengths
        /// so every reply offset skips the copy; when the reply comes alone it sets them to zero.
        /// Every offset computed from them below, such as 3 + read_finish_cmd_len, depends on this
        /// choice.
        /// </summary>
        private int handshake_cmd_len = 0;
        private int read_cmd_total_len = 0;
        private int read_checkkey_cmd_len = 0;
        private int read_finish_cmd_len = 0;

        private int write_cmd_total_len = 0;
        private int write_checkkey_cmd_len = 0;
        private int write_finish_cmd_len = 0;

        /// <summary>
        /// Read command for channel and settings blocks; bytes 4 and 5 carry the start address high
        /// and low and byte 6 the count, here address 0x0000 and 32 bytes. readInfo rewrites them
        /// after each block.
        /// </summary>
        private byte[] read_cmd = new byte[] { 0x24, 0x05, 0x01, 0x52, 0x00, 0x00, 32 };
        /// <summary>
        /// Read command used by readInfo1, starting at address 0x1F00 for 32 bytes.
        /// </summary>
        private byte[] read_cmd2 = new byte[] { 0x24, 0x05, 0x01, 0x52, 0x1f, 0x00, 32 };
        /// <summary>
        /// Read command for the two bitmap blocks that readInfo reads first, starting at address
        /// 0x1DC0.
        /// </summary>
        private byte[] read_llist = new byte[] { 0x24, 0x05, 0x01, 0x52, 0x1d, 0xc0, 32 };
        private byte[] buf1 = new byte[32];
        // 频率初始化过程中用到的指令，24H 0AH 01H 02H 43H 4FH 4EH 4EH 45H 43H 54H 02H
        private byte[] handshake = new byte[] { 0x24, 0x0A, 0x01, 0x02, 0x43, 0x4F, 0x4E, 0x4E, 0x45, 0x43, 0x54, 0x02 };

        // 密码对比命令
        public byte[] checkkey_read = new byte[] { 0x24, 0x08, 0x01, 0x52, 0x58, 0x59, 0x40, 0x31, 0x36, 0x00 };
        /// <summary>
        /// In DoIt's path, bytes 4 to 9 of this array, like those of checkkey_read, are overwritten
        /// with the password from FormSystemInfo.PWD; DoIt1 sends both arrays as they stand.
        /// </summary>
        private byte[] checkkey_write = new byte[] { 0x24, 0x08, 0x01, 0x57, 0x58, 0x59, 0x40, 0x31, 0x36, 0x00 };

        /// <summary>
        /// Sent after the last block of a read; the reply must carry 0x06 at index 3 past any
        /// echoed copy.
        /// </summary>
        private byte[] read_finish_cmd = new byte[] { 0x24, 0x05, 0x01, 0x52, 0x45, 0x4E, 0x44 };
        private byte[] write_finish_cmd = new byte[] { 0x24, 0x05, 0x01, 0x57, 0x45, 0x4E, 0x44 };

        private byte[] dat1 = new byte[] { 0x24, 0x25, 0x01, 0x57, 0x00, 0x00, 0x20, 0xff, 0xff, 0xff, 0xff,
                                                                                             0xff, 0xff, 0xff, 0xff, 0xff, 0xff,
                                                                                             0xff, 0xff, 0xff, 0xff, 0xff, 0xff,
                                                                                             0xff, 0xff, 0xff, 0xff, 0xff, 0xff,
                                                                                             0xff, 0xff, 0xff, 0xff, 0xff, 0xff,
                                                                                             0xff, 0xff, 0xff};

        /// <summary>
        /// Write frame: 7 header bytes with the address in bytes 4 and 5 and the count in byte 6,
        /// then 32 data bytes at 7 to 38, 39 bytes in all. Its length becomes write_cmd_total_len
        /// when the reply repeats the frame.
        /// </summary>
        private byte[] dat2 = new byte[] { 0x24, 0x25, 0x01, 0x57, 0x00, 0x00, 0x20, 0xff, 0xff, 0xff, 0xff,
                                                                                             0xff, 0xff, 0xff, 0xff, 0xff, 0xff,
                                                                                             0xff, 0xff, 0xff, 0xff, 0xff, 0xff,
                                                                                             0xff, 0xff, 0xff, 0xff, 0xff, 0xff,
                                                                                             0xff, 0xff, 0xff, 0xff, 0xff, 0xff,
                                                                                             0xff, 0xff, 0xff, 0xff};

        //LS-530帧头数据
        private byte[] TabelHandShake1 = { 0x50, 0x52, 0x4F, 0x47, 0x52, 0x41, 0x4D, 0x23 };
        //信息区帧头数据
        private byte[] TabelHandShake2 = { 0x49, 0x4E, 0x46, 0x4F, 0x52, 0x41, 0x4D, 0x23 };
        //“R”  0x02 0xF0 0x06
        private byte[] TabelHandShake3 = { 0x52, 0x02, 0xf0, 0x06 };
        //结束帧头数据 
        private byte[] TabelEndCommucation = { 0x45, 0x4E, 0x44, 0x23 };


        /// <summary>
        /// Single receive buffer reused by every step; each reply is copied to its start and read
        /// at fixed offsets, so bytes from an earlier, longer reply can remain past the end of a
        /// shorter one.
        /// </summary>
        private byte[] bufForReceiveData = new byte[206]; // 汉字算2个，0XFF为终止符
        /// <summary>
        /// On a read, bufForData receives the decoded values; on a write it is the same object as
        /// appData. appData is the caller's data, and handShake reads its model number in both
        /// directions.
        /// </summary>
        public DataApplication bufForData = null;
        private DataApplication appData = null;

        /// <summary>
        /// Next block address for readInfo and writeInfo. Both advance it as they go, so after a
        /// transfer it holds the last address used rather than zero.
        /// </summary>
        public ushort eepAddr = 0x0000;
        /// <summary>
        /// Block address for readInfo1 and writeInfo1; at the default 0x1F00 each of them moves
        /// exactly one block before its finish command.
        /// </summary>
        public ushort eepAddr1 = 0x1F00;
        private int numOfChannel = 0;
        private int radioinfo1 = 0;
        #endregion

        #region 属性

        private MySerialPort sp = null;

        /// <summary>
        /// Set by the constructor; handShake and DoIt pick the read or write branch from it.
        /// </summary>
        public WRIFREQ_DIR opDir = WRIFREQ_DIR.DIR_READ;
        /// <summary>
        /// Current step of the protocol. The loops and Timer_Elapsed both read and write it; the
        /// timer moves it from STATE_HANDSHAKE2 back to STATE_HANDSHAKE1 to resend the handshake.
        /// </summary>
        public STATE state = STATE.STATE_HANDSHAKE1;
        /// <summary>
        /// Keeps every loop running. A loop clears it on success or on a fatal reply, and
        /// Timer_Elapsed clears it when the retries or the port list run out, which makes the
        /// running loop return its failure value.
        /// </summary>
        public bool flagTransmitting = false;
        /// <summary>
        /// Set by Timer_Elapsed at the start of each tick so the loops skip a pass while it works.
        /// Usually the tick clears it again; it stays set after a tick in which timesForRetry
        /// reached zero, unless that tick opened another port.
        /// </summary>
        private bool flagRetry = false;
        /// <summary>
        /// Ticks left before the current step gives up. Most steps of the read and write loops put
        /// it back to 5, so only a step that makes no progress for five ticks ends the transfer.
        /// </summary>
        private int timesForRetry = 5;
        /// <summary>
        /// Progress total: each block adds percent, so it climbs toward 100 over a full read or
        /// write; it is not reset here between transfers.
        /// </summary>
        public ushort totel = 0;
        public ushort percent = 0;

        /// <summary>
        /// Maps a 4-bit value from 0 to 15 to its DTMF character; index 10 gives 'A' and 15 gives
        /// 'F'.
        /// </summary>
        private char[] TABLE_DTMF_WORD = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'A', 'B', 'C', 'D', 'E', 'F' };

        #endregion

        #region 构造函数

        // 构造函数
        public WriFreq(MySerialPort sP, DataApplication data, WRIFREQ_DIR dir)
        {
            // On a read, decoded data goes to a fresh DataApplication while the caller's data
            // stays as appData, so the caller sees the result only through bufForData. On a write
            // both fields point at the caller's object.
            sp = sP;
            if (dir == WRIFREQ_DIR.DIR_READ)
            {
                appData = data;
                bufForData = new DataApplication();  // 初始化Data数据, 读频应答后保存数据
                opDir = WRIFREQ_DIR.DIR_READ;
            }
            else
            {
                bufForData = data;
                appData = data;
                opDir = WRIFREQ_DIR.DIR_WRITE;
            }
            TimerInit();
        }

        #endregion

        #region 私有域
        // 计算整数校验
        private byte xorChecksum(byte[] buf, int offset, int len)
        {
            byte checksum = buf[offset];

            for (int i = offset + 1; i < len + 1; i++)
                checksum ^= buf[i];

            return checksum;
        }
        //将byte数组转换成16进度的string类型
        private static string ToHexString(byte[] bytes)
        {
            // Formats each byte as two uppercase hex digits with no separator, so {0x24, 0x0A}
            // gives "240A"; null gives an empty string.
            string hexString = string.Empty;
            if (bytes != null)
            {
                StringBuilder strB = new StringBuilder();

                for (int i = 0; i < bytes.Length; i++)
                {
                    strB.Append(bytes[i].ToString("X2"));
                }
                hexString = strB.ToString();
            }
            return hexString;
        }
        //读频线程执行操作
        public RESULT_STATE DoIt1()
        {
            // Short transfer: radioinfo1 = 1 makes handShake send the check-key commands
            // unchanged, then the single block at eepAddr1 is read or written. A handShake result
            // other than SUCCESS is returned as it is, and a failed block transfer gives FAIL. Any
            // exception thrown anywhere below, such as an index past the end of an array, becomes
            // ILLEGAL_DATA.
            RESULT_STATE type = RESULT_STATE.SUCCESS;
            radioinfo1 = 1;
            flagTransmitting = true;
            try
            {
                // handShake leaves state at STATE_HANDSHAKE5 on success. The state is moved to the
                // first read or write step before the loop runs, because the loops do nothing for
                // a step they do not handle.
                if ((type = handShake()) == RESULT_STATE.SUCCESS)
                {
                    if (opDir == WRIFREQ_DIR.DIR_READ)
                    {
                        state = STATE.STATE_READ1;
                        if (readInfo1())
                        {
                            return RESULT_STATE.SUCCESS;
                        }
                    }
                    else
                    {
                        state = STATE.STATE_WRITE1;
                        if (writeInfo1())
                        {
                            return RESULT_STATE.SUCCESS;
                        }
                    }
                    return RESULT_STATE.FAIL;
                }
                return type;
            }
            catch
            {
                return RESULT_STATE.ILLEGAL_DATA;
            }
            finally
            {
                // The retry timer stops with the transfer; handShake starts it again.
                timer.Stop();
            }
        }

        /// <summary>
        /// Full transfer: radioinfo1 = 2 makes handShake put the user's password into the check-key
        /// command. Then readInfo reads the bitmap, the used channel records and the settings into
        /// an image, or writeInfo sends the prepared image. Results map to RESULT_STATE as in
        /// DoIt1.
        /// </summary>
        public RESULT_STATE DoIt()
        {
            RESULT_STATE type = RESULT_STATE.SUCCESS;
            radioinfo1 = 2;
            flagTransmitting = true;
            try
            {
                if ((type = handShake()) == RESULT_STATE.SUCCESS)
                {
                    if (opDir == WRIFREQ_DIR.DIR_READ)
                    {
                        // A full read starts with the bitmap blocks at 0x1DC0, since the channel
                        // blocks to read follow from them.
                        state = STATE.STATE_READ11;
                        if (readInfo())
                        {
                            return RESULT_STATE.SUCCESS;
                        }
                    }
                    else
                    {
                        state = STATE.STATE_WRITE1;
                        if (writeInfo())
                        {
                            return RESULT_STATE.SUCCESS;
                        }
                    }
                    return RESULT_STATE.FAIL;
                }
                return type;
            }
            catch
            {
                return RESULT_STATE.ILLEGAL_DATA;
            }
            finally
            {
                // The retry timer stops with the transfer; handShake starts it again.
                timer.Stop();
            }
        }


        /// <summary>
        /// Index of the next name in SerialPort.GetPortNames that Timer_Elapsed will try. It is
        /// static, so all instances share it, and handShake sets it back to 0.
        /// </summary>
        private static int pIdx = 0;
        // 握手应答
        private RESULT_STATE handShake()
        {
            // 初始化相关变量及状态
            timesForRetry = 5;
            // The timer has been ticking since construction and may have spent timesForRetry and
            // left flagRetry set, so both are reset here, along with the port index, before the
            // first send.
            pIdx = 0;
            flagRetry = false;

            // Polling loop with no sleep. It ends only by a return below, or when flagTransmitting
            // is cleared, in which case FAIL is returned at the end. The steps run from HANDSHAKE1
            // to HANDSHAKE5, and the loop expects state to be STATE_HANDSHAKE1 on entry, which
            // holds for a new instance.
            while (flagTransmitting)
            {
                if (!flagRetry)
                {
                    switch (state)
                    {
                        //第一个handshake状态==STATE_HANDSHAKE1
                        case STATE.STATE_HANDSHAKE1:
                            // The timer is stopped and started again around the send, so the first
                            // timeout falls a full interval after these bytes leave.
                            timer.Stop();
                            //第一步，向电台发送26-32byte的指令//24H 0AH 01H 02H 43H 4FH 4EH 4EH 45H 43H 54H 02H
                            sp.Write(handshake, 0, handshake.Length);
                            state = STATE.STATE_HANDSHAKE2;
                            flagRetry = false;
                            timer.Start();
                            break;
                        case STATE.STATE_HANDSHAKE2:
                            // 28 covers the 12 echoed handshake bytes plus 16 more. A reply is
                            // taken whole with all pending bytes; if it fails the check, a message
                            // is shown and the state stays at STATE_HANDSHAKE2, so the timer's
                            // countdown decides whether to resend or change port.
                            if (sp.BytesToRead >= 28)
                            {
                                sp.Read(bufForReceiveData, 0, sp.BytesToRead);
                                // The echoed form is recognised by bytes 4 to 10 matching those of
                                // the handshake just sent, followed by 20 and 14 at indices 12 and
                                // 13, where the radio's own reply begins.
                                if (bufForReceiveData[4] == 0x43 && bufForReceiveData[5] == 0x4F && bufForReceiveData[6] == 0x4E &&
                                    bufForReceiveData[7] == 0x4E && bufForReceiveData[8] == 0x45 && bufForReceiveData[9] == 0x43 &&
                                    bufForReceiveData[10] == 0x54 && bufForReceiveData[handshake.Length] == 20 && bufForReceiveData[1 + handshake.Length] == 14)
                                {
                                    // Every later offset skips a copy of the command just sent, so
                                    // each length is taken from the command it belongs to; write
                                    // replies use dat2's 39 bytes.
                                    handshake_cmd_len = handshake.Length;
                                    read_cmd_total_len = read_cmd.Length;
                                    read_checkkey_cmd_len = checkkey_read.Length;
                                    read_finish_cmd_len = read_finish_cmd.Length;
                                    write_cmd_total_len = dat2.Length;
                                    write_checkkey_cmd_len = checkkey_write.Length;
                                    write_finish_cmd_len = write_finish_cmd.Length;
                                    single_comport = true;//串口类型为三线或者五线
                                    state = STATE.STATE_HANDSHAKE3;
                                }
                                else
                                {
                                    string str = ToHexString(bufForReceiveData);
                                    // The message box blocks this loop's thread until it is
                                    // dismissed, while the timer keeps counting and may move the
                                    // state back to STATE_HANDSHAKE1 meanwhile.
                                    MessageBox.Show("握手失败");
                                }
                            }
                            else if (sp.BytesToRead >= 16)
                            {//此处用于判断是否为单线串口
                                sp.Read(bufForReceiveData, 0, sp.BytesToRead);
                                // Without the echo the reply starts at index 0, recognised by 0x24
                                // and 0x0E, and all the lengths are zero.
                                if (bufForReceiveData[0] == 0x24 && bufForReceiveData[1] == 0x0e)
                                {
                                    handshake_cmd_len = 0;
                                    read_cmd_total_len = 0;
                                    read_checkkey_cmd_len = 0;
                                    read_finish_cmd_len = 0;
                                    write_cmd_total_len = 0;
                                    write_checkkey_cmd_len = 0;
                                    write_finish_cmd_len = 0;
                                    single_comport = false;
                                    state = STATE.STATE_HANDSHAKE3;
                                }
                                else
                                {
                                    string str = ToHexString(bufForReceiveData);
                                    MessageBox.Show("握手失败");
                                }
                            }
                            break;
                        //第二个handshake状态==STATE_HANDSHAKE3
                        case STATE.STATE_HANDSHAKE3:
                            // err counts model strings that failed to match; a reply matching
                            // neither gives 2, which is above maxErr, and the handshake stops with
                            // ILLEAGE_MODEL.
                            int err = 0;
                            int maxErr = 1;
                            ASCIIEncoding ascii = new ASCIIEncoding();
                            string modelstr = "LS-530";
                            string modelstr1 = "LS-T5R";
                            // Starts from the caller's model number; a read replaces it with the
                            // one found in the reply, and a write checks it against the reply.
                            int model = appData.dataRadioInfo.Model;
                            byte[] bmodelstr = System.Text.Encoding.ASCII.GetBytes(modelstr);
                            byte[] bmodelstr1 = System.Text.Encoding.ASCII.GetBytes(modelstr1);
                            int lmodelstr = bmodelstr.Length;
                            int lmodelstr1 = bmodelstr1.Length;
                            if (opDir == WRIFREQ_DIR.DIR_READ)
                            {
                                if (err == 0)
                                {
                                    // The model string sits at handshake_cmd_len + 3 in the reply:
                                    // bytes 15 to 20 with the echo, 3 to 8 without it. A full
                                    // match with the first string gives model 0; the first
                                    // differing byte moves the check to the second string, which
                                    // gives model 1.
                                    for (int count = handshake_cmd_len + 3; count < handshake_cmd_len + 3 + lmodelstr; count++)
                                    {
                                        if (bmodelstr[count - (handshake_cmd_len + 3)] == bufForReceiveData[count])
                                        {
                                            model = 0;//是LS-530
                                        }
                                        else
                                        {
                                            err++;
                                            break;
                                        }
                                    }
                                }
                                if (err == 1)
                                {
                                    for (int count = handshake_cmd_len + 3; count < handshake_cmd_len + 3 + lmodelstr1; count++)
                                    {
                                        if (bmodelstr1[count - (handshake_cmd_len + 3)] == bufForReceiveData[count])
                                        {
                                            model = 1;//是LS-T5R
                                        }
                                        else
                                        {
                                            err++;
                                            break;
                                        }
                                    }
                                }
                                if (err > maxErr)
                                {
                                    return RESULT_STATE.ILLEAGE_MODEL;
                                }
                                // The detected model goes to bufForData only; appData keeps its
                                // own value.
                                bufForData.dataRadioInfo.Model = model;
                                state = STATE.STATE_HANDSHAKE4;
                            }
                            else if (opDir == WRIFREQ_DIR.DIR_WRITE)
                            {
                                if (model == 0)
                                {
                                    for (int count = handshake_cmd_len + 3; count < handshake_cmd_len + 3 + lmodelstr; count++)
                                    {
                                        if (bmodelstr[count - (handshake_cmd_len + 3)] == bufForReceiveData[count])
                                        {
                                            state = STATE.STATE_HANDSHAKE4;
                                            break;
                                        }
                                    }

                                }
                                else if (model == 1)
                                {
                                    // For model 1, every one of the six bytes must match the
                                    // second model string; otherwise the write stops with
                                    // ILLEAGE_MODEL before any data is sent.
                                    for (int count = handshake_cmd_len + 3; count < handshake_cmd_len + 3 + lmodelstr1; count++)
                                    {
                                        if (bmodelstr1[count - (handshake_cmd_len + 3)] == bufForReceiveData[count])
                                        {
                                        }
                                        else
                                        {
                                            flagTransmitting = false;
                                            return RESULT_STATE.ILLEAGE_MODEL;
                                        }
                                    }
                                }
                                state = STATE.STATE_HANDSHAKE4;
                            }
                            break;
                        //第三个handshake状态==STATE_HANDSHAKE4
                        case STATE.STATE_HANDSHAKE4:
                            ascii = new ASCIIEncoding();
                            // The six bytes at handshake_cmd_len + 11 to + 16 of the same reply,
                            // indices 23 to 28 with the echo, are decoded as the software version.
                            byte[] radioInfo = new byte[6];
                            bool ret = false;
                            //获取设备信息
                            for (int i = handshake_cmd_len + 3; i < handshake_cmd_len + 9; i++)
                            {
                                radioInfo[i - handshake_cmd_len - 3] = bufForReceiveData[i + 8];//每条命令长度不同导致返回的数据位数不同！这里是MM-ReadID
                            }
                            explainRadioVersion(radioInfo);
                            // DoIt1 sends the check-key commands with their fixed bytes; DoIt
                            // first writes the password into them.
                            if (radioinfo1 == 1)
                            {
                                if (opDir == WRIFREQ_DIR.DIR_READ)
                                    sp.Write(checkkey_read, 0, checkkey_read.Length);
                                else
                                    sp.Write(checkkey_write, 0, checkkey_write.Length);
                            }
                            else
                            {
                                // The password's ASCII bytes go to indices 4 onward and the rest
                                // of the six-byte field is zeroed, so "1234" fills 4 to 7 and
                                // zeroes 8 and 9. A password over six characters runs past the
                                // 10-byte array and throws, which DoIt returns as ILLEGAL_DATA.
                                byte[] bpwd = ascii.GetBytes(FormSystemInfo.PWD);
                                if (opDir == WRIFREQ_DIR.DIR_READ)
                                {
                                    for (int count = 0; count < bpwd.Length; count++)
                                    {
                                        checkkey_read[count + 4] = bpwd[count];
                                    }
                                    for (int count = 0; count < (6 - bpwd.Length); count++)
                                    {
                                        checkkey_read[4 + bpwd.Length + count] = 0;
                                    }
                                    sp.Write(checkkey_read, 0, checkkey_read.Length);
                                }
                                else
                                {
                                    for (int count = 0; count < bpwd.Length; count++)
                                        checkkey_write[count + 4] = bpwd[count];
                                    for (int count = 0; count < (6 - bpwd.Length); count++)
                                    {
                                        checkkey_write[4 + bpwd.Length + count] = 0;
                                    }
                                    sp.Write(checkkey_write, 0, checkkey_write.Length);
                                }
                            }

                            state = STATE.STATE_HANDSHAKE5;

                            // The counters are reset so that the key reply gets five ticks of its
                            // own.
                            timesForRetry = 5;
                            flagRetry = false;
                            timer.Start();
                            break;
                        //第四个handshake状态==STATE_HANDSHAKE5
                        case STATE.STATE_HANDSHAKE5:
                            int checkkeylen = 0;
                            if (opDir == WRIFREQ_DIR.DIR_READ)
                                checkkeylen = read_checkkey_cmd_len;
                            else
                                checkkeylen = write_checkkey_cmd_len;
                            // The key reply is complete when 4 bytes beyond the echoed command
                            // have arrived, 14 with the echo, and byte 3 past the echo must be
                            // 0x06. Any other value stops the transfer with ILLEAGE_PWD.
                            if (sp.BytesToRead >= 4 + checkkeylen)
                            {
                                sp.Read(bufForReceiveData, 0, sp.BytesToRead);
                                if (bufForReceiveData[3 + checkkeylen] == 0x06)
                                {
                                    timesForRetry = 5;
                                    flagRetry = false;
                                    return RESULT_STATE.SUCCESS;
                                }
                                else
                                {
                                    string str = ToHexString(bufForReceiveData);
                                    MessageBox.Show("读频密码对比失败");
                                    flagTransmitting = false;
                                    return RESULT_STATE.ILLEAGE_PWD;
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            // Reached only when flagTransmitting was cleared, either by the timer after the
            // retries or ports ran out, or by a step above.
            return RESULT_STATE.FAIL;
        }

        // 读频应答(4.1.6改成了读写公用一个DoIt()方法，若某一项（比如读）异常则将另一项（比如写）对话框彻底关闭，因此出现多余的判断语句）
        private bool readInfo1()
        {
            // Reads the block at eepAddr1 and decodes it: bytes 0 to 11 as the serial number, byte
            // 12 as the frequency band, 16 to 31 as the embedded information. Each request is sent
            // once; if its reply does not arrive, the timer's countdown ends the loop and false is
            // returned.
            byte[] scanlist1 = new byte[8];
            byte[] scanlist2 = new byte[8];
            byte[] channellist1 = new byte[8];
            byte[] channellist2 = new byte[8];
            int count = 0;
            byte[] buf = new byte[32];
            byte j = 32;
            while (flagTransmitting)
            {
                if (!flagRetry)
                {
                    switch (state)
                    {
                        case STATE.STATE_READ1:
                            sp.Write(read_cmd2, 0, read_cmd2.Length);//按照相应的数据格式，命令发送
                            state = STATE.STATE_READ2;

                            timesForRetry = 5;
                            flagRetry = false;
                            break;
                        case STATE.STATE_READ2:
                            // A read reply is 7 header bytes and the 32 data bytes, after the
                            // echoed 7-byte command when there is one, so 46 bytes are awaited
                            // with the echo and 39 without. The data starts at 7 +
                            // read_cmd_total_len. Only that many bytes are taken, leaving any
                            // extra for the next read.
                            if (sp.BytesToRead >= 7 + j + read_cmd_total_len)
                            {
                                sp.Read(bufForReceiveData, 0, 7 + j + read_cmd_total_len);
                                count = 0;
                                for (int i = 0; i < j; i++)
                                {
                                    buf[count++] = bufForReceiveData[7 + read_cmd_total_len + i];
                                }
                                // With the default eepAddr1 of 0x1F00 this test fails and reading
                                // ends after one block.
                                if (eepAddr1 < 0x1F00)
                                {
                                    eepAddr1 += 32;
                                    read_cmd2[4] = (byte)(eepAddr1 >> 8);
                                    read_cmd2[5] = (byte)(eepAddr1);
                                    state = STATE.STATE_READ1;
                                }
                                else
                                {
                                    state = STATE.STATE_READ3;
                                }
                                timesForRetry = 5;
                                flagRetry = false;
                            }

                            break;
                        case STATE.STATE_READ3:
                            sp.Write(read_finish_cmd, 0, read_finish_cmd.Length);
                            state = STATE.STATE_READ4;

                            timesForRetry = 5;
                            flagRetry = false;
                            break;
                        //成功读出通道数据，发送读频结束后，最后将读回的参数显示出来
                        case STATE.STATE_READ4:
                            // Waits for the reply to the finish command: 4 bytes past the echo,
                            // with 0x06 at index 3 past it. A different byte shows a message and
                            // leaves the state at STATE_READ4, so the loop waits until the timer
                            // ends it.
                            if (sp.BytesToRead >= 4 + read_finish_cmd_len)
                            {
                                sp.Read(bufForReceiveData, 0, sp.BytesToRead);
                                if (bufForReceiveData[3 + read_finish_cmd_len] == 0x06)
                                {
                                    // Decoding happens only after the finish command is answered,
                                    // so a read that fails at the end leaves this block's fields
                                    // in bufForData unset.
                                    explainInsertData(buf);
                                    explainRadioInfo(buf);
                                    // Band codes 0 to 3 pick fixed minimum and maximum strings;
                                    // any other code leaves FreqMin and FreqMax as they were.
                                    bufForData.dataRadioInfo.FrequencyBand = buf[12];
                                    if (bufForData.dataRadioInfo.FrequencyBand == 0x00)
                                    {
                                        bufForData.dataRadioInfo.FreqMin = "400";
                                        bufForData.dataRadioInfo.FreqMax = "480";
                                    }
                                    else if (bufForData.dataRadioInfo.FrequencyBand == 0x01)
                                    {
                                        bufForData.dataRadioInfo.FreqMin = "136";
                                        bufForData.dataRadioInfo.FreqMax = "174";
                                    }
                                    else if (bufForData.dataRadioInfo.FrequencyBand == 0x02)
                                    {
                                        bufForData.dataRadioInfo.FreqMin = "200";
                                        bufForData.dataRadioInfo.FreqMax = "260";
                                    }
                                    else if (bufForData.dataRadioInfo.FrequencyBand == 0x03)
                                    {
                                        bufForData.dataRadioInfo.FreqMin = "300";
                                        bufForData.dataRadioInfo.FreqMax = "340";
                                    }
                                    flagTransmitting = false;
                                    return true;
                                }
                                else
                                {
                                    string str = ToHexString(bufForReceiveData);
                                    MessageBox.Show("发送结束读频指令失败");
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // A pass during a tick just clears flagRetry; when that tick ended the
                    // transfer, flagTransmitting is already false and the loop exits.
                    flagRetry = false;
                }
            }
            return false;
        }

        private bool readInfo()
        {
            // Reads a full memory image into radio, indexed by device address. The order is the
            // two bitmap blocks at 0x1DC0 and 0x1DE0, then the channel records the bitmap marks as
            // used, then the settings area, then the block at 0x1F00. Addresses never read stay
            // zero in the image, and the decoders turn such all-zero records into empty
            // frequencies and "Off" tones.
            byte j = 32;
            ushort eepAddrNext = eepAddr;
            ushort addrOffset = 0x1dc0;
            ushort addrSum = 0x1f20;
            // 0x1F20 bytes reach the end of the 0x1F00 block, the highest address read.
            byte[] radio = new byte[addrSum];
            ushort addr = 0;
            byte[] buf = new byte[32];
            byte[] channellist = new byte[64];
            // Numbers of the used channels in bitmap order, at most 199 entries; a bitmap with
            // more clear bits than that makes the store below throw.
            byte[] chstate = new byte[199];
            int availCh = 0;
            int fenduan = 0;

            while (flagTransmitting)
            {
                if (!flagRetry)
                {
                    switch (state)
                    {
                        case STATE.STATE_READ11:
                            sp.Write(read_llist, 0, read_llist.Length);//按照响应的数据格式，命令发送
                            state = STATE.STATE_READ22;

                            timesForRetry = 5;
                            flagRetry = false;
                            break;
                        case STATE.STATE_READ22:
                            if (sp.BytesToRead >= 7 + j + read_cmd_total_len)
                            {
                                sp.Read(bufForReceiveData, 0, 7 + j + read_cmd_total_len);
                                // Bitmap blocks are stored at their own addresses in radio. After
                                // the first block addr is 0x1DE0, below 0x1E00, so the second
                                // block is requested; after it addr is 0x1E00 and the bitmap is
                                // decoded.
                                addr = addrOffset;
                                for (int i = 0; i < j; i++)
                                {
                                    radio[addr++] = bufForReceiveData[7 + read_cmd_total_len + i];
                                }
                                addrOffset += j;
                                j = 32;
                                if (addr < 0x1e00)
                                {
                                    state = STATE.STATE_READ11;
                                }
                                else
                                {
                                    // The 64 bytes from 0x1DC0 are 32 bytes of channel bitmap
                                    // followed by 32 bytes of scan list.
                                    for (int i = 0; i < 64; i++)
                                    {
                                        channellist[i] = radio[0x1dc0 + i];
                                    }
                                    explainChannelScan(channellist);
                                    // A clear bit marks a used channel: bit j1 of bitmap byte i
                                    // stands for channel i * 8 + j1, with bit 0 the lowest, in
                                    // BitArray order. For example, byte 0 = 0xFA has bits 0 and 2
                                    // clear, adding channels 0 and 2. Bytes equal to 0xFF have no
                                    // clear bits and are skipped.
                                    for (int i = 0; i < bufForData.dataChannelScan.Channellist.Length; i++)
                                    {
                                        if (bufForData.dataChannelScan.Channellist[i] != 0xff)
                                        {
                                            // Only the low byte of the entry is kept, so the bit
                                            // test works on exactly eight bits.
                                            byte[] uu8 = BitConverter.GetBytes((short)bufForData.dataChannelScan.Channellist[i]);
                                            byte[] B = new byte[1];
                                            B[0] = uu8[0];
                                            BitArray A;
                                            A = new BitArray(8);
                                            A = new BitArray(B);
                                            for (int j1 = 0; j1 < 8; j1++)
                                            {
                                                bool state1 = A[j1];
                                                if (state1 == false)
                                                {
                                                    chstate[availCh] = (byte)(i * 8 + j1);
                                                    availCh++;
                                                }
                                            }
                                        }
                                    }
                                    // Progress step for each block, with 12 extra blocks beyond the
                                    // channels. For example, 13 used channels gives 100 / 25 = 4
                                    // per block. Integer division means the total usually stays
                                    // below 100, and more than 88 channels gives a step of 0.
                                    percent = (ushort)(100 / (availCh + 12));
                                    // Channel reading starts from read_cmd's current address,
                                    // 0x0000 for a new instance, with eepAddrNext equal to
                                    // eepAddr.
                                    state = STATE.STATE_READ1;
                                }
                                // The bitmap command is moved on to the next 32-byte block after
                                // each reply, ready for the second request.
                                read_llist[4] = (byte)(addrOffset >> 8);
                                read_llist[5] = (byte)(addrOffset);
                                read_llist[6] = j;
                                timesForRetry = 5;
                                flagRetry = false;
                            }
                            break;
                        case STATE.STATE_READ1:
                            sp.Write(read_cmd, 0, read_cmd.Length);//按照相应的数据格式，命令发送
                            state = STATE.STATE_READ2;

                            timesForRetry = 5;
                            flagRetry = false;
                            break;
                        case STATE.STATE_READ2:
                            // Same reply length and data offset as STATE_READ2 in readInfo1. The
                            // block is stored at eepAddrNext in radio, so addr ends up 32 past it.
                            if (sp.BytesToRead >= 7 + j + read_cmd_total_len)
                            {
                                sp.Read(bufForReceiveData, 0, 7 + j + read_cmd_total_len);
                                addr = eepAddrNext;
                                for (int i = 0; i < j; i++)
                                {
                                    radio[addr++] = bufForReceiveData[7 + read_cmd_total_len + i];
                                }
                                // eepAddr records the block just stored, while eepAddrNext is
                                // chosen below from where that block ended.
                                eepAddr = eepAddrNext;
                                j = 32;
                                if (addr < 0x1f20)
                                {
                                    // Worked order with channels 0 and 2 used: 0x0000, then 0x0000
                                    // as chstate[0], then 0x0040, then 0x18E0, 0x1900 and so on up
                                    // to 0x1A20, then 0x1F00.
                                    totel += percent;
                                        // Block order: used channel records in bitmap order, then
                                        // the next eepAddrNext of 0x18E0 once all are done, then
                                        // consecutive blocks up to 0x1A20 (system settings and the
                                        // DTMF area), then one jump to 0x1F00. The addr < 0x1F20
                                        // test ends the loop after the 0x1F00 block.
                                        if (addr < 0x18c0)          //修改信道参数
                                        {
                                            if (fenduan < availCh)
                                            {
                                                eepAddrNext = (ushort)(chstate[fenduan] * 32);
                                                fenduan++;
                                            }
                                            else
                                            {
                                                eepAddrNext = 0x18e0;
                                            }
                                        }
                                        else if ((addr >= 0x18c0) && (addr < 0x1a40))
                                        {
                                            eepAddrNext += j;
                                        }
                                        else if (addr == 0x1a40)
                                        {
                                            eepAddrNext = 0x1f00;
                                        }
                                        state = STATE.STATE_READ1;
                                }
                                else
                                {
                                    state = STATE.STATE_READ3;
                                }
                                // The next address goes into read_cmd for the next STATE_READ1
                                // send; after the last block it is left as it is.
                                read_cmd[4] = (byte)(eepAddrNext >> 8);
                                read_cmd[5] = (byte)(eepAddrNext);
                                read_cmd[6] = j;
                                timesForRetry = 5;
                                flagRetry = false;
                            }
                            break;
                        case STATE.STATE_READ3:
                            sp.Write(read_finish_cmd, 0, read_finish_cmd.Length);
                            state = STATE.STATE_READ4;
                            timesForRetry = 5;
                            flagRetry = false;
                            break;
                        //成功读出通道数据，发送读频结束后，最后将读回的参数显示出来
                        case STATE.STATE_READ4:
                            // Short pause before polling for the finish reply; the check below is
                            // the same as in readInfo1.
                            Thread.Sleep(50);
                            if (sp.BytesToRead >= 4 + read_finish_cmd_len)
                            {
                                sp.Read(bufForReceiveData, 0, sp.BytesToRead);
                                if (bufForReceiveData[3 + read_finish_cmd_len] == 0x06)
                                {
                                    // All decoding reads from the assembled image: 199 channel
                                    // records at 0x0000, the frequency-mode record at 0x18E0,
                                    // settings at 0x1900, DTMF data at 0x1980, and the block at
                                    // 0x1F00, whose byte 12 is the band.
                                    getFreqImf_HexToStr(radio);
                                    getChannelCFG_HexToStr(radio);
                                    bufForData.dataRadioInfo.FrequencyBand = radio[0x1F0C];
                                    if (bufForData.dataRadioInfo.FrequencyBand == 0x00)
                                    {
                                        bufForData.dataRadioInfo.FreqMin = "400";
                                        bufForData.dataRadioInfo.FreqMax = "480";
                                    }
                                    else if (bufForData.dataRadioInfo.FrequencyBand == 0x01)
                                    {
                                        bufForData.dataRadioInfo.FreqMin = "136";
                                        bufForData.dataRadioInfo.FreqMax = "174";
                                    }
                                    else if (bufForData.dataRadioInfo.FrequencyBand == 0x02)
                                    {
                                        bufForData.dataRadioInfo.FreqMin = "200";
                                        bufForData.dataRadioInfo.FreqMax = "260";
                                    }
                                    else if (bufForData.dataRadioInfo.FrequencyBand == 0x03)
                                    {
                                        bufForData.dataRadioInfo.FreqMin = "300";
                                        bufForData.dataRadioInfo.FreqMax = "340";
                                    }
                                    FreqModeData(radio);
                                    FreqModeFreq(radio);
                                    explainSystemData1(radio);
                                    explainSystemData4(radio);
                                    explainProgramPwd(radio);
                                    explainDTMFData1(radio);
                                    // The 32 bytes at 0x1F00, the last block read above, go
                                    // through the same decoders as in readInfo1.
                                    for (int i = 0; i < 32; i++)
                                    {
                                        buf[i] = radio[0x1f00 + i];
                                    }
                                    explainInsertData(buf);
                                    explainRadioInfo(buf);
                                    flagTransmitting = false;
                                    return true;
                                }
                                else
                                {
                                    string str = ToHexString(bufForReceiveData);
                                    MessageBox.Show("发送结束读频指令失败");
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    flagRetry = false;
                }

            }
            return false;
        }

        /// <summary>
        /// Writes one block at eepAddr1, built from appData, with the layout readInfo1 decodes:
        /// bytes 0 to 11 the serial number, 12 the frequency band, 13 to 15 fixed bytes, 16 to 31
        /// the embedded information. Each block is sent once and must be answered with 0x06; any
        /// other answer leaves the state unchanged until the timer ends the loop.
        /// </summary>
        private bool writeInfo1()
        {
            int count = 0;
            byte[] buf = new byte[32];
            while (flagTransmitting)
            {
                if (!flagRetry)
                {
                    switch (state)
                    {
                        case STATE.STATE_WRITE1:
                            if (eepAddr1 < 0x1F20)
                            {
                                // count makes the block contents get built only on the first pass;
                                // later passes resend the same buf.
                                if (count == 0)
                                {
                                    // setInsertData pads the embedded text to 16 bytes with zeros
                                    // and setRadioInfo1 pads the serial number to 12, so shorter
                                    // text ends in zero bytes, where explainInsertData and
                                    // explainRadioInfo stop reading.
                                    byte[] radioInfo = setInsertData(appData.dataRadioInfo);
                                    byte[] buf2 = setRadioInfo1(appData.dataRadioInfo);
                                    for (int i = 0; i < 16; i++)
                                    {
                                        buf[i + 16] = radioInfo[i];
                                    }
                                    for (int i = 0; i < 12; i++)
                                    {
                                        buf[i] = buf2[i];
                                    }
                                    buf[12] = (byte)appData.dataRadioInfo.FrequencyBand;
                                    buf[13] = 0xFF;
                                    buf[14] = 0xAB;
                                    buf[15] = 0xCD;
                                    count = 1;
                                }
                            }
                            // num is the shared static index; it is reset here before the 32 data
                            // bytes are copied to positions 7 to 38 of the frame.
                            num = 0;
                            for (int i = 0; i < 32; i++)
                            {
                                dat2[7 + i] = buf[num++];
                            }
                            // The address goes in big-endian order, with the high byte at index 4.
                            dat2[4] = (byte)(eepAddr1 >> 8);
                            dat2[5] = (byte)(eepAddr1);
                            sp.Write(dat2, 0, dat2.Length);
                            state = STATE.STATE_WRITE2;

                            timesForRetry = 5;
                            flagRetry = false;
                            break;
                        case STATE.STATE_WRITE2:
                            // A write reply is 4 bytes past the echoed 39-byte frame, 43 in all
                            // with the echo, with 0x06 expected at index 3 past it.
                            if (sp.BytesToRead >= 4 + write_cmd_total_len)
                            {
                                sp.Read(bufForReceiveData, 0, sp.BytesToRead);
                                if (bufForReceiveData[3 + write_cmd_total_len] == 0x06)
                                {
                                    if (eepAddr1 < 0x1F00)
                                    {
                                        eepAddr1 += 32;
                                        state = STATE.STATE_WRITE1;
                                    }
                                    else
                                    {
                                        state = STATE.STATE_WRITE3;
                                    }
                                    timesForRetry = 5;
                                    flagRetry = false;
                                }
                            }
                            break;
                        case STATE.STATE_WRITE3:
                            sp.Write(write_finish_cmd, 0, write_finish_cmd.Length);
                            state = STATE.STATE_WRITE4;

                            timesForRetry = 5;
                            flagRetry = false;
                            break;
                        case STATE.STATE_WRITE4:
                            if (sp.BytesToRead >= 4 + write_finish_cmd_len)
                            {
                                sp.Read(bufForReceiveData, 0, sp.BytesToRead);
                                if (bufForReceiveData[3 + write_finish_cmd_len] == 0x06)
                                {
                                    flagTransmitting = false;
                                    return true;
                                }
                                else
                                {
                                    string str = ToHexString(bufForReceiveData);
                                    MessageBox.Show("发送结束写频指令失败");
                                    state = STATE.STATE_WRITE4;
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    flagRetry = false;
                }
            }
            return false;
        }

        /// <summary>
        /// Writes the memory image from FormProgressBar.write_buffer1 in blocks of 32 bytes. It
        /// visits only the used channel records, 0x18E0 to 0x1A20 (system settings and the DTMF
        /// area), and the two bitmap blocks at 0x1DC0 and 0x1DE0.
        /// </summary>
        private bool writeInfo()
        {
            byte j = 32;
            ushort eepAddrNext = eepAddr;
            ushort addrsum = 0x1a40;
            byte[] radio = new byte[addrsum];
            // The new array is replaced by the shared image, so the blocks sent come from whatever
            // FormProgressBar.write_buffer1 holds, which must reach at least to 0x1E00.
            radio = FormProgressBar.write_buffer1;			// 读频数据或者当前电台的参数
            byte[] chstate = new byte[199];
            int availCh = 0;
            int fenduan = 0;
            // The used-channel list is built from appData's bitmap with the same bit rule as
            // readInfo, so the channel records sent are those appData marks as used.
            for (int i = 0; i < appData.dataChannelScan.Channellist.Length; i++)
            {
                if (appData.dataChannelScan.Channellist[i] != 0xff)
                {
                    byte[] uu8 = BitConverter.GetBytes((short)appData.dataChannelScan.Channellist[i]);
                    byte[] B = new byte[1];
                    B[0] = uu8[0];
                    BitArray A;
                    A = new BitArray(8);
                    A = new BitArray(B);
                    for (int j1 = 0; j1 < 8; j1++)
                    {
                        bool state1 = A[j1];
                        if (state1 == false)
                        {
                            chstate[availCh] = (byte)(i * 8 + j1);
                            availCh++;
                        }
                    }
                }
            }
            // Progress step for each block, with 12 extra blocks after the channels, since this
            // path also writes 0x1DC0 and 0x1DE0.
            percent = (ushort)(100 / (availCh + 12));//进度条长度
            
            while (flagTransmitting)
            {
                if (!flagRetry)
                {
                    switch (state)
                    {
                        case STATE.STATE_WRITE1:
                            // Data for the block comes from radio at eepAddr, while dat2 already
                            // holds that address: the first frame uses dat2's initial address
                            // 0x0000, and later frames use the address set after the previous
                            // reply.
                            num = eepAddr;
                            
                            for (int i = 0; i < j; i++)
                            {
                                dat2[7 + i] = radio[num++];		// 写入32字节的命令
                            }
                            sp.Write(dat2, 0, dat2.Length);
                            state = STATE.STATE_WRITE2;

                            timesForRetry = 5;
                            flagRetry = false;
                            break;
                        case STATE.STATE_WRITE2:
                            if (sp.BytesToRead >= 4 + write_cmd_total_len)
                            {
                                sp.Read(bufForReceiveData, 0, sp.BytesToRead);
                                if (bufForReceiveData[3 + write_cmd_total_len] == 0x06)
                                {
                                    // Writing ends once the block at 0x1DE0 is acknowledged; for
                                    // any lower address the next one is chosen below and put into
                                    // dat2 before the next send.
                                    if (eepAddr < 0x1DE0)		// 不是最后的地址
                                    {
                                        totel += percent;
                                        if (eepAddr < 0x18c0)          //修改信道参数
                                        {
                                            if (fenduan <= availCh)
                                            {
                                                eepAddr = (ushort)(chstate[fenduan] * 32);
                                                fenduan++;
                                            }
                                            else
                                            {
                                                eepAddr = 0x18e0;
                                            }
                                        }
                                        else if ((eepAddr >= 0x18c0) && (eepAddr < 0x1a20))
                                        {
                                            // Settings area: consecutive 32-byte blocks from
                                            // 0x18E0 up to 0x1A20, followed by the two bitmap
                                            // blocks.
                                            eepAddr += 32;
                                        }
                                        else if (eepAddr == 0x1a20)
                                        {
                                            eepAddr = 0x1dc0;
                                        }
                                        else if (eepAddr == 0x1dc0)
                                        {
                                            eepAddr = 0x1de0;
                                        }
                                        // Same big-endian address layout as in writeInfo1.
                                        dat2[4] = (byte)(eepAddr >> 8);
                                        dat2[5] = (byte)(eepAddr);
                                        dat2[6] = j;
                                        state = STATE.STATE_WRITE1;		// 未写完要继续写
                                    }
                                    else
                                    {
                                        state = STATE.STATE_WRITE3;		// 写完了退出
                                    }
                                    timesForRetry = 5;
                                    flagRetry = false;
                                }
                            }
                            break;
                        case STATE.STATE_WRITE3:
                            // Short pause before the finish command; its reply is polled after
                            // another pause and checked as in writeInfo1.
                            Thread.Sleep(45);
                            sp.Write(write_finish_cmd, 0, write_finish_cmd.Length);
                            state = STATE.STATE_WRITE4;

                            timesForRetry = 5;
                            flagRetry = false;
                            
                            break;
                        case STATE.STATE_WRITE4:
                            // A reply other than 0x06 shows a message and keeps waiting in
                            // STATE_WRITE4 until the timer ends the loop.
                            Thread.Sleep(50);
                            if (sp.BytesToRead >= 4 + write_finish_cmd_len)
                            {
                                sp.Read(bufForReceiveData, 0, sp.BytesToRead);
                                if (bufForReceiveData[3 + write_finish_cmd_len] == 0x06)
                                {
                                    flagTransmitting = false;
                                    return true;
                                }
                                else
                                {
                                    string str = ToHexString(bufForReceiveData);
                                    MessageBox.Show("发送结束写频指令失败");
                                    state = STATE.STATE_WRITE4;
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    flagRetry = false;
                }

            }
            return false;
        }

        /// <summary>
        /// Turns 4 little-endian bytes into the count written by caculateFreqForTx and shows it
        /// with a point after the third digit: bytes A0 FA 22 1A give 438500000 and "438.500000". A
        /// top byte of 0xFF returns "". A count under three digits, such as 0 from an all-zero
        /// record, makes Insert throw and also returns "".
        /// </summary>
        private string caculateFreq(byte[] dat)
        {
            UInt32 freqtmp = 0;
            if (dat[3] != 0xff)
            {
                freqtmp = (UInt32)dat[3];
                freqtmp = (freqtmp << 8) | dat[2];
                freqtmp = (freqtmp << 8) | dat[1];
                freqtmp = (freqtmp << 8) | dat[0];
                string str;
                try
                {
                    str = freqtmp.ToString().Insert(3, ".");
                }
                catch
                {
                    str = "";
                }
                return str;
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// Same byte order as caculateFreq. The count is zero-padded to nine digits and the point
        /// goes after the third, the layout of DataFrequencyModel.ShiftFreq: 5000000 gives
        /// "005.000000" and 10000000 gives "010.000000".
        /// </summary>
        private string caculateShiftFreq(byte[] dat)
        {
            UInt32 freqtmp = 0;
            byte[] data = new byte[4];
            // A top byte of 0xFF, as caculateFreqForTx writes for text that does not parse,
            // returns an empty string.
            if (dat[3] != 0xff)
            {
                freqtmp = (UInt32)dat[3];
                freqtmp = (freqtmp << 8) | dat[2];
                freqtmp = (freqtmp << 8) | dat[1];
                freqtmp = (freqtmp << 8) | dat[0];
                string str;
                try
                {
                    str = freqtmp.ToString("D9").Insert(3, ".");
                }
                catch
                {
                    str = "000.000000";
                }
                return str;
            }
            else
            {
                return "";
            }
        }
        //将十六进制byte数据转换成可以显示的string类型数据
        private void getFreqImf_HexToStr(byte[] dat)
        {
            // Decodes the RX and TX frequencies of all 199 channel records, whether or not each
            // channel is in use. Record i sits at i * 32, with RX in bytes 0 to 3 and TX in 4 to
            // 7; dataChannelInfor needs at least 199 entries.
            int count = 0;
            for (int i = 0; i < 199; i++)
            {
                byte[] rxpll = new byte[4] { dat[0 + i * 32], dat[1 + i * 32], dat[2 + i * 32], dat[3 + i * 32] };
                byte[] txpll = new byte[4] { dat[4 + i * 32], dat[5 + i * 32], dat[6 + i * 32], dat[7 + i * 32] };
                bufForData.dataChannelInfor[count].RxFreq = caculateFreq(rxpll);
                bufForData.dataChannelInfor[count].TxFreq = caculateFreq(txpll);
                count += 1;
            }
        }

        /// <summary>
        /// The frequency-mode record at 0x18E0 uses the channel layout for RX and TX, and keeps its
        /// shift frequency at offsets 0x10 to 0x13, where channel records hold their name.
        /// </summary>
        private void FreqModeFreq(byte[] dat)
        {
            ushort addr = 0x18e0;
            byte[] rxpll = new byte[4] { dat[0 + addr], dat[1 + addr], dat[2 + addr], dat[3 + addr] };
            byte[] txpll = new byte[4] { dat[4 + addr], dat[5 + addr], dat[6 + addr], dat[7 + addr] };
            byte[] shiftfreq = new byte[4] { dat[0x10 + addr], dat[0x11 + addr], dat[0x12 + addr], dat[0x13 + addr] };
            bufForData.dataFreqModel.RxFreq = caculateFreq(rxpll);
            bufForData.dataFreqModel.TxFreq = caculateFreq(txpll);
            bufForData.dataFreqModel.ShiftFreq = caculateShiftFreq(shiftfreq);
        }

        /// <summary>
        /// Bit 7 of the tone's high byte selects CDCSS, so a tone of FF FF goes to caculateCDCSS,
        /// which returns "Off" for it.
        /// </summary>
        private SUBAUDIO_TYPE getTypeOfSubaudio(byte dat)
        {
            if ((dat & 0x80) == 0x80)
                return SUBAUDIO_TYPE.CDCSS;
            else
                return SUBAUDIO_TYPE.CTCSS;
        }

        /// <summary>
        /// The tone is four BCD digits in tenths: the high byte gives thousands and hundreds, the
        /// low byte tens and units. Bytes {0x85, 0x08} give 885 and "88.5"; {0x30, 0x12} give 1230
        /// and "123.0". Values outside 600 to 2599, such as 0 from zero bytes, give "Off".
        /// </summary>
        private string caculateCTCSS(byte[] dat)
        {
            UInt32 freqtmp = 0;
            freqtmp = (UInt32)(((dat[1] >> 4) & 0xf) * 1000 + (dat[1] & 0xf) * 100);
            freqtmp += (UInt32)(((dat[0] >> 4) & 0xf) * 10 + (dat[0] & 0xf));
            if (freqtmp >= 600 && freqtmp < 2600)
            {
                string str;
                // Four-digit values take the point after three digits and three-digit ones after
                // two, so one decimal is left in both cases.
                if (freqtmp >= 1000)
                {
                    str = freqtmp.ToString().Insert(3, ".");
                }
                else
                {
                    str = freqtmp.ToString().Insert(2, ".");
                }
                return str;
            }
            else
            {
                return "Off";
            }
        }

        /// <summary>
        /// Three code digits: the hundreds come from the low nibble of the high byte, the tens and
        /// units from the low byte. They are padded to three digits with leading zeros and written
        /// as "D", the digits, then "N", or "I" when bit 6 of the high byte is set. {0x23, 0x80}
        /// gives "D023N" and {0x23, 0xC0} gives "D023I". Either byte equal to 0xFF gives "Off".
        /// </summary>
        private string caculateCDCSS(byte[] dat)
        {
            bool flag = false;
            if ((dat[1] != 0xff) && (dat[0] != 0xff))
            {
                if ((dat[1] & (1 << 6)) == (1 << 6))
                {
                    flag = true;
                }
                string str;
                UInt16 freqtmp = 0;
                freqtmp = (UInt16)((dat[1] & 0xf) * 100 + ((dat[0] >> 4) & 0xf) * 10 + (dat[0] & 0xf));
                str = freqtmp.ToString();
                if (str.Length == 2)
                {
                    str = "0" + str;
                }
                else if (str.Length == 1)
                {
                    str = "00" + str;
                }
                str = "D" + str;
                if (flag)
                {
                    str += "I";
                }
                else
                {
                    str += "N";
                }
                return str;
            }
            else
            {
                return "Off";
            }
        }

        /// <summary>
        /// Decodes the tones, flags and names of all 199 channel records. The bit positions read
        /// here are the ones write_data sets for each used channel, so a change on one side needs
        /// the same change on the other.
        /// </summary>
        private void getChannelCFG_HexToStr(byte[] dat)
        {
            int count = 0;
            for (int i = 0; i < 199; i++)
            {
                // Record layout: RX tone at 8 and 9, TX tone at 0xA and 0xB, flag bytes at 0xC to
                // 0xE, name at 0x10 to 0x15.
                byte[] rxsubcde = new byte[2] { dat[0x8 + i * 32], dat[0x9 + i * 32] };
                byte[] txsubcde = new byte[2] { dat[0xa + i * 32], dat[0xb + i * 32] };
                byte[] name = new byte[6] { dat[0x10 + i * 32], dat[0x11 + i * 32], dat[0x12 + i * 32], 
                                                                dat[0x13 + i * 32], dat[0x14 + i * 32], dat[0x15 + i * 32] };
                byte flag1 = dat[0xc + i * 32];
                byte flag2 = dat[0xd + i * 32];
                byte flag3 = dat[0xe + i * 32];
                if (getTypeOfSubaudio(rxsubcde[1]) == SUBAUDIO_TYPE.CTCSS)
                {
                    bufForData.dataChannelInfor[count].RxCtsDcs = caculateCTCSS(rxsubcde);
                }
                else
                {
                    bufForData.dataChannelInfor[count].RxCtsDcs = caculateCDCSS(rxsubcde);
                }
                if (getTypeOfSubaudio(txsubcde[1]) == SUBAUDIO_TYPE.CTCSS)
                {
                    bufForData.dataChannelInfor[count].TxCtsDcs = caculateCTCSS(txsubcde);
                }
                else
                {
                    bufForData.dataChannelInfor[count].TxCtsDcs = caculateCDCSS(txsubcde);
                }
                bufForData.dataChannelInfor[count].JmpFreq = (flag1 & 0x01);
                bufForData.dataChannelInfor[count].PowerMode = ((flag1 & 0x80) >> 7);
                bufForData.dataChannelInfor[count].BandWide = ((flag1 & 0x40) >> 6);
                bufForData.dataChannelInfor[count].ScanAdd = ((flag1 & 0x20) >> 5);
                bufForData.dataChannelInfor[count].Scramble = ((flag1 & 0x04) >> 2);
                bufForData.dataChannelInfor[count].Compandor = ((flag1 & 0x02) >> 1);
                bufForData.dataChannelInfor[count].Cepstrum = ((flag2 & 0x80) >> 7);
                bufForData.dataChannelInfor[count].BusyLock = ((flag2 & 0x30) >> 4);
                bufForData.dataChannelInfor[count].PttID = ((flag3 & 0xc0) >> 6);
                bufForData.dataChannelInfor[count].Channelname = explainchannelname(name);
                count += 1;
            }
        }

        /// <summary>
        /// Takes at most six name bytes, stopping at the first one outside printable ASCII 0x20 to
        /// 0x7E: 'A', 'B', 0x00 gives "AB", and a first byte of 0x00 or 0xFF gives an empty string.
        /// </summary>
        private string explainchannelname(byte[] data1)
        {
            int num;
            string strData = "";
            ASCIIEncoding AS = new ASCIIEncoding();
            byte[] buffer1 = new byte[6];
            for (num = 0; num < 6; num++)
            {
                if ((data1[num] < 0x20) || (data1[num] > 0x7e))
                {
                    buffer1[num] = 0;
                    break;
                }
                buffer1[num] = data1[num];
            }
            if (num > 0)
            {
                strData = AS.GetString(data1, 0, num);
            }
            return strData;
        }

        /// <summary>
        /// Decodes the frequency-mode record at 0x18E0 with the channel record's tone and flag
        /// layout. The extra field is Shift, in the low two bits of the second flag byte, which
        /// loadfreqmode writes back.
        /// </summary>
        private void FreqModeData(byte[] dat)
        {
            ushort addr = 0x18e0;

            byte[] rxsubcde = new byte[2] { dat[0x8 + addr], dat[0x9 + addr] };
            byte[] txsubcde = new byte[2] { dat[0xa + addr], dat[0xb + addr] };
            byte[] name = new byte[6] { dat[0x10 + addr], dat[0x11 + addr], dat[0x12 + addr], 
                                                                dat[0x13 + addr], dat[0x14 + addr], dat[0x15 + addr] };
            byte flag1 = dat[0xc + addr];
            byte flag2 = dat[0xd + addr];
            byte flag3 = dat[0xe + addr];
            if (getTypeOfSubaudio(rxsubcde[1]) == SUBAUDIO_TYPE.CTCSS)
            {
                bufForData.dataFreqModel.RxCtsDcs = caculateCTCSS(rxsubcde);
            }
            else
            {
                bufForData.dataFreqModel.RxCtsDcs = caculateCDCSS(rxsubcde);
            }
            if (getTypeOfSubaudio(txsubcde[1]) == SUBAUDIO_TYPE.CTCSS)
            {
                bufForData.dataFreqModel.TxCtsDcs = caculateCTCSS(txsubcde);
            }
            else
            {
                bufForData.dataFreqModel.TxCtsDcs = caculateCDCSS(txsubcde);
            }

            bufForData.dataFreqModel.PowerMode = ((flag1 & 0x80) >> 7);
            bufForData.dataFreqModel.BandWide = ((flag1 & 0x40) >> 6);
            bufForData.dataFreqModel.SCANAdd = ((flag1 & 0x20) >> 5);
            bufForData.dataFreqModel.Scramble = ((flag1 & 0x04) >> 2);
            bufForData.dataFreqModel.Compandor = ((flag1 & 0x02) >> 1);

            bufForData.dataFreqModel.Reverse = ((flag2 & 0x80) >> 7);
            bufForData.dataFreqModel.Bclo = ((flag2 & 0x30) >> 4);
            bufForData.dataFreqModel.Shift = (flag2 & 0x03);


            bufForData.dataFreqModel.Pttidtype = ((flag3 & 0xc0) >> 6);

            bufForData.dataFreqModel.Frequencyhopping = (flag1 & 0x01);
        }

        /// <summary>
        /// Copies the first 32 bytes to Channellist and the next 32 to Scanlist; both need at least
        /// 32 entries.
        /// </summary>
        private void explainChannelScan(byte[] data)
        {
            for (int i = 0; i < 32; i++)
            {
                bufForData.dataChannelScan.Channellist[i] = data[i];
                bufForData.dataChannelScan.Scanlist[i] = data[32 + i];
            }
        }

        /// <summary>
        /// Same printable-ASCII rule as explainchannelname, over eight bytes; used for PowerDis1
        /// and PowerDis2.
        /// </summary>
        private string explainAscII8(byte[] data1)
        {
            int num;
            string strData = "";
            ASCIIEncoding AS = new ASCIIEncoding();
            byte[] buffer1 = new byte[8];
            for (num = 0; num < 8; num++)
            {
                if ((data1[num] < 0x20) || (data1[num] > 0x7e))
                {
                    buffer1[num] = 0;
                    break;
                }
                buffer1[num] = data1[num];
            }
            if (num > 0)
            {
                strData = AS.GetString(data1, 0, num);
            }
            return strData;
        }

        /// <summary>
        /// Decodes the settings block at 0x1900, covering 0x1908 to 0x1931. Each field uses the
        /// offset and bit mask that loadSystemData1 or loadSystemData3 writes, so they must change
        /// together.
        /// </summary>
        private void explainSystemData1(byte[] data)
        {
            ushort addr = 0x1900;
            byte[] powerdis1 = new byte[8] { data[25 + addr], data[26 + addr], data[27 + addr], 
                                                                   data[28 + addr], data[29 + addr], data[30 + addr],
                                                                   data[31 + addr], data[32 + addr] };
            byte[] powerdis2 = new byte[8] { data[33 + addr], data[34 + addr], data[35 + addr], 
                                                                   data[36 + addr], data[37 + addr], data[38 + addr],
                                                                   data[39 + addr], data[40 + addr] };

            bufForData.dataSysInfor.ToT = data[8 + addr];
            bufForData.dataSysInfor.Sql = data[12 + addr];
            bufForData.dataSysInfor.VoxLv = data[13 + addr];
            // VoxDelay is stored one higher than the value shown, so a byte of 3 reads as 2;
            // loadSystemData1 adds the 1 back.
            bufForData.dataSysInfor.VoxDelay = data[14 + addr] - 1;
            bufForData.dataSysInfor.Save = data[15 + addr];
            // Byte 16 packs Tail in its low three bits and Beep in bit 7; byte 17 packs
            // Keylockmode in bit 0, Backlightmode in bits 1 and 2, and Autopoweroff in bits 3 and
            // 4.
            bufForData.dataSysInfor.Tail = data[16 + addr] & 0x7;
            bufForData.dataSysInfor.Beep = (data[16 + addr] & 0x80) >> 7;
            bufForData.dataSysInfor.Keylockmode = data[17 + addr] & 0x1;
            bufForData.dataSysInfor.Backlightmode = (data[17 + addr] & 0x6) >> 1;
            bufForData.dataSysInfor.Autopoweroff = (data[17 + addr] & 0x18) >> 3;
            bufForData.dataSysInfor.CallTone = data[18 + addr] & 0x3;
            bufForData.dataSysInfor.RogerTone = (data[18 + addr] & 0xc) >> 2;
            // The scramble setting is the high nibble of byte 18, less one, so 0x35 gives 3 - 1 = 2
            // whatever the call and roger tones in the low nibble.
            bufForData.dataSysInfor.ScraFreq = ((data[18 + addr] & 0xf0) >> 4) - 1;
            bufForData.dataSysInfor.EmerCh = data[19 + addr];
            bufForData.dataSysInfor.Step = data[20 + addr];
            bufForData.dataSysInfor.WorkMode = (data[22 + addr] & 0x3);
            bufForData.dataSysInfor.ChnameDis = (data[22 + addr] & 0x4) >> 2;
            bufForData.dataSysInfor.Keylock = (data[22 + addr] & 0x8) >> 3;
            bufForData.dataSysInfor.FMState = (data[22 + addr] & 0x10) >> 4;
            bufForData.dataSysInfor.FMAutoMode = (data[22 + addr] & 0x20) >> 5;
            bufForData.dataSysInfor.PowerCh = data[23 + addr];
            bufForData.dataSysInfor.DEFAULT = data[24 + addr];
            bufForData.dataSysInfor.PowerDis1 = explainAscII8(powerdis1);
            bufForData.dataSysInfor.PowerDis2 = explainAscII8(powerdis2);
            // Scanmode and PriorCh sit at 0x1930 and 0x1931, past the two eight-byte texts at
            // offsets 25 to 40.
            bufForData.dataSysInfor.Scanmode = data[48 + addr];
            bufForData.dataSysInfor.PriorCh = data[49 + addr];
        }

        /// <summary>
        /// The six PF values, one byte each at 0x1938 to 0x193D, which loadSystemData3 writes back.
        /// </summary>
        private void explainSystemData4(byte[] data)
        {
            ushort addr = 0x1900;
            bufForData.dataSysInfor.PF1Short = data[56 + addr];
            bufForData.dataSysInfor.PF1Long = data[57 + addr];
            bufForData.dataSysInfor.PF2Short = data[58 + addr];
            bufForData.dataSysInfor.PF2Long = data[59 + addr];
            bufForData.dataSysInfor.PF3Short = data[60 + addr];
            bufForData.dataSysInfor.PF3Long = data[61 + addr];
        }

        /// <summary>
        /// The program password is up to six printable bytes at 0x1900, ending at the first byte
        /// outside 0x20 to 0x7E, so zero padding after a short password is not included.
        /// </summary>
        private void explainProgramPwd(byte[] data)
        {
            int num;
            string strData = "";
            byte[] buffer1 = new byte[6];
            ASCIIEncoding AS = new ASCIIEncoding();
            for (num = 0; num < 6; num++)
            {
                if ((data[0x1900 + num] < 0x20) || (data[0x1900 + num] > 0x7e))
                {
                    buffer1[num] = 0;
                    break;
                }
                buffer1[num] = data[0x1900 + num];
            }
            if (num > 0)
            {
                strData = AS.GetString(buffer1, 0, num);
            }
            bufForData.dataSysInfor.ProgramPwd = strData;
        }

        /// <summary>
        /// Decodes the DTMF area at 0x1980. It holds single settings at offsets 0 to 7, four
        /// five-byte code words at 8, 16, 24 and 32, sixteen storage lengths at 0x28 to 0x37, and
        /// sixteen eight-byte storage codes from 0x38 to 0xB7. loadDTMFData1 writes the same
        /// layout.
        /// </summary>
        private void explainDTMFData1(byte[] data)
        {
            // i starts at 56, which is 0x38, and each storageCode array takes the next eight
            // bytes, so code k (1 to 16) begins at 0x38 + 8 * (k - 1).
            int i = 56;
            ushort addr = 0x1980;
            byte[] id = new byte[5] { data[8 + addr], data[9 + addr], data[10 + addr], 
                                                          data[11 + addr], data[12 + addr] };
            byte[] kill = new byte[5] { data[16 + addr], data[17 + addr], data[18 + addr], 
                                                          data[19 + addr], data[20 + addr] };
            byte[] online = new byte[5] { data[24 + addr], data[25 + addr], data[26 + addr], 
                                                          data[27 + addr], data[28 + addr] };
            byte[] offline = new byte[5] { data[32 + addr], data[33 + addr], data[34 + addr], 
                                                          data[35 + addr], data[36 + addr] };
            byte[] storage = new byte[] {data[0x28 + addr],data[0x29 + addr],data[0x2a + addr],data[0x2b + addr],
                                                    data[0x2c + addr],data[0x2d + addr],data[0x2e + addr],data[0x2f + addr],
                                                    data[0x30 + addr],data[0x31 + addr],data[0x32 + addr],data[0x33 + addr],
                                                    data[0x34 + addr],data[0x35 + addr],data[0x36 + addr],data[0x37 + addr]};
            byte[] storageCode1 = new byte[] { data[i++ + addr], data[i++ + addr], data[i++ + addr], data[i++ + addr], 
                                          data[i++ + addr], data[i++ + addr], data[i++ + addr], data[i++ + addr]};
            byte[] storageCode2 = new byte[] { data[i++ + addr], data[i++ + addr], data[i++ + addr], data[i++ + addr], 
                                          data[i++ + addr], data[i++ + addr], data[i++ + addr], data[i++ + addr]};
            byte[] storageCode3 = new byte[] { data[i++ + addr], data[i++ + addr], data[i++ + addr], data[i++ + addr], 
                                          data[i++ + addr], data[i++ + addr], data[i++ + addr], data[i++ + addr]};
            byte[] storageCode4 = new byte[] { data[i++ + addr], data[i++ + addr], data[i++ + addr], data[i++ + addr], 
                                          data[i++ + addr], data[i++ + addr], data[i++ + addr], data[i++ + addr]};
            byte[] storageCode5 = new byte[] { data[i++ + addr], data[i++ + addr], data[i++ + addr], data[i++ + addr], 
                                          data[i++ + addr], data[i++ + addr], data[i++ + addr], data[i++ + addr]};
            byte[] storageCode6 = new byte[] { data[i++ + addr], data[i++ + addr], data[i++ + addr], data[i++ + addr], 
                                          data[i++ + addr], data[i++ + addr], data[i++ + addr], data[i++ + addr]};
            byte[] storageCode7 = new byte[] { data[i++ + addr], data[i++ + addr], data[i++ + addr], data[i++ + addr], 
                                          data[i++ + addr], data[i++ + addr], data[i++ + addr], data[i++ + addr]};
            byte[] storageCode8 = new byte[] { data[i++ + addr], data[i++ + addr], data[i++ + addr], data[i++ + addr], 
                                          data[i++ + addr], data[i++ + addr], data[i++ + addr], data[i++ + addr]};
            byte[] storageCode9 = new byte[] { data[i++ + addr], data[i++ + addr], data[i++ + addr], data[i++ + addr], 
                                          data[i++ + addr], data[i++ + addr], data[i++ + addr], data[i++ + addr]};
            byte[] storageCode10 = new byte[] { data[i++ + addr], data[i++ + addr], data[i++ + addr], data[i++ + addr], 
                                          data[i++ + addr], data[i++ + addr], data[i++ + addr], data[i++ + addr]};
            byte[] storageCode11 = new byte[] { data[i++ + addr], data[i++ + addr], data[i++ + addr], data[i++ + addr], 
                                          data[i++ + addr], data[i++ + addr], data[i++ + addr], data[i++ + addr]};
            byte[] storageCode12 = new byte[] { data[i++ + addr], data[i++ + addr], data[i++ + addr], data[i++ + addr], 
                                          data[i++ + addr], data[i++ + addr], data[i++ + addr], data[i++ + addr]};
            byte[] storageCode13 = new byte[] { data[i++ + addr], data[i++ + addr], data[i++ + addr], data[i++ + addr], 
                                          data[i++ + addr], data[i++ + addr], data[i++ + addr], data[i++ + addr]};
            byte[] storageCode14 = new byte[] { data[i++ + addr], data[i++ + addr], data[i++ + addr], data[i++ + addr], 
                                          data[i++ + addr], data[i++ + addr], data[i++ + addr], data[i++ + addr]};
            byte[] storageCode15 = new byte[] { data[i++ + addr], data[i++ + addr], data[i++ + addr], data[i++ + addr], 
                                          data[i++ + addr], data[i++ + addr], data[i++ + addr], data[i++ + addr]};
            byte[] storageCode16 = new byte[] { data[i++ + addr], data[i++ + addr], data[i++ + addr], data[i++ + addr], 
                                          data[i++ + addr], data[i++ + addr], data[i++ + addr], data[i++ + addr]};

            bufForData.dataDtmf.SpeedSendDtmf = data[0 + addr];
            bufForData.dataDtmf.DtmfPreloadTime = data[1 + addr];
            bufForData.dataDtmf.CallGroupWord = data[3 + addr];
            bufForData.dataDtmf.SpaceCode = data[4 + addr];
            bufForData.dataDtmf.AutoResetTime = data[5 + addr];
            // Byte 7 packs AutoResponse in bits 4 and 5, RemoteKillType in bit 6 and SideTone in
            // bit 7.
            bufForData.dataDtmf.AutoResponse = (data[7 + addr] & 0x30) >> 4;
            bufForData.dataDtmf.SideTone = (data[7 + addr] & 0x80) >> 7;
            bufForData.dataDtmf.RemoteKillType = (data[7 + addr] & 0x40) >> 6;
            bufForData.dataDtmf.IDWord = explainDTMFWordData(id);
            bufForData.dataDtmf.OnLineWord = explainDTMFWordData(online);
            bufForData.dataDtmf.OffLineWord = explainDTMFWordData(offline);
            bufForData.dataDtmf.RemoteKillWord = explainDTMFWordData(kill);

            // Each storage code is cut to the length stored for it in the matching byte of the
            // 0x28 table.
            bufForData.dataDtmf.Storage1 = explainStorageData(storage[0], storageCode1);
            bufForData.dataDtmf.Storage2 = explainStorageData(storage[1], storageCode2);
            bufForData.dataDtmf.Storage3 = explainStorageData(storage[2], storageCode3);
            bufForData.dataDtmf.Storage4 = explainStorageData(storage[3], storageCode4);
            bufForData.dataDtmf.Storage5 = explainStorageData(storage[4], storageCode5);
            bufForData.dataDtmf.Storage6 = explainStorageData(storage[5], storageCode6);
            bufForData.dataDtmf.Storage7 = explainStorageData(storage[6], storageCode7);
            bufForData.dataDtmf.Storage8 = explainStorageData(storage[7], storageCode8);
            bufForData.dataDtmf.Storage9 = explainStorageData(storage[8], storageCode9);
            bufForData.dataDtmf.Storage10 = explainStorageData(storage[9], storageCode10);
            bufForData.dataDtmf.Storage11 = explainStorageData(storage[10], storageCode11);
            bufForData.dataDtmf.Storage12 = explainStorageData(storage[11], storageCode12);
            bufForData.dataDtmf.Storage13 = explainStorageData(storage[12], storageCode13);
            bufForData.dataDtmf.Storage14 = explainStorageData(storage[13], storageCode14);
            bufForData.dataDtmf.Storage15 = explainStorageData(storage[14], storageCode15);
            bufForData.dataDtmf.Storage16 = explainStorageData(storage[15], storageCode16);
        }

        // 对5个字节的dtmf数据转换为对应的8个dtmf字符
        private string explainDTMFWordData(byte[] data1)
        {
            // A code word is a count byte followed by four bytes of packed digits, high nibble
            // first. {3, 0x12, 0xAF, 0xFF, 0xFF} gives the nibbles 1, 2, A, F and, cut to the
            // count of 3, the text "12A". A count above eight yields all eight digits.
            int j;
            int num = data1[0];
            string strData = "";
            byte[] buffer1 = new byte[8];
            buffer1[0] = (byte)((data1[1] & 0xf0) >> 4);
            buffer1[1] = (byte)(data1[1] & 0xf);
            buffer1[2] = (byte)((data1[2] & 0xf0) >> 4);
            buffer1[3] = (byte)(data1[2] & 0xf);
            buffer1[4] = (byte)((data1[3] & 0xf0) >> 4);
            buffer1[5] = (byte)(data1[3] & 0xf);
            buffer1[6] = (byte)((data1[4] & 0xf0) >> 4);
            buffer1[7] = (byte)(data1[4] & 0xf);
            try
            {
                for (j = 0; j < 8; j++)
                {
                    if (j >= num)
                    {
                        break;
                    }
                    strData = strData + TABLE_DTMF_WORD[buffer1[j]];
                }
            }
            catch
            {
            }
            return strData;
        }

        private string explainDTMFWordData1(byte[] data1)
        {
            int j;
            string strData = "";
            try
            {
                for (j = 0; j < 8; j++)
                {
                    strData = strData + TABLE_DTMF_WORD[data1[j]];
                }
            }
            catch
            {
            }
            return strData;
        }

        // 对8个字节的dtmf数据转换为对应的16个dtmf字符
        private string explainStorageData(int l, byte[] data1)
        {
            // Unpacks eight bytes into sixteen digits, high nibble first, and keeps the first l of
            // them: l = 4 with bytes 0x12, 0xAB gives "12AB", and l = 0 gives an empty string.
            int index;
            string strData = "";
            byte[] buffer1 = new byte[16];
            buffer1[0] = (byte)((data1[0] & 0xf0) >> 4);
            buffer1[1] = (byte)(data1[0] & 0xf);
            buffer1[2] = (byte)((data1[1] & 0xf0) >> 4);
            buffer1[3] = (byte)(data1[1] & 0xf);
            buffer1[4] = (byte)((data1[2] & 0xf0) >> 4);
            buffer1[5] = (byte)(data1[2] & 0xf);
            buffer1[6] = (byte)((data1[3] & 0xf0) >> 4);
            buffer1[7] = (byte)(data1[3] & 0xf);
            buffer1[8] = (byte)((data1[4] & 0xf0) >> 4);
            buffer1[9] = (byte)(data1[4] & 0xf);
            buffer1[10] = (byte)((data1[5] & 0xf0) >> 4);
            buffer1[11] = (byte)(data1[5] & 0xf);
            buffer1[12] = (byte)((data1[6] & 0xf0) >> 4);
            buffer1[13] = (byte)(data1[6] & 0xf);
            buffer1[14] = (byte)((data1[7] & 0xf0) >> 4);
            buffer1[15] = (byte)(data1[7] & 0xf);
            try
            {
                for (index = 0; index < 16; index++)
                {
                    if (index >= l)
                    {
                        break;
                    }
                    strData = strData + TABLE_DTMF_WORD[buffer1[index]];
                }
            }
            catch
            {
            }
            return strData;
        }

        // 解析16字节的开机信息
        private void explainInsertData(byte[] data1)
        {
            // Reads bytes 16 to 31 of the 0x1F00 block into Embeddedinformation, stopping at the
            // first non-printable byte.
            int num;
            string strData = "";
            byte[] buffer1 = new byte[16];
            ASCIIEncoding AS = new ASCIIEncoding();
            for (num = 0; num < 16; num++)
            {
                if ((data1[num + 16] < 0x20) || (data1[num + 16] > 0x7e))
                {
                    buffer1[num] = 0;
                    break;
                }
                buffer1[num] = data1[num + 16];
            }
            if (num > 0)
            {
                strData = AS.GetString(buffer1, 0, num);
            }
            bufForData.dataRadioInfo.Embeddedinformation = strData;
        }

        /// <summary>
        /// Same printable rule over the six bytes taken from the handshake reply. It runs during
        /// handShake, so SoftwareVersion is set even on a read that later fails.
        /// </summary>
        private void explainRadioVersion(byte[] data)
        {
            int num;
            string strData = "";
            byte[] buffer1 = new byte[16];
            ASCIIEncoding AS = new ASCIIEncoding();
            for (num = 0; num < 6; num++)
            {
                if ((data[num] < 0x20) || (data[num] > 0x7e))
                {
                    buffer1[num] = 0;
                    break;
                }
                buffer1[num] = data[num];
            }
            if (num > 0)
            {
                strData = AS.GetString(data, 0, num);
            }
            bufForData.dataRadioInfo.SoftwareVersion = strData;
        }

        /// <summary>
        /// Bytes 0 to 11 of the 0x1F00 block, up to the first non-printable byte, become
        /// SerialNumber.
        /// </summary>
        private void explainRadioInfo(byte[] data1)
        {
            int num;
            string strData = "";
            byte[] buffer1 = new byte[0xc];
            ASCIIEncoding AS = new ASCIIEncoding();
            for (num = 0; num < 12; num++)
            {
                if ((data1[num] < 0x20) || (data1[num] > 0x7e))
                {
                    break;
                }
                buffer1[num] = data1[num];
            }
            if (num > 0)
            {
                strData = AS.GetString(buffer1, 0, num);
            }
            bufForData.dataRadioInfo.SerialNumber = strData;
        }

        #endregion

        #region 写频处理方法

        /// <summary>
        /// Parses the text as a number, multiplies it by 1,000,000, truncates to an unsigned 32-bit
        /// count and stores it little-endian: "438.5" gives 438500000 = 0x1A22FAA0, stored as A0 FA
        /// 22 1A. Text that does not parse, such as an empty string, gives FF FF FF FF, which
        /// caculateFreq reads back as an empty string.
        /// </summary>
        private byte[] caculateFreqForTx(string freq)
        {
            byte[] str = new byte[4];
            UInt32 value = 0;
            try
            {
                double index = double.Parse(freq);
                value = (UInt32)(index * 1000000);
                str[3] = (byte)(value >> 24);
                str[2] = (byte)(value >> 16);
                str[1] = (byte)(value >> 8);
                str[0] = (byte)(value);
            }
            catch
            {
                str[0] = 0xff;
                str[1] = 0xff;
                str[2] = 0xff;
                str[3] = 0xff;
            }
            return str;
        }

        /// <summary>
        /// Encodes a tone string into the two bytes the decoders read. "D023N" packs the digits as
        /// 0x023, putting 0x23 in byte 0 and 0x00 | 0x80 in byte 1; any fifth letter other than 'N'
        /// sets 0xC0 instead, which reads back as "I". "Off" or "OFF" gives FF FF. Any other text
        /// is taken as a tone with one decimal: "88.5" loses its next-to-last character, parses as
        /// 885 and packs as BCD {0x85, 0x08}. An empty string throws at strDat[0].
        /// </summary>
        private byte[] caculateSubAudio(string strDat)
        {
            byte[] str = new byte[2];
            int number1, number2, number3;
            int number4, number5;
            UInt16 value;
            byte number0, number0_1, number0_2, number0_3;
            if (('D' == strDat[0]) && (strDat.Length == 5))
            {
                number1 = int.Parse(strDat[1].ToString());
                number2 = int.Parse(strDat[2].ToString());
                number3 = int.Parse(strDat[3].ToString());
                number4 = (number1 << 8) | (number2 << 4) | number3;
                if ('N' == strDat[4])
                {
                    str[1] = (byte)(((byte)(number4 >> 8)) | 0x80);
                    str[0] = (byte)(number4);
                }
                else
                {
                    str[1] = (byte)(((byte)(number4 >> 8)) | 0xc0);
                    str[0] = (byte)(number4);
                }
            }
            else
            {
                if ((strDat != "OFF") && (strDat != "Off"))
                {
                    number5 = strDat.Length - 2;
                    strDat = strDat.Remove(number5, 1);
                    value = UInt16.Parse(strDat);
                    number0 = (byte)(value % 10);
                    number0_1 = (byte)(value % 100 / 10);
                    number0_2 = (byte)(value % 1000 / 100);
                    number0_3 = (byte)(value / 1000);
                    str[0] = (byte)((number0_1 << 4) | number0);
                    str[1] = (byte)((number0_3 << 4) | number0_2);
                }
                else
                {
                    str[0] = 0xff;
                    str[1] = 0xff;
                }
            }
            return str;
        }

        /// <summary>
        /// Writes the settings back at the offsets explainSystemData1 reads. From byte 16 on, the
        /// values are ORed in, which assumes those bytes start at zero, as they do in the fresh
        /// array write_data passes. ScraFreq is stored plus one in the high nibble of byte 18, so 2
        /// becomes 0x30 beside the tone bits.
        /// </summary>
        private void loadSystemData1(byte[] buffer, DataSystemInfo data)
        {
            ushort addr = 0x1900;
            buffer[8 + addr] = (byte)data.ToT;
            buffer[12 + addr] = (byte)data.Sql;
            buffer[13 + addr] = (byte)data.VoxLv;
            buffer[14 + addr] = (byte)(data.VoxDelay + 1);
            buffer[15 + addr] = (byte)data.Save;
            buffer[16 + addr] |= (byte)(data.Tail);
            buffer[16 + addr] |= (byte)(data.Beep << 7);
            buffer[17 + addr] |= (byte)(data.Keylockmode);
            buffer[17 + addr] |= (byte)(data.Backlightmode << 1);
            buffer[17 + addr] |= (byte)(data.Autopoweroff << 3);
            buffer[18 + addr] |= (byte)(data.CallTone);
            buffer[18 + addr] |= (byte)(data.RogerTone << 2);
            buffer[18 + addr] |= (byte)((data.ScraFreq + 1) << 4);
            buffer[19 + addr] |= (byte)data.EmerCh;
            buffer[20 + addr] |= (byte)data.Step;
            buffer[22 + addr] |= (byte)data.WorkMode;
            buffer[22 + addr] |= (byte)(data.ChnameDis << 2);
            buffer[22 + addr] |= (byte)(data.Keylock << 3);
            buffer[22 + addr] |= (byte)(data.FMState << 4);
            buffer[22 + addr] |= (byte)(data.FMAutoMode << 5);
            buffer[23 + addr] |= (byte)data.PowerCh;
            buffer[24 + addr] |= (byte)(data.DEFAULT);

            // Each display text is ASCII, padded with zeros or cut to eight bytes by
            // caculatePowerDis.
            byte[] powerdis1 = caculatePowerDis(data.PowerDis1);
            buffer[25 + addr] = powerdis1[0];
            buffer[26 + addr] = powerdis1[1];
            buffer[27 + addr] = powerdis1[2];
            buffer[28 + addr] = powerdis1[3];
            buffer[29 + addr] = powerdis1[4];
            buffer[30 + addr] = powerdis1[5];
            buffer[31 + addr] = powerdis1[6];
            buffer[32 + addr] = powerdis1[7];

            byte[] powerdis2 = caculatePowerDis(data.PowerDis2);
            buffer[33 + addr] = powerdis2[0];
            buffer[34 + addr] = powerdis2[1];
            buffer[35 + addr] = powerdis2[2];
            buffer[36 + addr] = powerdis2[3];
            buffer[37 + addr] = powerdis2[4];
            buffer[38 + addr] = powerdis2[5];
            buffer[39 + addr] = powerdis2[6];
            buffer[40 + addr] = powerdis2[7];
        }

        /// <summary>
        /// Builds a 0x1F20-byte memory image from appData in the layout readInfo reads. Only
        /// channels the bitmap marks as used get a record; all other bytes, including the whole
        /// 0x1F00 block, stay zero. The image is returned to the caller, while writeInfo sends
        /// whatever FormProgressBar.write_buffer1 holds.
        /// </summary>
        public byte[] write_data()
        {
            byte j = 32;
            ushort eepAddrNext = eepAddr;
            ushort addrsum = 0x1f20;
            byte[] radio = new byte[addrsum];

            // Same bitmap rule as readInfo: each clear bit j1 of Channellist[i] marks channel i *
            // 8 + j1, whose record is written at that number times 32.
            for (int i = 0; i < appData.dataChannelScan.Channellist.Length; i++)
            {
                if (appData.dataChannelScan.Channellist[i] != 0xff)
                {
                    byte[] uu8 = BitConverter.GetBytes((short)appData.dataChannelScan.Channellist[i]);
                    byte[] B = new byte[1];
                    B[0] = uu8[0];
                    BitArray A;
                    A = new BitArray(8);
                    A = new BitArray(B);
                    for (int j1 = 0; j1 < 8; j1++)
                    {
                        bool state = A[j1];
                        if (state == false)
                        {
                            int series = (i * 8 + j1);
                            // Name at 0x10 to 0x15, RX and TX frequencies at 0 to 7, tones at 8 to
                            // 0xB and flags at 0xC to 0xE, mirroring getFreqImf_HexToStr and
                            // getChannelCFG_HexToStr.
                            byte[] data1 = caculateCHLname(appData.dataChannelInfor[series].Channelname);
                            radio[0x10 + series * 32] = data1[0];
                            radio[0x11 + series * 32] = data1[1];
                            radio[0x12 + series * 32] = data1[2];
                            radio[0x13 + series * 32] = data1[3];
                            radio[0x14 + series * 32] = data1[4];
                            radio[0x15 + series * 32] = data1[5];
                            byte[] data2 = caculateFreqForTx(appData.dataChannelInfor[series].RxFreq);
                            radio[series * 32] = data2[0];
                            radio[1 + series * 32] = data2[1];
                            radio[2 + series * 32] = data2[2];
                            radio[3 + series * 32] = data2[3];
                            data2 = caculateFreqForTx(appData.dataChannelInfor[series].TxFreq);
                            radio[4 + series * 32] = data2[0];
                            radio[5 + series * 32] = data2[1];
                            radio[6 + series * 32] = data2[2];
                            radio[7 + series * 32] = data2[3];
                            byte[] data3 = new byte[2];
                            data3 = caculateSubAudio(appData.dataChannelInfor[series].RxCtsDcs); ;
                            radio[8 + series * 32] = data3[0];
                            radio[9 + series * 32] = data3[1];
                            data3 = caculateSubAudio(appData.dataChannelInfor[series].TxCtsDcs);
                            radio[10 + series * 32] = data3[0];
                            radio[11 + series * 32] = data3[1];
                            // Flags are ORed into bytes that are still zero in the new array; each
                            // value is shifted to the bit that getChannelCFG_HexToStr masks out.
                            radio[12 + series * 32] |= (byte)(appData.dataChannelInfor[series].PowerMode << 7);
                            radio[12 + series * 32] |= (byte)(appData.dataChannelInfor[series].BandWide << 6);
                            radio[12 + series * 32] |= (byte)(appData.dataChannelInfor[series].ScanAdd << 5);
                            radio[12 + series * 32] |= (byte)(appData.dataChannelInfor[series].Scramble << 2);
                            radio[12 + series * 32] |= (byte)(appData.dataChannelInfor[series].Compandor << 1);
                            radio[12 + series * 32] |= (byte)(appData.dataChannelInfor[series].JmpFreq);
                            radio[13 + series * 32] |= (byte)(appData.dataChannelInfor[series].Cepstrum << 7);
                            radio[13 + series * 32] |= (byte)(appData.dataChannelInfor[series].BusyLock << 4);
                            radio[14 + series * 32] |= (byte)(appData.dataChannelInfor[series].PttID << 6);
                        }
                    }
                }
            }

            // Both 32-byte lists are copied whole to 0x1DC0 and 0x1DE0, the blocks writeInfo sends
            // last.
            for (int i = 0; i < 32; i++)
            {
                radio[0x1dc0 + i] = appData.dataChannelScan.Channellist[i];
                radio[0x1DE0 + i] = appData.dataChannelScan.Scanlist[i];
            }

            // loadProgramPwd and the two settings loaders all write into the 0x1900 block at
            // separate offsets, and loadDTMFData1 writes the block at 0x1980.
            loadfreqmode(radio, appData.dataFreqModel);
            loadProgramPwd(radio, appData.dataSysInfor);
            loadSystemData1(radio, appData.dataSysInfor);
            loadSystemData3(radio, appData.dataSysInfor);
            loadDTMFData1(radio, appData.dataDtmf);

            return radio;
        }

        /// <summary>
        /// Writes the frequency-mode record at 0x18E0 from appData.dataFreqModel, in the field
        /// layout that FreqModeFreq and FreqModeData read.
        /// </summary>
        private void loadfreqmode(byte[] buf, DataFrequencyModel data)
        {
            int addr = 0x18E0;
            byte[] byterxfreq = caculateFreqForTx(appData.dataFreqModel.RxFreq);
            buf[addr] = byterxfreq[0];
            buf[1 + addr] = byterxfreq[1];
            buf[2 + addr] = byterxfreq[2];
            buf[3 + addr] = byterxfreq[3];
            byte[] bytetxfreq = caculateFreqForTx(appData.dataFreqModel.TxFreq);
            buf[4 + addr] = bytetxfreq[0];
            buf[5 + addr] = bytetxfreq[1];
            buf[6 + addr] = bytetxfreq[2];
            buf[7 + addr] = bytetxfreq[3];
            byte[] bytesubaudio = new byte[2];
            bytesubaudio = caculateSubAudio(appData.dataFreqModel.RxCtsDcs);
            buf[8 + addr] = bytesubaudio[0];
            buf[9 + addr] = bytesubaudio[1];
            bytesubaudio = caculateSubAudio(appData.dataFreqModel.TxCtsDcs);
            buf[0xa + addr] = bytesubaudio[0];
            buf[0xb + addr] = bytesubaudio[1];
            // The three flag bytes are cleared before the ORs below, so the result does not depend
            // on what the buffer held there.
            buf[13 + addr] = buf[14 + addr] = buf[12 + addr] = 0;
            buf[12 + addr] |= (byte)(appData.dataFreqModel.PowerMode << 7);
            buf[12 + addr] |= (byte)(appData.dataFreqModel.BandWide << 6);
            buf[12 + addr] |= (byte)(appData.dataFreqModel.SCANAdd << 5);
            buf[12 + addr] |= (byte)(appData.dataFreqModel.Scramble << 2);
            buf[12 + addr] |= (byte)(appData.dataFreqModel.Compandor << 1);
            buf[13 + addr] |= (byte)(appData.dataFreqModel.Shift);
            buf[13 + addr] |= (byte)(appData.dataFreqModel.Reverse << 7);
            buf[13 + addr] |= (byte)(appData.dataFreqModel.Bclo << 4);
            buf[14 + addr] |= (byte)(appData.dataFreqModel.Pttidtype << 6);
            buf[12 + addr] |= (byte)(appData.dataFreqModel.Frequencyhopping);
            // The shift frequency goes through the same hertz conversion as RX and TX. When read
            // back it is shown with the point after three digits.
            byte[] byteshiftfreq = caculateFreqForTx(appData.dataFreqModel.ShiftFreq);
            buf[0x10 + addr] = byteshiftfreq[0];
            buf[0x11 + addr] = byteshiftfreq[1];
            buf[0x12 + addr] = byteshiftfreq[2];
            buf[0x13 + addr] = byteshiftfreq[3];
        }

        /// <summary>
        /// ASCII bytes of the name, cut to six or padded with zeros; ASCIIEncoding turns characters
        /// outside ASCII into '?'. "AB" gives 'A', 'B', 0, 0, 0, 0, which explainchannelname reads
        /// back as "AB".
        /// </summary>
        private byte[] caculateCHLname(string ch)
        {
            byte[] bytech = new byte[6];
            ASCIIEncoding AS = new ASCIIEncoding();
            byte[] asciis = AS.GetBytes(ch);
            for (int i = 0; i < 6; i++)
            {
                if (i > (asciis.Length - 1))
                {
                    bytech[i] = 0;
                }
                else
                {
                    bytech[i] = asciis[i];
                }
            }
            return bytech;
        }

        /// <summary>
        /// Same as caculateCHLname, with eight bytes.
        /// </summary>
        private byte[] caculatePowerDis(string ch)
        {
            byte[] bytech = new byte[8];
            ASCIIEncoding AS = new ASCIIEncoding();
            byte[] asciis = AS.GetBytes(ch);
            for (int i = 0; i < 8; i++)
            {
                if (i > (asciis.Length - 1))
                {
                    bytech[i] = 0;
                }
                else
                {
                    bytech[i] = asciis[i];
                }
            }
            return bytech;
        }

        /// <summary>
        /// Plain byte stores at 0x1930, 0x1931 and 0x1938 to 0x193D, the offsets that
        /// explainSystemData1 and explainSystemData4 read.
        /// </summary>
        private void loadSystemData3(byte[] buffer, DataSystemInfo data)
        {
            ushort addr = 0x1900;
            buffer[48 + addr] = (byte)data.Scanmode;
            buffer[49 + addr] = (byte)data.PriorCh;
            buffer[56 + addr] = (byte)data.PF1Short;
            buffer[57 + addr] = (byte)data.PF1Long;
            buffer[58 + addr] = (byte)data.PF2Short;
            buffer[59 + addr] = (byte)data.PF2Long;
            buffer[60 + addr] = (byte)data.PF3Short;
            buffer[61 + addr] = (byte)data.PF3Long;
        }

        /// <summary>
        /// Zeroes the six password bytes at 0x1900 first, then copies the ASCII text over them, so
        /// a shorter password ends in zeros, where explainProgramPwd stops.
        /// </summary>
        private void loadProgramPwd(byte[] buffer, DataSystemInfo data)
        {
            ushort addr = 0x1900;
            ASCIIEncoding AS = new ASCIIEncoding();
            byte[] ch = AS.GetBytes(data.ProgramPwd);
            buffer[addr] = 0;
            buffer[1 + addr] = 0;
            buffer[2 + addr] = 0;
            buffer[3 + addr] = 0;
            buffer[4 + addr] = 0;
            buffer[5 + addr] = 0;
            for (int i = 0; i < ch.Length; i++)
            {
                buffer[i + addr] = ch[i];
            }
        }

        //将string字符串转换成十六进制的byte数据，认为默认string字符串符合规则
        private void loadDTMFData1(byte[] buffer, DataDTMF data)
        {
            // Writes the DTMF area at 0x1980 in the layout explainDTMFData1 reads. Byte 7's fields
            // are ORed in, which relies on that byte being zero in the new image.
            ushort addr = 0x1980;
            buffer[addr] = (byte)data.SpeedSendDtmf;
            buffer[1 + addr] = (byte)data.DtmfPreloadTime;
            buffer[3 + addr] = (byte)data.CallGroupWord;
            buffer[4 + addr] = (byte)data.SpaceCode;
            buffer[5 + addr] = (byte)data.AutoResetTime;
            buffer[7 + addr] |= (byte)(data.AutoResponse << 4);
            buffer[7 + addr] |= (byte)(data.RemoteKillType << 6);
            buffer[7 + addr] |= (byte)(data.SideTone << 7);

            // Each code word takes five bytes from setDTMFWord2Hex: the count, then eight packed
            // digits.
            byte[] idword = setDTMFWord2Hex(data.IDWord);
            buffer[8 + addr] = idword[0];
            buffer[9 + addr] = idword[1];
            buffer[10 + addr] = idword[2];
            buffer[11 + addr] = idword[3];
            buffer[12 + addr] = idword[4];

            byte[] killword = setDTMFWord2Hex(data.RemoteKillWord);
            buffer[16 + addr] = killword[0];
            buffer[17 + addr] = killword[1];
            buffer[18 + addr] = killword[2];
            buffer[19 + addr] = killword[3];
            buffer[20 + addr] = killword[4];

            byte[] onlineword = setDTMFWord2Hex(data.OnLineWord);
            buffer[24 + addr] = onlineword[0];
            buffer[25 + addr] = onlineword[1];
            buffer[26 + addr] = onlineword[2];
            buffer[27 + addr] = onlineword[3];
            buffer[28 + addr] = onlineword[4];

            byte[] offlineword = setDTMFWord2Hex(data.OffLineWord);
            buffer[32 + addr] = offlineword[0];
            buffer[33 + addr] = offlineword[1];
            buffer[34 + addr] = offlineword[2];
            buffer[35 + addr] = offlineword[3];
            buffer[36 + addr] = offlineword[4];

            // setAutoDialStorage returns the length at index 0 and eight packed bytes at 1 to 8.
            // The packed bytes go to 0x38 + 8 * k for storage k + 1, and the lengths are gathered
            // into 0x28 to 0x37 below.
            byte[] storage1 = setAutoDialStorage(data.Storage1);
            for (int i = 0; i < 8; i++)
            {
                buffer[0x38 + addr + i] = storage1[i + 1];
            }
            byte[] storage2 = setAutoDialStorage(data.Storage2);
            for (int i = 0; i < 8; i++)
            {
                buffer[0x40 + addr + i] = storage2[i + 1];
            }
            byte[] storage3 = setAutoDialStorage(data.Storage3);
            for (int i = 0; i < 8; i++)
            {
                buffer[0x48 + addr + i] = storage3[i + 1];
            }
            byte[] storage4 = setAutoDialStorage(data.Storage4);
            for (int i = 0; i < 8; i++)
            {
                buffer[0x50 + addr + i] = storage4[i + 1];
            }
            byte[] storage5 = setAutoDialStorage(data.Storage5);
            for (int i = 0; i < 8; i++)
            {
                buffer[0x58 + addr + i] = storage5[i + 1];
            }
            byte[] storage6 = setAutoDialStorage(data.Storage6);
            for (int i = 0; i < 8; i++)
            {
                buffer[0x60 + addr + i] = storage6[i + 1];
            }
            byte[] storage7 = setAutoDialStorage(data.Storage7);
            for (int i = 0; i < 8; i++)
            {
                buffer[0x68 + addr + i] = storage7[i + 1];
            }
            byte[] storage8 = setAutoDialStorage(data.Storage8);
            for (int i = 0; i < 8; i++)
            {
                buffer[0x70 + addr + i] = storage8[i + 1];
            }
            byte[] storage9 = setAutoDialStorage(data.Storage9);
            for (int i = 0; i < 8; i++)
            {
                buffer[0x78 + addr + i] = storage9[i + 1];
            }
            byte[] storage10 = setAutoDialStorage(data.Storage10);
            for (int i = 0; i < 8; i++)
            {
                buffer[0x80 + addr + i] = storage10[i + 1];
            }
            byte[] storage11 = setAutoDialStorage(data.Storage11);
            for (int i = 0; i < 8; i++)
            {
                buffer[0x88 + addr + i] = storage11[i + 1];
            }
            byte[] storage12 = setAutoDialStorage(data.Storage12);
            for (int i = 0; i < 8; i++)
            {
                buffer[0x90 + addr + i] = storage12[i + 1];
            }
            byte[] storage13 = setAutoDialStorage(data.Storage13);
            for (int i = 0; i < 8; i++)
            {
                buffer[0x98 + addr + i] = storage13[i + 1];
            }
            byte[] storage14 = setAutoDialStorage(data.Storage14);
            for (int i = 0; i < 8; i++)
            {
                buffer[0xA0 + addr + i] = storage14[i + 1];
            }
            byte[] storage15 = setAutoDialStorage(data.Storage15);
            for (int i = 0; i < 8; i++)
            {
                buffer[0xA8 + addr + i] = storage15[i + 1];
            }
            byte[] storage16 = setAutoDialStorage(data.Storage16);
            for (int i = 0; i < 8; i++)
            {
                buffer[0xB0 + addr + i] = storage16[i + 1];
            }

            buffer[0x28 + addr] = storage1[0];
            buffer[0x29 + addr] = storage2[0];
            buffer[0x2A + addr] = storage3[0];
            buffer[0x2B + addr] = storage4[0];
            buffer[0x2C + addr] = storage5[0];
            buffer[0x2D + addr] = storage6[0];
            buffer[0x2E + addr] = storage7[0];
            buffer[0x2F + addr] = storage8[0];
            buffer[0x30 + addr] = storage9[0];
            buffer[0x31 + addr] = storage10[0];
            buffer[0x32 + addr] = storage11[0];
            buffer[0x33 + addr] = storage12[0];
            buffer[0x34 + addr] = storage13[0];
            buffer[0x35 + addr] = storage14[0];
            buffer[0x36 + addr] = storage15[0];
            buffer[0x37 + addr] = storage16[0];
        }

        /// <summary>
        /// This method is not called.
        /// </summary>
        private byte[] stwDTMFWord(byte[] buf)
        {
            byte[] data = new byte[5];
            data[0] = buf[0];
            data[1] = (byte)(((buf[1] & 15) << 4) & 0xff);
            data[1] = (byte)(buf[2] & 15);
            data[2] = (byte)(((buf[3] & 15) << 4) & 0xff);
            data[2] = (byte)(buf[4] & 15);
            data[3] = (byte)(((buf[5] & 15) << 4) & 0xff);
            data[3] = (byte)(buf[6] & 15);
            data[4] = (byte)(((buf[7] & 15) << 4) & 0xff);
            data[4] = (byte)(buf[8] & 15);
            return data;
        }

        // 将string类型的数据转成十六进制存入数组中
        private byte[] setDTMFWord2Hex(string str)
        {
            // Unused digit slots start at 0xFF, so they pack as nibble F. "12A" gives the count 3
            // and the bytes 0x12, 0xAF, 0xFF, 0xFF, which explainDTMFWordData turns back into
            // "12A".
            byte[] tmp = new byte[9] { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff };
            tmp[0] = (byte)str.Length;
            ASCIIEncoding AS = new ASCIIEncoding();
            byte[] a5 = AS.GetBytes(str);
            // Digits map to 0 to 9, 'A' to 'D' to 10 to 13, and 'E' and 'F' to 14 and 15; other
            // characters keep 0xFF. Only eight slots follow the count, so a ninth character runs
            // past tmp and throws.
            for (int i = 0; i < tmp[0]; i++)
            {
                if ((a5[i] >= 0x30) && (a5[i] <= 0x39))
                {
                    tmp[i + 1] = (byte)(a5[i] - 0x30);
                }
                else if ((a5[i] >= 0x41) && (a5[i] <= 0x44))
                {
                    tmp[i + 1] = (byte)(a5[i] - 0x37);
                }
                else if (a5[i] == 0x45)
                {
                    tmp[i + 1] = 0x0E;
                }
                else if (a5[i] == 0x46)
                {
                    tmp[i + 1] = 0x0F;
                }
            }

            byte[] data = new byte[5];
            data[0] = tmp[0];
            data[1] |= (byte)((tmp[1] & 15) << 4);
            data[1] |= (byte)(tmp[2] & 15);
            data[2] |= (byte)((tmp[3] & 15) << 4);
            data[2] |= (byte)(tmp[4] & 15);
            data[3] |= (byte)((tmp[5] & 15) << 4);
            data[3] |= (byte)(tmp[6] & 15);
            data[4] |= (byte)((tmp[7] & 15) << 4);
            data[4] |= (byte)(tmp[8] & 15);
            return data;
        }

        // DTMF自动拨号也是用此方法 2017.04.24
        private byte[] setAutoDialStorage(string str)
        {
            // Works like setDTMFWord2Hex, but with sixteen digit slots that start at 0, so unused
            // positions pack as nibble 0: "12AB" gives length 4 and the bytes 0x12, 0xAB, followed
            // by zeros.
            byte[] tmp = new byte[17];
            tmp[0] = (byte)str.Length;
            ASCIIEncoding AS = new ASCIIEncoding();
            byte[] a5 = AS.GetBytes(str);
            for (int i = 0; i < str.Length; i++)
            {
                if ((a5[i] >= 0x30) && (a5[i] <= 0x39))
                {
                    tmp[i + 1] = (byte)(a5[i] - 0x30);
                }
                else  // 2017.04.24 DTMF自动拨号带'-'
                {
                    // Non-digit characters are counted from 'A' plus 10, so 'A' gives 10 and 'F'
                    // gives 15.
                    tmp[i + 1] = (byte)(a5[i] - 0x41 + 0x0A);
                }
            }

            // Index 0 carries the length and indices 1 to 8 the packed pairs; a text over sixteen
            // characters runs past tmp and throws.
            byte[] data = new byte[9];
            data[0] = tmp[0];
            data[1] |= (byte)((tmp[1] & 15) << 4);
            data[1] |= (byte)(tmp[2] & 15);
            data[2] |= (byte)((tmp[3] & 15) << 4);
            data[2] |= (byte)(tmp[4] & 15);
            data[3] |= (byte)((tmp[5] & 15) << 4);
            data[3] |= (byte)(tmp[6] & 15);
            data[4] |= (byte)((tmp[7] & 15) << 4);
            data[4] |= (byte)(tmp[8] & 15);
            data[5] |= (byte)((tmp[9] & 15) << 4);
            data[5] |= (byte)(tmp[10] & 15);
            data[6] |= (byte)((tmp[11] & 15) << 4);
            data[6] |= (byte)(tmp[12] & 15);
            data[7] |= (byte)((tmp[13] & 15) << 4);
            data[7] |= (byte)(tmp[14] & 15);
            data[8] |= (byte)((tmp[15] & 15) << 4);
            data[8] |= (byte)(tmp[16] & 15);
            return data;
        }

        // 将开机信息设置到缓存中
        private byte[] setInsertData(DataRadioInfo data)
        {
            // Embedded text as ASCII in 16 zero-filled bytes; longer text runs past the array and
            // throws.
            byte[] buffer1 = new byte[16];
            ASCIIEncoding AS = new ASCIIEncoding();
            byte[] ch = AS.GetBytes(data.Embeddedinformation);
            for (int i = 0; i < ch.Length; i++)
            {
                buffer1[i] = ch[i];
            }
            return buffer1;
        }

        /// <summary>
        /// Serial number as ASCII in 12 zero-filled bytes; longer text runs past the array and
        /// throws.
        /// </summary>
        private byte[] setRadioInfo1(DataRadioInfo data)
        {
            byte[] buffer1 = new byte[12];
            ASCIIEncoding AS = new ASCIIEncoding();
            byte[] ch = AS.GetBytes(data.SerialNumber);
            for (int i = 0; i < ch.Length; i++)
            {
                buffer1[i] = ch[i];
            }
            return buffer1;
        }

        private int setRadioInfo2(DataRadioInfo data)
        {
            if ((int.Parse(data.FreqMin) >= 400) && (int.Parse(data.FreqMax) <= 480))
            {
                data.FrequencyBand = 0;
            }
            else if ((int.Parse(data.FreqMin) >= 136) && (int.Parse(data.FreqMax) <= 174))
            {
                data.FrequencyBand = 1;
            }
            else if ((int.Parse(data.FreqMin) >= 200) && (int.Parse(data.FreqMax) <= 260))
            {
                data.FrequencyBand = 2;
            }
            else if ((int.Parse(data.FreqMin) >= 300) && (int.Parse(data.FreqMax) <= 400))
            {
                data.FrequencyBand = 3;
            }
            return data.FrequencyBand;
        }
        #endregion

        #region 串口相关操作

        /// <summary>
        /// Closes the port only when it is open, so it can be called before each new name is tried.
        /// </summary>
        private void CloseComPort()
        {
            if (sp.IsOpen)
            {
                sp.Close();
            }
        }

        /// <summary>
        /// Sets 9600 baud, 8 data bits, no parity, one stop bit, 1024-byte buffers, and DTR and RTS
        /// on, then opens the port. Any exception from Open returns false. Timer_Elapsed closes the
        /// previous port before calling this.
        /// </summary>
        public bool ConfigComPort(String pName)
        {
            sp.PortName = pName;
            sp.BaudRate = 9600;
            sp.DataBits = 8;
            sp.Parity = Parity.None;
            sp.StopBits = StopBits.One;
            sp.WriteBufferSize = 1024;//指定写入数据的缓冲区大小
            sp.ReadBufferSize = 1024;// 指定读取数据的缓冲区大小
            sp.DtrEnable = true;
            sp.RtsEnable = true;
            try
            {
                sp.Open();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Static index into the write source, shared by writeInfo1 and writeInfo and by all
        /// instances; each method sets it before copying a block.
        /// </summary>
        private static int num = 0;

        // 定时器枚举端口并开启指定端口
        private void Timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // The name list is fetched fresh on each tick, so ports added or removed during a
            // transfer change what pIdx points at.
            string[] port = SerialPort.GetPortNames();
            // A tick does nothing while flagRetry is already set, which is the case after a tick
            // that ended the transfer.
            if (!flagRetry)
            {
                // 不管怎样都让flagRetry = true, 表示一次应答结束;
                flagRetry = true;
                // Five ticks without a reset bring the count to zero. During the handshake that
                // means moving on to the next port; in any other step the transfer is ended.
                if (--timesForRetry == 0)
                {
                    if(state == STATE.STATE_HANDSHAKE2)
                    {
                        // The next port name is tried from a closed port; a successful open
                        // restarts the handshake on it with a fresh count.
                        CloseComPort();
                        if (pIdx < port.Length)
                        {
                            // A port that fails to open, for example because it is busy, ends
                            // the transfer as when every name has been tried.
                            if (ConfigComPort(port[pIdx++]))
                            {
                                timesForRetry = 5;
                                flagRetry = false;
                                state = STATE.STATE_HANDSHAKE1;
                            }
                            else
                            {
                                flagTransmitting = false;
                            }
                        }
                        else
                        {
                            flagTransmitting = false;
                        }
                    }
                    else
                    {
                        flagTransmitting = false;
                    }
                }
                else  // 超时重传
                {
                    // Before the count runs out, a handshake still waiting for its reply is sent
                    // again; other steps just keep waiting, because only the handshake is resent.
                    if (state == STATE.STATE_HANDSHAKE2)
                    {
                        state = STATE.STATE_HANDSHAKE1;
                    }
                    flagRetry = false;
                }
            }
        }
        #endregion
    }
}
