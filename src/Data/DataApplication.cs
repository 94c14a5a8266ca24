/*
 * Holds one editable set of radio settings: 199 channel records plus one each of the system, DTMF,
 * radio-info, frequency-mode and scan objects, along with fixed version and model strings.
 */
namespace DISPLAY_CPS.Data
{
	public class DataApplication
	{
		//数据对象以及版本信息
		public DataChannelInfo[] dataChannelInfor = null;
		public DataSystemInfo dataSysInfor = null;
		public DataDTMF dataDtmf = null;
		public DataRadioInfo dataRadioInfo = null;
        public DataFrequencyModel dataFreqModel = null;
        public DataChannelScan dataChannelScan = null;   
		public string softWareVersion = "V1.00";
		public string model = "T5";

		public DataApplication()
		{
            // Resetting the shared counter first makes the 199 new channels number themselves "1"
            // to "199". Any DataChannelInfo built afterwards continues counting from 199.
            DataChannelInfo.counts = 0;
            dataChannelInfor = new DataChannelInfo[199];
            for (int i = 0; i < dataChannelInfor.Length; i++)
            {
                dataChannelInfor[i] = new DataChannelInfo();
            }
			this.dataChannelScan=new DataChannelScan();
			this.dataSysInfor = new DataSystemInfo();
			this.dataDtmf = new DataDTMF();
            this.dataRadioInfo = new DataRadioInfo();
            this.dataFreqModel = new DataFrequencyModel();
            
		}
	}
}
