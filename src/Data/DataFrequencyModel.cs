/*
 * Holds the frequency-mode settings as plain get/set properties. Frequencies and tone settings are
 * strings and the other options are integer codes. The field initializers set both receive and
 * transmit to 435.000000.
 */
namespace DISPLAY_CPS.Data
{
    public class DataFrequencyModel
    {
        /// <summary>
        /// The frequency defaults use three digits before the point and six after. Nothing enforces
        /// that layout when a caller sets a new string, so readers of these values must handle any
        /// text.
        /// </summary>
        private string rxFreq = "435.000000";
        private string txFreq = "435.000000";
        private string rxCtsDcs = "Off";
        private string txCtsDcs = "Off";
        private int frequencyhopping = 0;
        private int compandor = 0;
        private int scramble = 0;
        /// <summary>
        /// BandWide defaults to 1, as in DataChannelInfo; the other integer options start at 0.
        /// </summary>
        private int bandWide = 1;
        private int powerMode = 0;
        /// <summary>
        /// Shift is an integer option and ShiftFreq is the offset text; setting one does not update
        /// the other.
        /// </summary>
        private int shift = 0;
        private int sCANAdd = 0;
        private int bclo = 0;
        private int reverse = 0;
        private int pttidtype = 0;
        /// <summary>
        /// ShiftFreq uses the same text layout and starts at zero.
        /// </summary>
        private string shiftFreq = "000.000000";
      
       

      /// <summary>
        /// 频偏频率
      /// </summary>
        public string ShiftFreq
        {
            get { return shiftFreq; }
            set { shiftFreq = value; }
        }
        /// <summary>
        /// 设置PTTID
        /// </summary>
        public int Pttidtype
        {
            get { return pttidtype; }
            set { pttidtype = value; }
        }


        /// <summary>
        ///反向
        /// </summary>
        public int Reverse
        {
            get { return reverse; }
            set { reverse = value; }
        }

        

        /// <summary>
        /// BCLO
        /// </summary>
        public int Bclo
        {
            get { return bclo; }
            set { bclo = value; }
        }
        /// <summary>
        /// 移频
        /// </summary>
        public int Shift
        {
            get { return shift; }
            set { shift = value; }
        }

        //设置RX频率
        public string RxFreq
        {
            get { return rxFreq; }
            // The receive and transmit frequencies are independent; setting one does not copy it
            // to the other.
            set { rxFreq = value; }
        }
        //设置TX频率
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
        ///跳频
        /// </summary>
        public int Frequencyhopping
        {
            get { return frequencyhopping; }
            set { frequencyhopping = value; }
        }
        /// <summary>
        /// 发射功率
        /// </summary>
        public int PowerMode
        {
            get { return powerMode; }
            set { powerMode = value; }
        }

        /// <summary>
        /// 带宽
        /// </summary>
        public int BandWide
        {
            get { return bandWide; }
            set { bandWide = value; }
        }
        /// <summary>
        /// 扫描添加
        /// </summary>
        public int SCANAdd
        {
            get { return sCANAdd; }
            // SCANAdd is backed by sCANAdd; the property and field names differ only in the case
            // of the first letter.
            set { sCANAdd = value; }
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
        /// 加扰
        /// </summary>
        public int Scramble
        {
            get { return scramble; }
            set { scramble = value; }
        }
    }
}
