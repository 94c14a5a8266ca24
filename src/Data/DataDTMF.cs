/*
 * Stores DTMF signalling settings: four code strings, sixteen code-library strings and integer
 * options for timing, tone and response, each behind a plain get/set property. Defaults come from
 * the field initializers. Nothing here validates characters, lengths or ranges, so any value a
 * caller sets is kept as is.
 */
namespace DISPLAY_CPS.Data
{
    public class DataDTMF
    {
        /// <summary>
        /// The default codes are 5, 8, 8 and 6 characters long. The setters accept strings of any
        /// length, including null.
        /// </summary>
        private string iDWord = "12345";
        private string onLineWord = "12345678";
        private string offLineWord = "87654321";
         private string remoteKillWord = "13579B";
        /// <summary>
        /// All integer settings start at 0 except CallGroupWord, which starts at 4, and SpaceCode,
        /// which starts at 3.
        /// </summary>
        private int speedSendDtmf=0;//DTMF速度
        private int dtmfPreloadTime=0;
        private int firstWordTime=0;
        private int firstWordDelayTime=0;
        private int sideTone = 0;
        private int remoteKillType = 0;
        private int autoResponse=0;
        private int callGroupWord=4;
        private int spaceCode=3;
        private int autoResetTime = 0;


        /// <summary>
        /// Separator code index.
        /// </summary>
        public int SpaceCode
        {
            // SpaceCode is read and written as an integer index; the separator it selects is not
            // defined in this class.
            get { return spaceCode; }
            set { spaceCode = value; }
        }

        /// <summary>
        /// ID编码
        /// </summary>
        public string IDWord
        {
            get { return iDWord; }
            // IDWord is returned as stored, and changing it does not affect the on-line, off-line
            // or kill codes.
            set { iDWord = value; }
        }
        /// <summary>
        /// 上线码
        /// </summary>
        public string OnLineWord
        {
            get { return onLineWord; }
            set { onLineWord = value; }
        }
        /// <summary>
        /// 下线码
        /// </summary>
        public string OffLineWord
        {
            get { return offLineWord; }
            set { offLineWord = value; }
        }
        /// <summary>
        /// 遥杀码
        /// </summary>
        public string RemoteKillWord
        {
            get { return remoteKillWord; }
            // The default kill code contains a letter, and the string property places no limit on
            // which characters a code may use.
            set { remoteKillWord = value; }
        }
        /// <summary>
        /// Sixteen separate library slots, each an empty string by default. Because they are
        /// separate fields rather than an array, code that walks all the slots must name Storage1
        /// to Storage16 one by one.
        /// </summary>
        private string storage1 = "";
        private string storage2 = "";
        private string storage3 = "";
        private string storage4 = "";
        private string storage5 = "";
        private string storage6 = "";
        private string storage7 = "";
        private string storage8 = "";
        private string storage9 = "";
        private string storage10 = "";
        private string storage11 = "";
        private string storage12 = "";
        private string storage13 = "";
        private string storage14 = "";
        private string storage15 = "";
        private string storage16 = "";

        /// <summary>
        /// DTMF速度
        /// </summary>
        public int SpeedSendDtmf
        {
            // Timing values such as SpeedSendDtmf, DtmfPreloadTime, FirstWordTime and
            // FirstWordDelayTime are integer codes with no unit or range applied here.
            get { return speedSendDtmf; }
            set { speedSendDtmf = value; }
        }
        /// <summary>
        /// DTMF预加重
        /// </summary>
        public int DtmfPreloadTime
        {
            get { return dtmfPreloadTime; }
            set { dtmfPreloadTime = value; }
        }
        /// <summary>
        /// 首位码时间
        /// </summary>
        public int FirstWordTime
        {
            get { return firstWordTime; }
            set { firstWordTime = value; }
        }
        /// <summary>
        /// 首位延时
        /// </summary>
        public int FirstWordDelayTime
        {
            get { return firstWordDelayTime; }
            set { firstWordDelayTime = value; }
        }
        /// <summary>
        /// 侧音
        /// </summary>
        public int SideTone
        {
            get { return sideTone; }
            // SideTone is an integer code like the other options and defaults to 0.
            set { sideTone = value; }
        }
        /// <summary>
        /// 遥杀应答
        /// </summary>
        public int RemoteKillType
        {
            get { return remoteKillType; }
            // RemoteKillType and AutoResponse are independent integers; setting one does not
            // change the other.
            set { remoteKillType = value; }
        }
        /// <summary>
        /// 自动应答
        /// </summary>
        public int AutoResponse
        {
            get { return autoResponse; }
            set { autoResponse = value; }
        }
        /// <summary>
        /// 群呼码
        /// </summary>
        public int CallGroupWord
        {
            get { return callGroupWord; }
            // CallGroupWord is an integer, unlike the string codes above, and defaults to 4.
            set { callGroupWord = value; }
        }
        /// <summary>
        /// 自动复位时间
        /// </summary>
        public int AutoResetTime
        {
            get { return autoResetTime; }
            // AutoResetTime starts at 0 and is kept without a range check.
            set { autoResetTime = value; }
        }
        /// <summary>
        /// 编码库1
        /// </summary>
        public string Storage1
        {
            get { return storage1; }
            // Each StorageN property reads and writes only its own field, and Storage1 through
            // Storage16 all follow the same pattern.
            set { storage1 = value; }
        }
        /// <summary>
        /// 编码库2
        /// </summary>
        public string Storage2
        {
            get { return storage2; }
            set { storage2 = value; }
        }
         /// <summary>
        /// 编码库3
        /// </summary>
        public string Storage3
        {
            get { return storage3; }
            set { storage3 = value; }
        }
         /// <summary>
        /// 编码库4
        /// </summary>
        public string Storage4
        {
            get { return storage4; }
            set { storage4 = value; }
        }
         /// <summary>
        /// 编码库5
        /// </summary>
        public string Storage5
        {
            get { return storage5; }
            set { storage5 = value; }
        }
        /// <summary>
        /// 编码库6
        /// </summary>
        public string Storage6
        {
            get { return storage6; }
            set { storage6 = value; }
        }
        /// <summary>
        /// 编码库7
        /// </summary>
        public string Storage7
        {
            get { return storage7; }
            set { storage7 = value; }
        }
         /// <summary>
        /// 编码库8
        /// </summary>
        public string Storage8
        {
            get { return storage8; }
            set { storage8 = value; }
        }
         /// <summary>
        /// 编码库9
        /// </summary>
        public string Storage9
        {
            get { return storage9; }
            set { storage9 = value; }
        }
         /// <summary>
        /// 编码库10
        /// </summary>
        public string Storage10
        {
            get { return storage10; }
            set { storage10 = value; }
        }
         /// <summary>
        /// 编码库11
        /// </summary>
        public string Storage11
        {
            get { return storage11; }
            set { storage11 = value; }
        }
        /// <summary>
        /// 编码库12
        /// </summary>
        public string Storage12
        {
            get { return storage12; }
            set { storage12 = value; }
        }
         /// <summary>
        /// 编码库13
        /// </summary>
        public string Storage13
        {
            get { return storage13; }
            set { storage13 = value; }
        }
         /// <summary>
        /// 编码库14
        /// </summary>
        public string Storage14
        {
            get { return storage14; }
            set { storage14 = value; }
        }
         /// <summary>
        /// 编码库15
        /// </summary>
        public string Storage15
        {
            get { return storage15; }
            set { storage15 = value; }
        }
         /// <summary>
        /// 编码库16
        /// </summary>
        public string Storage16
        {
            get { return storage16; }
            // Storage16 is the last slot. There is no count property, so the number sixteen is
            // fixed by the shape of the class.
            set { storage16 = value; }
        }
    }
}
