/*
 * Holds the settings of one channel as plain get/set properties with no validation. A static
 * counter shared by every instance gives each new object the next number as its text ChannelID.
 * Frequencies and tone settings are strings, and the other options are integer codes whose
 * defaults come from the field initializers.
 */
namespace DISPLAY_CPS.Data
{
    public class DataChannelInfo
    {
        /// <summary>
        /// Shared by all instances and only ever increased in this class. DataApplication sets it
        /// to 0 before building its channel array, so numbering starts at 1.
        /// </summary>
        public static int counts = 0;
        
        private string channelID = "";
        /// <summary>
        /// Frequencies start empty, unlike the 435.000000 defaults in DataFrequencyModel.
        /// </summary>
        private string rxFreq = "";
        private string txFreq = "";
        private string rxCtsDcs = "Off";
        private string txCtsDcs = "Off";
        private int jmpFreq = 0;
        private int powerMode = 0;
        /// <summary>
        /// This is the only integer option with a nonzero default; all the others start at 0.
        /// </summary>
        private int bandWide = 1;
        private int scanAdd = 0;
        private int autoScan = 0;
        private int optSignal = 0;
        private int pttID = 0;
        private int cepstrum = 0;
        private int escapeNet = 0;
        private int busyLock = 0;
        private int squeryMode = 0;
        private int autoCall = 0;

        private int compandor = 0;
        private int scramble = 0;
        /// <summary>
        /// The alias starts empty and is stored as set, with no length limit.
        /// </summary>
        private string channelname="";
        

      
        /// <summary>
        /// Each construction increments counts before reading it, so the first object after a reset
        /// gets ChannelID "1".
        /// </summary>
        public DataChannelInfo()
        {
            counts++;
            ChannelID = counts.ToString();
        }

        #region 属性
        /// <summary>
        /// 别名
        /// </summary>
        public string Channelname
        {
            get { return channelname; }
            set { channelname = value; }
        }
        /// <summary>
        /// 加扰
        /// </summary>
        public int Scramble
        {
            get { return scramble; }
            set { scramble = value; }
        }
        /// <summary>
        /// 压扩
        /// </summary>
        public int Compandor
        {
            get { return compandor; }
            set { compandor = value; }
        }
        /// <summary>
        /// 信道ID
        /// </summary>
        public string ChannelID
        {
            get { return channelID; }
            // Writing ChannelID replaces the generated number but leaves counts unchanged. Later
            // objects keep numbering from the counter, so two channels can end up with the same
            // ID.
            set { channelID = value; }
        }
        /// <summary>
        /// 设置RX频率
        /// </summary>
        public string RxFreq
        {
            get { return rxFreq; }
            // Stored as given; nothing checks that the text is a number or lies within any band.
            set { rxFreq = value; }
        }
        /// <summary>
        /// 设置TX频率
        /// </summary>
        public string TxFreq
        {
            get { return txFreq; }
            set { txFreq = value; }
        }
        /// <summary>
        /// 设置接收CTS/DCS
        /// </summary>
        public string RxCtsDcs
        {
            get { return rxCtsDcs; }
            set { rxCtsDcs = value; }
        }
        /// <summary>
        /// 设置发射CTS/DCS
        /// </summary>
        public string TxCtsDcs
        {
            get { return txCtsDcs; }
            set { txCtsDcs = value; }
        }
        /// <summary>
        /// 设置发射功率
        /// </summary>
        public int PowerMode
        {
            get { return powerMode; }
            set { powerMode = value; }
        }
        /// <summary>
        /// 设置带宽
        /// </summary>
        public int BandWide
        {
            get { return bandWide; }
            set { bandWide = value; }
        }
        /// <summary>
        /// 设置是否扫描
        /// </summary>
        public int ScanAdd
        {
            get { return scanAdd; }
            set { scanAdd = value; }
        }
        /// <summary>
        /// 设置自动扫描
        /// </summary>
        public int AutoScan
        {
            get { return autoScan; }
            set { autoScan = value; }
        }
        /// <summary>
        /// 最佳信号
        /// </summary>
        public int OptSignal
        {
            get { return optSignal; }
            set { optSignal = value; }
        }
        /// <summary>
        /// PTTID码ID方式(均关闭，DTMF ID,Digital Code Squelch，BOT，EOT，BOTH EOT，数字选呼)
        /// </summary>
        public int PttID
        {
            get { return pttID; }
            // PttID is an integer code, and the options listed in its summary are not mapped to
            // numbers anywhere in this class.
            set { pttID = value; }
        }
        /// <summary>
        /// 倒频
        /// </summary>
        public int Cepstrum
        {
            get { return cepstrum; }
            set { cepstrum = value; }
        }
        /// <summary>
        /// 避忙
        /// </summary>
        public int EscapeNet
        {
            get { return escapeNet; }
            set { escapeNet = value; }
        }
        /// <summary>
        /// 忙禁
        /// </summary>
        public int BusyLock
        {
            get { return busyLock; }
            set { busyLock = value; }
        }
        /// <summary>
        /// 静噪方式(个呼，群呼,一声短响)
        /// </summary>
        public int SqueryMode
        {
            get { return squeryMode; }
            set { squeryMode = value; }
        }
        /// <summary>
        /// 负呼
        /// </summary>
        public int AutoCall
        {
            get { return autoCall; }
            set { autoCall = value; }
        }

        /// <summary>
        /// 跳频
        /// </summary>
        public int JmpFreq
        {
            get { return jmpFreq; }
            // Like every accessor in this class, JmpFreq is a plain pass-through to its field.
            set { jmpFreq = value; }
        }

        #endregion
    }
}
