// Stand-in for the radio, which these machines lack. It answers the commands of Data/WriFreq.cs on
// standard input and output (socat joins them to a pseudo terminal): the handshake with the model
// name, the key check (a radio with no password at 0x1900 takes any key; one that holds a password
// takes only that password or the fixed identity key), 32-byte block reads and writes on a memory
// image kept in a file, and the two END commands.
// Usage: RadioStandIn.exe MEMORY_FILE [MODEL]   (MODEL defaults to LS-T5R)
using System;
using System.IO;
using System.Text;

namespace RadioStandIn
{
    class Program
    {
        const int MemorySize = 0x2000;
        const int PasswordAddress = 0x1900;
        static readonly byte[] Ack = { 0x24, 0x02, 0x01, 0x06 };
        static readonly byte[] Nak = { 0x24, 0x02, 0x01, 0x15 };
        // The key WriFreq sends for the identity block (DoIt1).
        static readonly byte[] FixedKey = { 0x58, 0x59, 0x40, 0x31, 0x36, 0x00 };

        static Stream input;
        static Stream output;

        static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: RadioStandIn.exe MEMORY_FILE [MODEL]");
                return 2;
            }
            string memoryFile = args[0];
            string model = args.Length > 1 ? args[1] : "LS-T5R";
            byte[] memory = LoadMemory(memoryFile);
            input = Console.OpenStandardInput();
            output = Console.OpenStandardOutput();

            // A command is 0x24, a length byte, then that many bytes.
            byte[] one = new byte[1];
            while (ReadExact(one, 1))
            {
                if (one[0] != 0x24 || !ReadExact(one, 1))
                {
                    continue;
                }
                byte[] payload = new byte[one[0]];
                if (!ReadExact(payload, payload.Length))
                {
                    break;
                }
                Answer(payload, memory, memoryFile, model);
            }
            return 0;
        }

        static void Answer(byte[] payload, byte[] memory, string memoryFile, string model)
        {
            if (payload.Length == 10 && Encoding.ASCII.GetString(payload, 2, 7) == "CONNECT")
            {
                // 0x24 0x0E, then 14 bytes: 0x01, the model name at reply index 3, the version at 11.
                byte[] reply = new byte[16];
                reply[0] = 0x24;
                reply[1] = 0x0E;
                reply[2] = 0x01;
                Encoding.ASCII.GetBytes(model.PadRight(6).Substring(0, 6)).CopyTo(reply, 3);
                Encoding.ASCII.GetBytes("V1.00").CopyTo(reply, 11);
                Send(reply);
            }
            else if (payload.Length == 8)
            {
                string key = Printable(payload, 2, 6);
                bool fixedKey = true;
                for (int i = 0; i < 6; i++)
                {
                    fixedKey &= payload[2 + i] == FixedKey[i];
                }
                string password = Printable(memory, PasswordAddress, 6);
                Send(fixedKey || password == "" || key == password ? Ack : Nak);
            }
            else if (payload.Length == 5 && Encoding.ASCII.GetString(payload, 2, 3) == "END")
            {
                Send(Ack);
            }
            else if (payload.Length == 5 && payload[1] == 0x52)
            {
                int address = (payload[2] << 8) | payload[3];
                byte[] reply = new byte[7 + 32];
                reply[0] = 0x24;
                reply[1] = 0x25;
                Array.Copy(payload, 0, reply, 2, 5);
                Array.Copy(memory, address, reply, 7, 32);
                Send(reply);
            }
            else if (payload.Length == 37 && payload[1] == 0x57)
            {
                int address = (payload[2] << 8) | payload[3];
                Array.Copy(payload, 5, memory, address, 32);
                File.WriteAllBytes(memoryFile, memory);
                Send(Ack);
            }
            else
            {
                Send(Nak);
            }
        }

        /// <summary>
        /// The text up to the first byte that is not printable ASCII, as the program reads a password.
        /// </summary>
        static string Printable(byte[] data, int offset, int length)
        {
            int count = 0;
            while (count < length && data[offset + count] >= 0x20 && data[offset + count] <= 0x7e)
            {
                count++;
            }
            return Encoding.ASCII.GetString(data, offset, count);
        }

        static byte[] LoadMemory(string path)
        {
            byte[] memory = new byte[MemorySize];
            for (int i = 0; i < memory.Length; i++)
            {
                memory[i] = 0xFF;
            }
            if (File.Exists(path))
            {
                byte[] saved = File.ReadAllBytes(path);
                Array.Copy(saved, memory, Math.Min(saved.Length, memory.Length));
            }
            return memory;
        }

        static bool ReadExact(byte[] buffer, int count)
        {
            int done = 0;
            while (done < count)
            {
                int n = input.Read(buffer, done, count - done);
                if (n <= 0)
                {
                    return false;
                }
                done += n;
            }
            return true;
        }

        static void Send(byte[] data)
        {
            output.Write(data, 0, data.Length);
            output.Flush();
        }
    }
}
