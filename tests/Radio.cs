using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace CS_WWFF_Log_DB_02_04_2016.Tests
{
    /// <summary>
    /// The test's end of a socat pty pair: the rig window opens Port, which its port list shows,
    /// and the test plays the radio on the other end.
    /// </summary>
    sealed class Radio : IDisposable
    {
        public const string Port = "/dev/ttyUSB-wwff-test";
        readonly Process socat;
        public readonly SerialPort Line;

        public Radio()
        {
            File.Delete(Port);
            File.Delete(Port + "-radio");
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + Port + " pty,raw,echo=0,link=" + Port + "-radio") { UseShellExecute = false });
            for (int i = 0; i < 100 && !(File.Exists(Port) && File.Exists(Port + "-radio")); i++) Thread.Sleep(20);
            Line = new SerialPort(Port + "-radio") { ReadTimeout = 3000 };
            Line.Open();
        }

        /// <summary>Reads the next n Elecraft commands, each with its ';'.</summary>
        public string Commands(int n)
        {
            StringBuilder s = new StringBuilder();
            for (int i = 0; i < n; i++) s.Append(Line.ReadTo(";")).Append(';');
            return s.ToString();
        }

        /// <summary>Reads the next Yaesu frame as hex bytes, such as "00 70 24 00 01".</summary>
        public string Frame()
        {
            byte[] b = new byte[5];
            for (int n = 0; n < 5; ) n += Line.Read(b, n, 5 - n);
            return BitConverter.ToString(b).Replace("-", " ");
        }

        public void Send(string s) { Line.Write(s); }

        public void Send(params byte[] b) { Line.Write(b, 0, b.Length); }

        public void Dispose()
        {
            Line.Close();
            socat.Kill();
            socat.WaitForExit();
            File.Delete(Port);
            File.Delete(Port + "-radio");
        }
    }
}
