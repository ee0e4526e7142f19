// Stand-in for the instrument maker's SCPI library (Keysight.Ccl.Api.UI.Scpi.IO), which cannot be
// had: the socket, telnet and HiSLIP listeners that feed received messages to the parser. Own code,
// written from the callers in InstrumentServices/Common/ScpiService.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Keysight.Ccl.Api.UI.Scpi.IO
{
    /// <summary>
    /// A TCP listener that serves each connection on its own thread as one session. It listens on
    /// the loopback address only, unless remote access is asked for.
    /// </summary>
    public abstract class Ieee488Server : IDisposable
    {
        private static int lastSessionId;
        private readonly TcpListener listener;
        private readonly List<TcpClient> clients = new List<TcpClient>();

        protected Ieee488Server(ScpiParser parser, int port, int maxMessageSize, bool remoteAccess)
        {
            Parser = parser;
            MaxMessageSize = maxMessageSize;
            listener = new TcpListener(remoteAccess ? IPAddress.Any : IPAddress.Loopback, port);
            listener.Start();
            new Thread(Listen) { IsBackground = true, Name = GetType().Name + " " + port }.Start();
        }

        protected ScpiParser Parser { get; }

        protected int MaxMessageSize { get; }

        private void Listen()
        {
            try
            {
                while (true)
                {
                    var client = listener.AcceptTcpClient();
                    lock (clients)
                        clients.Add(client);
                    var sessionId = Interlocked.Increment(ref lastSessionId);
                    new Thread(() => Serve(client, sessionId)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException)
            {
                // The listener was stopped.
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private void Serve(TcpClient client, int sessionId)
        {
            try
            {
                using (client)
                    Serve(client.GetStream(), sessionId);
            }
            catch (IOException)
            {
                // The peer closed the connection or the server was disposed.
            }
            catch (ObjectDisposedException)
            {
            }
            lock (clients)
                clients.Remove(client);
        }

        protected abstract void Serve(NetworkStream stream, int sessionId);

        public void Dispose()
        {
            listener.Stop();
            lock (clients)
            {
                foreach (var client in clients)
                    client.Close();
                clients.Clear();
            }
        }
    }

    /// <summary>
    /// Raw SCPI over a socket: one message a line, each response a line.
    /// </summary>
    public class Socket488Server : Ieee488Server
    {
        public Socket488Server(ScpiParser parser, int port, int maxMessageSize, bool remoteAccess)
            : base(parser, port, maxMessageSize, remoteAccess)
        {
        }

        protected virtual string Welcome => null;

        protected override void Serve(NetworkStream stream, int sessionId)
        {
            var reader = new StreamReader(stream, Encoding.ASCII);
            var writer = new StreamWriter(stream, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" };
            if (Welcome != null)
                writer.WriteLine(Welcome);
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                if (line.Length > MaxMessageSize)
                    return;
                var response = Parser.Process(line, sessionId);
                if (response != null)
                    writer.WriteLine(response);
            }
        }
    }

    /// <summary>
    /// SCPI over telnet: a welcome line, then one message a line as over the socket.
    /// </summary>
    public class Telnet488Server : Socket488Server
    {
        public Telnet488Server(ScpiParser parser, string welcome, int port, int maxBufferSize, bool remoteAccess)
            : base(parser, port, maxBufferSize, remoteAccess)
        {
            Welcome = welcome;
        }

        protected override string Welcome { get; }
    }

    /// <summary>
    /// The synchronous channel of HiSLIP (IVI-6.1): Initialize gets the session id back; a message
    /// comes in Data messages closed by a DataEnd, and the response goes back as one DataEnd with
    /// the same message id.
    /// </summary>
    public class HISlip488Server : Ieee488Server
    {
        private const byte Initialize = 0, InitializeResponse = 1, Data = 6, DataEnd = 7;
        private const byte AsyncInitialize = 17, AsyncInitializeResponse = 18;
        private const ushort ProtocolVersion = 0x0100;

        public HISlip488Server(ScpiParser parser, string deviceName, int port, int maxMessageSize, bool remoteAccess)
            : base(parser, port, maxMessageSize, remoteAccess)
        {
        }

        protected override void Serve(NetworkStream stream, int sessionId)
        {
            var message = new MemoryStream();
            while (ReadMessage(stream, out var type, out var parameter, out var payload, MaxMessageSize))
            {
                switch (type)
                {
                    case Initialize:
                        WriteMessage(stream, InitializeResponse, (uint)(ProtocolVersion << 16 | (ushort)sessionId), new byte[0]);
                        break;
                    case AsyncInitialize:
                        WriteMessage(stream, AsyncInitializeResponse, 0, new byte[0]);
                        break;
                    case Data:
                    case DataEnd:
                        message.Write(payload, 0, payload.Length);
                        if (type == Data)
                            break;
                        var response = Parser.Process(Encoding.ASCII.GetString(message.ToArray()).TrimEnd('\n', '\r'), sessionId);
                        message.SetLength(0);
                        if (response != null)
                            WriteMessage(stream, DataEnd, parameter, Encoding.ASCII.GetBytes(response + "\n"));
                        break;
                }
            }
        }

        /// <summary>
        /// Reads one message: "HS", type, control code, 32-bit parameter and 64-bit payload length,
        /// big-endian, then the payload. False at the end of the stream or past the size limit.
        /// </summary>
        private static bool ReadMessage(Stream stream, out byte type, out uint parameter, out byte[] payload, int maxSize)
        {
            type = 0;
            parameter = 0;
            payload = null;
            var header = new byte[16];
            if (!ReadAll(stream, header) || header[0] != 'H' || header[1] != 'S')
                return false;
            type = header[2];
            parameter = (uint)(header[4] << 24 | header[5] << 16 | header[6] << 8 | header[7]);
            long length = 0;
            for (int i = 8; i < 16; i++)
                length = length << 8 | header[i];
            if (length > maxSize)
                return false;
            payload = new byte[length];
            return ReadAll(stream, payload);
        }

        private static void WriteMessage(Stream stream, byte type, uint parameter, byte[] payload)
        {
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

        private static bool ReadAll(Stream stream, byte[] buffer)
        {
            int read = 0;
            while (read < buffer.Length)
            {
                var count = stream.Read(buffer, read, buffer.Length - read);
                if (count == 0)
                    return false;
                read += count;
            }
            return true;
        }
    }
}
