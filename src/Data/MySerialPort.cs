/*
 * Adds a one-byte send to the standard serial port through its array-based Write.
 */
namespace DISPLAY_CPS.Data
{
    class MySerialPort:System.IO.Ports.SerialPort
    {
        /// <summary>
        /// 发送单字节数据
        /// </summary>
        /// <param name="dat">单字节数据</param>
        public void WriteByte(byte dat)
        {
            byte[] b = new byte[1];
            b[0] = dat;
            // Offset 0 and count 1 send just that byte.
            this.Write(b, 0, 1);

        }
    }
}
