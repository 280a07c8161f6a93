// Stand-in for the UHF RFID reader device, which these machines lack: it answers the frame protocol
// of RFIDReader.cs over TCP on 127.0.0.1, keeps the reader's settings and the tags of a tags file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using R2000Demo;

namespace ReaderStub
{
    public partial class Stub
    {
        private readonly TcpListener listener;
        private readonly string tagsFile;
        private NetworkStream client;
        private readonly object sendLock = new object();
        private volatile bool running;

        // Settings the reader was sent, by name; each Get answers from here.
        private readonly Dictionary<string, byte[]> store = new Dictionary<string, byte[]>();

        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        public static void Main(string[] args)
        {
            var stub = new Stub(args.Length > 0 ? int.Parse(args[0]) : 4001, args.Length > 1 ? args[1] : null);
            stub.Start();
            Console.WriteLine("reader stand-in listening on 127.0.0.1:" + stub.Port);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <param name="port">0 takes a free port</param>
        /// <param name="tagsFile">the tags in the field, or null for none</param>
        public Stub(int port, string tagsFile)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            this.tagsFile = tagsFile;
        }

        public void Start()
        {
            listener.Start();
            running = true;
            new Thread(AcceptLoop) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            running = false;
            listener.Stop();
            if (client != null) client.Close();
        }

        // One client at a time; the next is taken when it leaves.
        private void AcceptLoop()
        {
            while (running)
            {
                TcpClient c;
                try { c = listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                using (c)
                {
                    client = c.GetStream();
                    try { ReadFrames(client); }
                    catch (Exception) { }
                    client = null;
                }
            }
        }

        // AA addr lenHi lenLo cmd payload XOR 0D 0A, XOR over bytes 2 .. end of payload.
        private void ReadFrames(Stream s)
        {
            while (true)
            {
                int b = s.ReadByte();
                if (b < 0) return;
                if (b != 0xAA) continue;
                byte[] head = ReadExactly(s, 3);
                int len = (head[1] << 8) | head[2];
                if (len < 8) continue;
                byte[] rest = ReadExactly(s, len - 4);
                byte xor = (byte)(head[1] ^ head[2]);
                for (int i = 0; i < len - 7; i++) xor ^= rest[i];
                if (xor != rest[len - 7] || rest[len - 6] != 0x0D || rest[len - 5] != 0x0A) continue;
                address = head[0];
                Dispatch(rest[0], rest.Skip(1).Take(len - 8).ToArray());
            }
        }

        private static byte[] ReadExactly(Stream s, int n)
        {
            byte[] buf = new byte[n];
            for (int got = 0; got < n; )
            {
                int r = s.Read(buf, got, n - got);
                if (r <= 0) throw new EndOfStreamException();
                got += r;
            }
            return buf;
        }

        private byte address;

        // Each part answers the commands it knows; a command that none knows gets no answer.
        private void Dispatch(byte cmd, byte[] p)
        {
            lock (this)
            {
                var c = (ReaderCommand.Enum_Command)cmd;
                if (!HandleNetwork(c, p) && !HandleBus(c, p) && !HandleTags(c, p) && !HandleSensor(c, p) && !HandleReader(c, p))
                    Console.WriteLine("reader stand-in: no answer to command 0x" + cmd.ToString("X2"));
            }
        }

        /// <summary>Sends one frame with the given command byte (a reply is the request's + 1).</summary>
        public void Send(byte cmd, params byte[] payload)
        {
            int len = payload.Length + 8;
            byte[] f = new byte[len];
            f[0] = 0xAA;
            f[1] = address;
            f[2] = (byte)(len >> 8);
            f[3] = (byte)len;
            f[4] = cmd;
            Array.Copy(payload, 0, f, 5, payload.Length);
            byte xor = 0;
            for (int i = 2; i < len - 3; i++) xor ^= f[i];
            f[len - 3] = xor;
            f[len - 2] = 0x0D;
            f[len - 1] = 0x0A;
            lock (sendLock)
            {
                NetworkStream c = client;
                if (c != null) c.Write(f, 0, len);
            }
        }

        /// <summary>Answers a request with command + 1.</summary>
        private void Reply(ReaderCommand.Enum_Command cmd, params byte[] payload)
        {
            Send((byte)((byte)cmd + 1), payload);
        }

        private void Put(string key, byte[] value)
        {
            store[key] = value;
        }

        /// <summary>What was stored under key, or the given bytes when nothing was set.</summary>
        private byte[] Get(string key, params byte[] unset)
        {
            byte[] v;
            return store.TryGetValue(key, out v) ? v : unset;
        }

        private static byte[] Cat(params object[] parts)
        {
            var all = new List<byte>();
            foreach (object o in parts)
            {
                if (o is byte[]) all.AddRange((byte[])o);
                else all.Add(Convert.ToByte(o));
            }
            return all.ToArray();
        }
    }
}
