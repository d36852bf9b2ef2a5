using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace CS_WWFF_Log_DB_02_04_2016.Tests
{
    /// <summary>
    /// The test's DX cluster: a listener on 127.0.0.1:7300, where the setting WWFF_DXCLUSTER
    /// points the spot window.
    /// </summary>
    sealed class Cluster : IDisposable
    {
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 7300);

        public Cluster()
        {
            Environment.SetEnvironmentVariable("WWFF_DXCLUSTER", "127.0.0.1");
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Start();
        }

        public bool Pending { get { return listener.Pending(); } }

        public Socket Accept()
        {
            for (int i = 0; i < 150 && !listener.Pending(); i++) Thread.Sleep(20);
            if (!listener.Pending()) throw new TimeoutException("no connection to the cluster");
            Socket peer = listener.AcceptSocket();
            peer.ReceiveTimeout = 3000;
            return peer;
        }

        /// <summary>Reads from the peer until the text received ends with end.</summary>
        public static string Read(Socket peer, string end)
        {
            StringBuilder s = new StringBuilder();
            byte[] b = new byte[256];
            while (!s.ToString().EndsWith(end))
            {
                int n = peer.Receive(b);
                if (n == 0) break;
                s.Append(Encoding.UTF8.GetString(b, 0, n));
            }
            return s.ToString();
        }

        public static void Send(Socket peer, string text) { peer.Send(Encoding.UTF8.GetBytes(text)); }

        public void Dispose() { listener.Stop(); }
    }
}
