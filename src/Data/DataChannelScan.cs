/*
 * Keeps two 32-byte lists, one for channels and one for scanning, each starting with every byte
 * set to 0xFF. They are exposed through properties that hand out and accept the arrays themselves.
 */
namespace DISPLAY_CPS.Data
{
    public class DataChannelScan
    {
        /// <summary>
        /// The getter returns this same array, so a caller writing into it changes the stored list
        /// directly. The setter swaps in whatever array is passed, with no length check, so the
        /// 32-byte size holds only until the array is replaced.
        /// </summary>
        private byte[] channellist = new byte[]{ 0xFF, 0xFF, 0xFF, 0xFF,
                                                 0xFF, 0xFF, 0xFF, 0xFF,
                                                 0xFF, 0xFF, 0xFF, 0xFF,
                                                 0xFF, 0xFF, 0xFF, 0xFF,
                                                 0xFF, 0xFF, 0xFF, 0xFF,
                                                 0xFF, 0xFF, 0xFF, 0xFF,
                                                 0xFF, 0xFF, 0xFF, 0xFF,
                                                 0xFF, 0xFF, 0xFF, 0xFF};
        /// <summary>
        /// 信道模块预留
        /// </summary>
       
        public byte[] Channellist
        {
            get { return channellist; }
            set { channellist = value; }
        }

        /// <summary>
        /// Follows the same rules as Channellist.
        /// </summary>
        private byte[] scanlist = new byte[]{ 0xFF, 0xFF, 0xFF, 0xFF,
                                                 0xFF, 0xFF, 0xFF, 0xFF,
                                                 0xFF, 0xFF, 0xFF, 0xFF,
                                                 0xFF, 0xFF, 0xFF, 0xFF,
                                                 0xFF, 0xFF, 0xFF, 0xFF,
                                                 0xFF, 0xFF, 0xFF, 0xFF,
                                                 0xFF, 0xFF, 0xFF, 0xFF,
                                                 0xFF, 0xFF, 0xFF, 0xFF};
        /// <summary>
        /// 扫描列表预留
        /// </summary>
      
        public byte[] Scanlist
        {
            get { return scanlist; }
            set { scanlist = value; }
        }
    }
}
