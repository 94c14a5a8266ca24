/*
 * Builds and checks command frames. loadData lays out a start byte, the total frame length,
 * command, direction, payload, a one-byte checksum and an end byte. check recomputes the checksum
 * of a received frame and compares it with the stored one.
 */
namespace DISPLAY_CPS.Data
{
    class ComProtocol
    {
        public static byte CMD_VERSION = 0x01;
        public static byte CMD_GO_WRITEMODE = 0x02;
        public static byte CMD_CH_INFO = 0x03;
        public static byte CMD_SYS_INFO = 0x04;
        public static byte CMD_DTMF_INFO = 0x05;
        public static byte CMD_INSERT_INFO = 0x06;

        public static byte DIR_READ = 0x01;
        public static byte DIR_WRITE = 0x00;

        public static byte[] loadData(byte cmd, byte dir, byte[] dataPayload
,byte length)
        {
            // The buffer is always 206 bytes, and the frame fills only its first length+6 bytes,
            // so payloads of up to 200 bytes fit and the rest stays zero. Example: cmd 0x01, dir
            // 0x01 and length 0 give AA 06 01 01 08 BB, because the checksum is 6+1+1 = 8, placed
            // at index 4.
            byte[] data = new byte[206];
            byte checkbit = 0x00;
            data[0] = 0xAA;
            data[1] = (byte)(length + 0x06);
            data[2] = cmd;
            data[3] = dir;
            checkbit = (byte)(length + 0x06 + cmd + dir );
            if (dataPayload != null)
            {
                for (int i = 0; i < length; i++)
                {
                    data[i + 0x04] = dataPayload[i];
                    checkbit += dataPayload[i];
                }
            }
            data[data[1]-2] = checkbit;
            data[data[1] - 1] = 0xBB;
            return data;
        }

        public static bool check(byte[] data)
        {
            byte checkbit = 0x00;
            // Sums the same bytes that loadData summed, wrapping modulo 256. data[1] must be at
            // least 2 and must lie within the array. The start and end bytes are not examined.
            checkbit = (byte)(data[1] + data[2] + data[3]);
            if (data[1] > 6)
            {
                for (int i = 0; i < (data[1]-6); i++)
                {
                    checkbit += data[i + 4];
                }
            }
            
            if(checkbit == data[data[1]-2])
                {
                    return true;
                }
            else
            {
                return false;
            }
         
        }
    }
}
