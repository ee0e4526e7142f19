// Stand-in for the instrument maker's HiSLIP client (Keysight.HiSlip.Client), which cannot be had:
// a client of the synchronous channel of HiSLIP (IVI-6.1), enough for the programs that
// CommunicationCodeGenerator writes. Own code, written from its callers.
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace Keysight.HiSlip.Client.Instruments
{
    /// <summary>
    /// Opens the synchronous channel with Initialize, then sends each command or query as one
    /// DataEnd message and reads a query's response up to its DataEnd.
    /// </summary>
    public class HiSlipSyncInstrument : IDisposable
    {
        /// <summary>
        /// Speaks HiSLIP over one TCP connection: the constructor sends Initialize and requires
        /// InitializeResponse, Command sends the text plus a newline as one DataEnd message whose
        /// message ID then steps by 2, and Query gathers the payloads of all messages up to a
        /// DataEnd. Headers are 16 bytes: 'HS', type, a big-endian parameter and payload length.
        /// </summary>
        private const byte Initialize = 0, InitializeResponse = 1, DataEnd = 7;
        private const uint ProtocolVersion = 0x0100, VendorId = 0x4B53;
        private readonly TcpClient client;
        private readonly NetworkStream stream;
        private uint messageId = 0xFFFFFF00;

        public HiSlipSyncInstrument(string address, int port, string subAddress)
        {
            client = new TcpClient(AddressFamily.InterNetwork);
            client.Connect(address, port);
            stream = client.GetStream();
            Write(Initialize, ProtocolVersion << 16 | VendorId, subAddress);
            if (Read() != InitializeResponse)
                throw new IOException("HiSLIP server refused the session");
        }

        public void Command(string command)
        {
            Write(DataEnd, messageId, command + "\n");
            messageId += 2;
        }

        public string Query(string query)
        {
            Command(query);
            var response = new StringBuilder();
            byte type;
            do
            {
                type = Read(response);
            }
            while (type != DataEnd);
            return response.ToString().TrimEnd('\n');
        }

        public void Dispose()
        {
            client.Close();
        }

        private void Write(byte type, uint parameter, string text)
        {
            var payload = Encoding.ASCII.GetBytes(text);
            var message = new byte[16 + payload.Length];
            message[0] = (byte)'H';
            message[1] = (byte)'S';
            message[2] = type;
            for (int i = 0; i < 4; i++)
                message[4 + i] = (byte)(parameter >> (24 - 8 * i));
            for (int i = 0; i < 8; i++)
                message[8 + i] = (byte)((long)payload.Length >> (56 - 8 * i));
            payload.CopyTo(message, 16);
            stream.Write(message, 0, message.Length);
        }

        private byte Read(StringBuilder payload = null)
        {
            var header = ReadBytes(16);
            if (header[0] != 'H' || header[1] != 'S')
                throw new IOException("Not a HiSLIP message");
            long length = 0;
            for (int i = 8; i < 16; i++)
                length = length << 8 | header[i];
            var body = ReadBytes((int)length);
            payload?.Append(Encoding.ASCII.GetString(body));
            return header[2];
        }

        private byte[] ReadBytes(int count)
        {
            var buffer = new byte[count];
            for (int read = 0; read < count;)
            {
                var n = stream.Read(buffer, read, count - read);
                if (n == 0)
                    throw new IOException("HiSLIP connection closed");
                read += n;
            }
            return buffer;
        }
    }
}
