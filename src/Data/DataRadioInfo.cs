/*
 * Holds radio identity data, namely model and band codes, serial number, software version and an
 * information string, plus the frequency limits as text. All of it sits behind plain get/set
 * properties.
 */
namespace DISPLAY_CPS.Data
{
    public class DataRadioInfo
    {
        //机型
        private int model = 0;
        public int Model
        {
            get { return model; }
            set { model = value; }
        }
        //编号
        private string serialNumber = "";
        public string SerialNumber
        {
            get { return serialNumber; }
            set { serialNumber = value; }
        }
        //软件版本
        private string softwareVersion = "";
        public string SoftwareVersion
        {
            get { return softwareVersion; }
            set { softwareVersion = value; }
        }
        //频段
        private int frequencyBand = 0;
        public int FrequencyBand
        {
            get { return frequencyBand; }
            set { frequencyBand = value; }
        }
        //初始化信息
        private string embeddedinformation = "";
        public string Embeddedinformation
        {
            get { return embeddedinformation; }
            set { embeddedinformation = value; }
        }
        /// <summary>
        /// The limits are strings, not numbers, so comparing them with a frequency needs parsing
        /// first. The 435.000000 default in DataFrequencyModel lies between these defaults of 400
        /// and 480.
        /// </summary>
        private string freqmin = "400";
        public string FreqMin
        {
            get { return freqmin; }
            set { freqmin = value; }
        }
        private string freqmax = "480";
        public string FreqMax
        {
            get { return freqmax; }
            set { freqmax = value; }
        }

    }
}
