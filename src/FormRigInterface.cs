/*
 * Drives the radio link over serial port serialPort1. The user checks a transmitter type in the
 * Xmitter menu and then picks a port; cmbPortName_SelectedIndexChanged opens serialPort1 at that
 * type's baud rate and starts timer1. With elecraftToolStripMenuItem checked, text commands ending
 * in ';' go out through WSer, and each tick reads one ';'-terminated reply into ChkDataK3_KX3,
 * which updates the frequency box, the mode buttons and the band. With yaesuToolStripMenuItem
 * checked, five-byte binary commands are written, and the tick decodes the packed-decimal
 * frequency replies itself and asks for a new reading every tenth tick. Every path keeps the
 * shared st object and Form1's static fields current and hands st to
 * Form1.mce.DisplayClassEventArgs, while window bounds and the port name are kept in the registry
 * between runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using System.IO.Ports;
using Microsoft.Win32;
using System.Threading;
namespace CS_WWFF_Log_DB_02_04_2016
{
    public partial class FormRigInterface : Form

    {
        /// <summary>
        /// Raw bytes of one binary reply as read in timer1_Tick: five slots, the first four
        /// carrying the packed-decimal frequency and the fifth the mode code passed to updateMode.
        /// </summary>
        private UInt32[] buf = new UInt32[5];
        /// <summary>
        /// Copy of buf[0] to buf[3] that the decode loop walks, most significant byte first.
        /// </summary>
        private UInt32[] buf2 = new UInt32[4];
        /// <summary>
        /// Last band number matched by BandChk; it starts at 0, so the band reads "0M" until a
        /// frequency inside one of its ranges arrives.
        /// </summary>
        private int band;
        /// <summary>
        /// Set from the "OM;" reply in CheckComPortPlusTransiver; when it is still false after that
        /// probe, PollKX3PA also runs.
        /// </summary>
        bool k3On = false;
        /// <summary>
        /// Single shared object that the handlers update (freq, mode, band) and pass to
        /// Form1.mce.DisplayClassEventArgs; the same instance is reused for every update.
        /// </summary>
        private StnInfo2 st = new StnInfo2();
        /// <summary>
        /// Counts timer1 ticks while yaesuToolStripMenuItem is checked; at 10 it sends
        /// Yaesu.getfreq and resets to 0.
        /// </summary>
        int t1sec = 0;

        public FormRigInterface()
        {
            // Must run before the lines below, since it creates cmbPortName and attaches the
            // handler they move.
            InitializeComponent();
            // Mono's ToolStripComboBox does not pass on its combo box's clicks, so the port box
            // takes them from the combo box itself.
            cmbPortName.Click -= cmbPortName_Click;
            cmbPortName.ComboBox.Click += cmbPortName_Click;
        }
        /// <summary>
        /// Writes the window bounds, state and current port name under a per-form registry subkey.
        /// The CreateSubKey, Close, OpenSubKey sequence first makes sure the parent key exists and
        /// then reopens it writable so the child key can be created. The value names must match the
        /// ones GetRegKeyWindow reads, including "Widt".
        /// </summary>
        private void SetRegKeyWindow()
        {

            RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\ixvivel");
            key.Close();
            key = Registry.CurrentUser.OpenSubKey("Software\\ixvivel", true);
            RegistryKey key1 = key.CreateSubKey("FormRigInterface");

            try
            {
                key1.SetValue("Height", Height);
                key1.SetValue("Left", Left);
                key1.SetValue("Top", Top);
                key1.SetValue("Widt", Width);
                key1.SetValue("WindowState", WindowState);
                // Read back by GetRegKeyWindow when the window was closed minimized.
                key1.SetValue("Comport", serialPort1.PortName);
            }
            catch (Exception)
            {
                // A write failure only shows a message; both keys are still closed below.
                MessageBox.Show("Failed to write to CurrentUser/Software/ixvivel/FormRigInterface");
            }
            key1.Close();
            key.Close();
        }
        /// <summary>
        /// Restores size and position saved by SetRegKeyWindow. On a first run the subkey does not
        /// exist, key is null, and the resulting exception lands in the catch, so the designer size
        /// is kept and a message is shown.
        /// </summary>
        private void GetRegKeyWindow()
        {

            RegistryKey key;
            key = Registry.CurrentUser.OpenSubKey("Software\\ixvivel\\FormRigInterface", true);


            try
            {

                // A negative Top keeps the designer bounds; the port name is restored only in this
                // branch, and the port is not opened here, only named.
                if ((int)key.GetValue("Top") < 0)
                {
                    serialPort1.PortName = (string)key.GetValue("Comport");
                    return;
                }

                // The casts expect integers as stored by SetRegKeyWindow; a missing or differently
                // typed value throws into the catch, after any earlier assignments in this block
                // have already taken effect.
                Height = (int)key.GetValue("Height");
                Left = (int)key.GetValue("Left");
                Top = (int)key.GetValue("Top");
                Width = (int)key.GetValue("Widt");
            }
            catch (Exception)
            {
                MessageBox.Show("Failed to read the CurrentUser/Software/ixvivel/FormRigInterface");

            }
            finally
            {
                // The null-conditional covers the first-run case where the subkey was absent.
                key?.Close();
            }

        }
        private void FormRigInterface_Load(object sender, EventArgs e)
        {

            GetRegKeyWindow();
            // Static flag on Form1, set while this form is open and cleared again in
            // FormRigInterface_FormClosing.
            Form1.rigControlOn = true;
        }
        private void FormRigInterface_Shown(object sender, EventArgs e)

        {

        }

        private void FormRigInterface_FormClosing(object sender, FormClosingEventArgs e)
        {
            serialPort1.Close();
            // The port name saved here is the one the port had when it was closed on the line
            // above.
            SetRegKeyWindow();
            Form1.rigControlOn = false;

        }
        /// <summary>
        /// Refuses to list ports until a transmitter type is checked, because
        /// cmbPortName_SelectedIndexChanged takes the baud rate from that choice; otherwise it
        /// refills the list and drops it open.
        /// </summary>
        private void cmbPortName_Click(object sender, EventArgs e)
        {


            if (elecraftToolStripMenuItem.Checked != true && yaesuToolStripMenuItem.Checked != true)
            {
                MessageBox.Show("Please select Xmitter and then select Cat Port\rYaesu is 9600 baud and Eklecraft is 38400 baud!! ");
                xmiterToolStripMenuItem.ShowDropDown();

            }
            else
            {
                int num; string[] comPortsArr;
                // Sorts by the number after the first three characters, so COM3 comes before
                // COM10; names of three characters or fewer, or with a non-numeric tail, sort as 0
                // ahead of the rest.
                comPortsArr = SerialPort.GetPortNames().OrderBy(a => a.Length > 3 && int.TryParse(a.Substring(3), out num) ? num : 0).ToArray();

                cmbPortName.Items.Clear();
                cmbPortName.Items.AddRange(comPortsArr);
                cmbPortName.DroppedDown = true;

            }

        }
        /// <summary>
        /// Reopens serialPort1 on the chosen port at Elecraft.baud or at 9600, depending on which
        /// menu item is checked, shows the settings in the status bar and starts polling. With
        /// neither item checked the port reopens with its previous name and rate.
        /// </summary>
        private void cmbPortName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

                serialPort1.Close();

                if (elecraftToolStripMenuItem.Checked == true)
                {
                    serialPort1.PortName = cmbPortName.SelectedItem.ToString();
                    serialPort1.BaudRate = Elecraft.baud;
                }
                else if (yaesuToolStripMenuItem.Checked == true)
                {
                    serialPort1.PortName = cmbPortName.SelectedItem.ToString();
                    serialPort1.BaudRate = 9600;
                }


                // Open throws if the port is missing or in use; the catch shows the exception, and
                // timer1 is not started on that path.
                serialPort1.Open();
                comPort.Text = serialPort1.PortName + " Baud " + serialPort1.BaudRate.ToString();
                timer1.Enabled = true;
                if (elecraftToolStripMenuItem.Checked == true)
                {

                    // Only this path probes the radio; that method closes and reopens the port
                    // again at the same rate.
                    CheckComPortPlusTransiver();
                }

            }

            catch (Exception ex)
            {
                MessageBox.Show("Kommer fra cmbPortName_SelectedIndexChanged!! Serialporten er der måske ikke\r\r" + ex.ToString());
            }

        }
        /// <summary>
        /// Identifies the radio from its reply to "OM;" and then sends a batch of queries whose
        /// replies timer1_Tick picks up later. It runs on the UI thread, so no tick can read the
        /// port while the reply is being collected here.
        /// </summary>
        public void CheckComPortPlusTransiver()
        {
            string s = "";
            try
            {
                serialPort1.Close();
                serialPort1.BaudRate = Elecraft.baud;
                serialPort1.Open();
                comPort.Text = serialPort1.PortName + " Baud " + serialPort1.BaudRate.ToString();
                if (serialPort1.IsOpen)
                {
                    serialPort1.Write("OM;");
                }

                if (serialPort1.IsOpen)
                {
                    // Blocks byte by byte until ';'; with no reply, ReadByte throws after the 4000
                    // ms ReadTimeout and control goes to the catch.
                    while (true)
                    {
                        char c = (char)serialPort1.ReadByte();
                        if (c == ';') break;
                        s += c.ToString();
                    }
                    RiRec.AppendText(s + "\r");
                    // A reply matching neither pattern leaves k3On and both titles unchanged.
                    if (s.IndexOf("OM APXS") >= 0)
                    {

                        k3On = true;
                        grBoxRigCK3.Visible = true;
                        grBoxRigCK3.Dock = DockStyle.Fill;
                        Text = "WWFF Activation Log for IXVIVEL med Rig Controle K3---";
                    }
                    else if (s.IndexOf("OM A-F--") >= 0)
                    {
                        k3On = false;
                        grBoxRigCK3.Text = "RigControl KX3";
                        Text = "WWFF Activation Log for IXVIVEL med Rig Controle KX3---";
                    }
                    WSer("AI2;");
                    WSer("FA;");
                    WSer("MD;");
                    WSer("ML;");
                    WSer("MN136;");
                    WSer("MP;");
                    WSer("PC;");
                    WSer("KS;");
                    WSer("MN255;");
                    // Blocks the UI thread for one second before any of the '^' queries go out.
                    Thread.Sleep(1000);
                    if (k3On == false) PollKX3PA();

                }
                else RiRec.AppendText("SerialPort er ikke open!!!!\r");


            }
            catch (Exception ex)
            {
                int num; string[] comPortsArr;
                MessageBox.Show(serialPort1.PortName + " denne port er der måske ikke prøv at vælge en anden Kommer fra CheckComPortPlusTransiver\r\r" +  ex.ToString());
                timer1.Enabled = false;
                // Same numeric-suffix ordering as cmbPortName_Click, so the user can pick another
                // port straight away.
                comPortsArr = SerialPort.GetPortNames().OrderBy(a => a.Length > 3 && int.TryParse(a.Substring(3), out num) ? num : 0).ToArray();

                cmbPortName.Items.Clear();
                cmbPortName.Items.AddRange(comPortsArr);
                cmbPortName.DroppedDown = true;

            }

            // Runs after the catch as well, so polling restarts even when the probe failed.
            timer1.Enabled = true;
        }
        /// <summary>
        /// Queues queries whose replies start with '^', which ChkDataK3_KX3 strips before dispatch;
        /// each goes through WSer, so nothing is sent while the port is closed.
        /// </summary>
        private void PollKX3PA()
        {

            WSer("ML;");
            WSer("PC;");
            WSer("^TM;");
            WSer("^OP;");
            WSer("^PF;");
            WSer("^PI;");
            WSer("^PV;");
            WSer("^SW;");
            WSer("^SV;");


        }
        /// <summary>
        /// Tunes to the clicked CW preset. Worked example for the text "3.544,00": FilterString
        /// drops '.' and ',' to give 354400 tens of hertz, ToString("0000000000.0") yields
        /// "0000354400.0" with the culture's decimal separator, and removing that separator gives
        /// the 11-digit command "FA00003544000;". On the yaesuToolStripMenuItem path the same
        /// number becomes "00354400" for SetFreqYaesu. With neither item checked nothing is sent,
        /// but st is still published.
        /// </summary>
        private void toDivFrqCw_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            timer1.Enabled = false;

            if (elecraftToolStripMenuItem.Checked == true)
            {
                // ToString on the clicked menu item gives its Text, the preset label.
                double tensOfHertz = Convert.ToDouble(FilterString(e.ClickedItem.ToString(), ".,"));
                string str = tensOfHertz.ToString("0000000000.0");
                str = "FA" + FilterString(str, ".,") + ";";
                WSer(str);
                // The pauses space the commands apart and block the UI thread for 700 ms in total.
                Thread.Sleep(100);
                WSer("bw0050;");
                Thread.Sleep(500);
                WSer("ML;");
                Thread.Sleep(100);
               WSer("md3;");

                st.mode = "CW";
            }
            else if (yaesuToolStripMenuItem.Checked == true)
            {
                double tensOfHertz = Convert.ToDouble(FilterString(e.ClickedItem.ToString(), ".,"));
                string s = tensOfHertz.ToString("00000000");
                SetFreqYaesu(s);
                Thread.Sleep(200);
                st.mode = "CW";
                SetMode("cw");
            }


            // The frequency in st is not set here; it changes only when a later reply is decoded.
            Form1.mce.DisplayClassEventArgs(st);
            timer1.Enabled = true;

            return;
        }
        /// <summary>
        /// Expects at least eight ASCII digits, most significant first; a shorter string makes the
        /// frqChar indexing throw. Example: "00354400" packs into the bytes 0x00, 0x35, 0x44, 0x00,
        /// followed by 0x01.
        /// </summary>
        private void SetFreqYaesu(string fre)
        {
            // converted for yaesu to command: eight BCD digits followed by 0x01
            /*Command String               Action
            0 0 0 0 MM MM MM MM P1 CR  Set BD Frequency
            0 0 0 1 MM MM MM MM P1 CR  Set BD Clarifier Frequency
            0 0 0 2 MM MM MM MM P1 CR  Set BD Clarifier (Rx + Tx)
            0 0 0 3 MM MM MM MM CR     Read Frequency and Mode
            0 0 0 4 MM MM MM MM P1 CR  Set Memory Channel Mode
            0 0 0 5 MM MM MM MM P1 CR  Set Memory Tag String
             mm == hex frq  p1 == hex 01 at the end signals simplex
            */


            char[] frqChar = fre.ToCharArray();

            byte[] setfreq = new byte[5];
            uint[] number = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

            number[0] = frqChar[0];      // MSB
            number[1] = frqChar[1];
            number[2] = frqChar[2];
            number[3] = frqChar[3];
            number[4] = frqChar[4];
            number[5] = frqChar[5];
            number[6] = frqChar[6];
            number[7] = frqChar[7];      // LSB


            // Each call packs two neighbouring digits into one byte, with the first digit in the
            // upper nibble.
            setfreq[0] = ConvToBCD(number[0], number[1]);
            setfreq[1] = ConvToBCD(number[2], number[3]);
            setfreq[2] = ConvToBCD(number[4], number[5]);
            setfreq[3] = ConvToBCD(number[6], number[7]);
            setfreq[4] = 0x01;

            // Like WSer, writes only while the port is open.
            if (serialPort1.IsOpen)
                serialPort1.Write(setfreq, 0, 5);

        }
        /// <summary>
        /// Turns two ASCII digit characters into one packed-decimal byte: '3' (0x33) minus 0x30 is
        /// 3, shifted to 0x30, and '5' gives 5, so the result is 0x35. Only the second digit is
        /// masked to four bits, so non-digit input gives meaningless nibbles.
        /// </summary>
        private byte ConvToBCD(uint b, uint b1)
        {
            uint HexByte = ((b - 0x30) << 4);
            uint LSB = ((b1 - 0x30) & 0x0F);
            uint HexByteBCD = (HexByte | LSB);

            return (byte)HexByteBCD;
        }
        /// <summary>
        /// Of these fields, only baud is read in the shown code; it sets the rate on the
        /// text-command path.
        /// </summary>
        private class Elecraft
        {
            public static int baud = 38400;
            public static int freq = 3510;
            public static string mode = string.Empty;
            public static string band = string.Empty;
        }
        private class Icom
        {
            public static int baud = 38400;
            public static int freq = 3510;
            public static string mode = string.Empty;
            public static string band = string.Empty;
        }
        private class Kenwood
        {
            public static int baud = 38400;
            public static int freq = 3510;
            public static string mode = string.Empty;
            public static string band = string.Empty;
        }
        /// <summary>
        /// Fixed five-byte commands, written whole by SetMode and timer1_Tick; they are shared
        /// static arrays, so changing an element changes every later send.
        /// </summary>
        private class Yaesu
        {
            public static byte[] getfreq = { 0x00, 0x00, 0x00, 0x00, 0x03 };
            public static byte[] setmodeUSB = { 0x01, 0x00, 0x00, 0x00, 0x07 };
            public static byte[] setmodeLSB = { 0x00, 0x00, 0x00, 0x00, 0x07 };
            public static byte[] setmodeDigi = { 0x0A, 0x00, 0x00, 0x00, 0x07 };
            public static byte[] setmodeCW = { 0x02, 0x00, 0x00, 0x00, 0x07 };

        }
        /// <summary>
        /// Accepts only the four lowercase keys below, and any other string sends nothing. Unlike
        /// WSer, a failing Write here is not caught and propagates to the calling handler.
        /// </summary>
        private void SetMode(string mode)
        {

            // Like WSer, writes only while the port is open.
            if (!serialPort1.IsOpen) return;
            switch (mode)
            {
                case "cw": serialPort1.Write(Yaesu.setmodeCW, 0, 5); break;
                case "usb": serialPort1.Write(Yaesu.setmodeUSB, 0, 5); break;
                case "lsb": serialPort1.Write(Yaesu.setmodeLSB, 0, 5); break;
                case "digi": serialPort1.Write(Yaesu.setmodeDigi, 0, 5); break;
            }

        }

        /// <summary>
        /// Sends a text command only while the port is open and drops it without notice otherwise.
        /// On a write failure it stops polling, clears both buffers and closes the port, so the
        /// user must pick a port again to resume.
        /// </summary>
        public void WSer(string s)
        {
            try
            {
                if (serialPort1.IsOpen)
                    serialPort1.Write(s);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                timer1.Enabled = false;
                serialPort1.DiscardOutBuffer();
                serialPort1.DiscardInBuffer();
                MessageBox.Show("Kommer fra WSer!! \r\rDer er nok ingen port der er open\r\rPrøv en anden SerialPort!!!");
                serialPort1.Close();

            }
            return;
        }
        /// <summary>
        /// Removes every occurrence of each character in Filter. Each outer pass removes at most
        /// one of each, but j minus len rises by exactly one per pass, giving s.Length+1 passes,
        /// enough for any count. Example: FilterString("FA00014074000", "FA;") gives "00014074000";
        /// the same letters would also be stripped from anywhere else in the string.
        /// </summary>
        public string FilterString(string s, string Filter)
        {

            int j = 0;
            int filterIndex = 0;
            int len = s.Length;
            while (j <= len)
            {
                filterIndex = 0;
                while (filterIndex < Filter.Length)
                {

                    if (s.IndexOf(Filter[filterIndex]) >= 0)
                    {
                        s = s.Remove(s.IndexOf(Filter[filterIndex]), 1);
                        --len;
                        j--;
                    }
                    ++filterIndex;


                }
                ++j;

            }

            return s;
        }

        /// <summary>
        /// True when, after trimming, every character is a decimal digit or '.'; dots may appear
        /// anywhere and any number of times, and an empty or blank string gives true.
        /// </summary>
        public bool IsStrNum2(string s)
        {


            s = s.Trim();
            foreach (char c in s)
            {
                if (c == '.')
                    continue;
                if (!Char.IsDigit(c))
                    return false;
            }

            return true;
        }
        /// <summary>
        /// Same as IsStrNum2, except that Char.IsNumber also accepts other Unicode numeric
        /// characters, such as superscript digits and fractions.
        /// </summary>
        public bool IsStrNum(string s)
        {


            s = s.Trim();
            foreach (char c in s)
            {
                if (c == '.')
                    continue;
                if (!Char.IsNumber(c))
                    return false;
            }

            return true;
        }
        /// <summary>
        /// There is no trimming here, so a space makes the result false; an empty string gives
        /// true.
        /// </summary>
        public bool IsStrAlfa(string s)
        {

            foreach (char c in s)
            {
                if (!Char.IsLetter(c))
                    return false;
            }

            return true;
        }
        public void DispFrq(string s)
        {
            CultureInfo cul;

            string s_Frequency = FilterString(s, "FA;").Trim().TrimStart("0".ToCharArray());
            double n_Frequency = Convert.ToDouble(s_Frequency);
            n_Frequency = n_Frequency / 1000;

            cul = CultureInfo.CreateSpecificCulture("es-ES");

        }
        /// <summary>
        /// Same tuning path as toDivFrqCw_DropDownItemClicked, but with a different bandwidth
        /// command and a sideband chosen from the frequency.
        /// </summary>
        private void toSSBFreq_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            timer1.Enabled = false;

            if (elecraftToolStripMenuItem.Checked == true)
            {
                double tensOfHertz = Convert.ToDouble(FilterString(e.ClickedItem.ToString(), ".,"));
                string str = tensOfHertz.ToString("0000000000.0");
                str = "FA" + FilterString(str, ".,") + ";";
                WSer(str);
                Thread.Sleep(100);
                WSer("bw0240;");
                Thread.Sleep(500);
                // These ranges, in tens of hertz, are 7.050–7.200 MHz and 3.570–3.800 MHz. Those
                // get LSB (MD1) and all others get USB (MD2). Of the
                // presets, 3.744 and 7.144 get LSB, and 14.144 and above get USB.
                if ((tensOfHertz > 705000) && (tensOfHertz < 720000) || (tensOfHertz > 357000) && (tensOfHertz < 380000))
                {

                    WSer("MD1;");
                    st.mode = "SSB";
                }
                else
                {
                    st.mode = "SSB";
                    WSer("MD2;");
                }

                st.mode = "SSB";
            }
            else if (yaesuToolStripMenuItem.Checked == true)
            {
                double tensOfHertz = Convert.ToDouble(FilterString(e.ClickedItem.ToString(), ".,"));
                string s = tensOfHertz.ToString("00000000");
                SetFreqYaesu(s);
                Thread.Sleep(200);
                // Same sideband ranges as the branch above, applied through SetMode.
                if ((tensOfHertz > 705000) && (tensOfHertz < 720000) || (tensOfHertz > 357000) && (tensOfHertz < 380000))
                {
                    SetMode("lsb");
                    st.mode = "SSB";
                }
                else
                {
                    st.mode = "SSB";
                    SetMode("usb");
                }

            }

            Form1.mce.DisplayClassEventArgs(st);
            timer1.Enabled = true;

            return;
        }

        /// <summary>
        /// Polls the port once per tick. timer1 is disabled on entry and re-enabled on the normal
        /// exits, so a slow read or a message box cannot start another tick. With Interval left at
        /// its default of 100 ms, the Yaesu.getfreq request goes out about once per second.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {

            string s = "";
            char c;
            timer1.Enabled = false;
            double hertz = 0;
            if (serialPort1.IsOpen && serialPort1.BytesToRead > 0 && elecraftToolStripMenuItem.Checked == true)
            {
                try
                {
                    // Reads one reply up to its ';' per tick, and further queued replies
                    // wait for the following ticks. Each ReadByte can block up to the 4000 ms
                    // ReadTimeout, and a timeout throws into the catch below.
                    while (true)
                    {
                        c = (char)serialPort1.ReadByte();
                        if (c == ';') break;
                        s += c.ToString();


                    };

                    ChkDataK3_KX3(s);
                    s = "";


                }
                catch (Exception ex)
                {
                    // This exit leaves the timer off, so polling stops until a port is selected
                    // again.
                    timer1.Enabled = false;
                    MessageBox.Show(ex.ToString() + "\r\r\rKommer fra Timer, Der er nok ingen forbindelse til din SerialPort\r\rPrøv en ande Port!!");
                    return;
                }
            }

            else if (serialPort1.IsOpen && serialPort1.BytesToRead > 0 && yaesuToolStripMenuItem.Checked == true)
            {
                int i = 0;
                int frq = 0;

                if (serialPort1.IsOpen && serialPort1.BytesToRead > 0)
                {
                    int bytesLeft = serialPort1.BytesToRead;
                    while (bytesLeft != 0)
                    {
                        try
                        {
                            // Any exception during the read, including one from more than five
                            // queued bytes overflowing buf, ends the tick with polling restarted;
                            // bytes not yet read stay queued in the port.
                            buf[i++] = (byte)serialPort1.ReadByte();
                        }
                        catch (Exception)
                        {
                            timer1.Enabled = true;
                            return;
                        }

                        --bytesLeft;
                    }
                    buf2[0] = buf[0];
                    buf2[1] = buf[1];
                    buf2[2] = buf[2];
                    buf2[3] = buf[3];

                    // Each byte holds two decimal digits. Example: 0x00, 0x35, 0x44, 0x00 build 0,
                    // 35, 3544 and then 354400 tens of hertz.
                    foreach (UInt32 b in buf2)
                    {
                        byte highDigit = (byte)(b >> 4);
                        byte lowDigit = (byte)(b & 0xF);
                        frq = frq * 100;
                        frq = frq + (10 * highDigit);
                        frq = frq + lowDigit;


                    }
                    updateMode(buf[4].ToString());
                    string frqText = frq.ToString();

                    try
                    {
                         // Formats tens of hertz like the preset texts: "354400" becomes "3544,00"
                         // and then "3.544,00". Fewer than five digits make Insert throw, and the
                         // tick then ends without touching the display.
                         frqText = frqText.Insert(frqText.Length - 2, ",");
                         frqText = frqText.Insert(frqText.Length - 6, ".");

                    }
                    catch (Exception)
                    {
                        timer1.Enabled = true;
                        return;
                    }
                    txBoxFrqDispK3.Text = frqText;
                    st.freq = frqText;
                    // Keeps the text up to one digit past the comma, so "3.544,00" gives
                    // "3.544,0".
                    Form1.RigFreq = txBoxFrqDispK3.Text.Substring(0, txBoxFrqDispK3.Text.IndexOf(",") + 2);
                    Form1.mce.DisplayClassEventArgs(st);
                    try
                    {
                        // Converts tens of hertz to hertz for BandChk: 354400 becomes 3544000,
                        // which falls in the 80 range.
                        hertz = Convert.ToDouble(frq.ToString()) * 10;
                    }
                    catch (Exception) { }


                    BandChk(hertz);
                }
            }
            // Runs on every tick, even when nothing was read, so the count and the request
            // continue while the radio is silent.
            if (yaesuToolStripMenuItem.Checked == true)
            {
                t1sec++;
                if (t1sec >= 10)
                { 

                    if (serialPort1.IsOpen)
                        serialPort1.Write(Yaesu.getfreq, 0, Yaesu.getfreq.Length);
                    t1sec = 0;
                }
            }

            timer1.Enabled = true;
            return;
        }
        /// <summary>
        /// Maps the mode code from buf[4], given as decimal text, to the logged mode and highlights
        /// one button: 0 marks LSB, 1 marks USB and 2 marks CW. Any other value changes nothing.
        /// </summary>
        private void updateMode(string s)
        {
            switch (s)
            {
                case "0":
                    {
                        Form1.mode = "SSB";
                        st.mode = "SSB";
                        buLSBK3.ForeColor = System.Drawing.Color.Red;
                        buUSBK3.ForeColor = System.Drawing.Color.Black;
                        buCWK3.ForeColor = System.Drawing.Color.Black;



                        break;
                    }
                case "1":
                    {
                        Form1.mode = "SSB";
                        st.mode = "SSB";
                        buUSBK3.ForeColor = System.Drawing.Color.Red;
                        buCWK3.ForeColor = System.Drawing.Color.Black;
                        buLSBK3.ForeColor = System.Drawing.Color.Black;


                        break;
                    }
                case "2":
                    {
                        Form1.mode = "CW";
                        st.mode = "CW";
                        buCWK3.ForeColor = System.Drawing.Color.Red;
                        buUSBK3.ForeColor = System.Drawing.Color.Black;
                        buLSBK3.ForeColor = System.Drawing.Color.Black;



                        break;
                    }
            }

        }

        /// <summary>
        /// Dispatches one reply, already stripped of its ';', on its first two characters. Among
        /// the cases, FA, IF and MD update the display, mode or band, and FW may send "BW;". After
        /// any reply longer than two characters, Form1.RigFreq is cut from the display text and st
        /// is published.
        /// </summary>
        public void ChkDataK3_KX3(string s)
        {

            CultureInfo cul;

            string RadioId = string.Empty;
            // Replies of two characters or fewer return here, without refreshing Form1.RigFreq or
            // raising the event.
            if (s.Length <= 2)
                return;

            // Amplifier replies start with '^' (see PollKX3PA), so removing it lets "^TM..." be
            // handled by the "TM" case.
            s = s.Replace("^", "");
            RadioId = s.Substring(0, 2);    // Radioid are always to the left. Frq String is #FA00014074000;
            switch (RadioId)
            {


                case "SV":
                    {

                        break;

                    }
                case "OP":
                    {
                        break;
                    }
                case "SW":
                    {


                        break;
                    }
                case "TM":
                    {

                        string my_string = s.Substring(3).TrimStart();
                        if (my_string.Length == 3)
                        {
                        }

                        break;
                    }
                case "PF":
                    {
                        if (s.Substring(3).TrimStart() != "000")
                        {
                        }

                        break;
                    }
                case "TB":
                    {


                        break;
                    }
                case "FA":
                    {

                        // Worked example: "FA00014074000" becomes "14074000" hertz, BandChk picks
                        // 20, and dividing by 1000 and formatting with the da-DK culture shows
                        // "14.074,000".
                        string s_Frequency = FilterString(s, "FA;").Trim().TrimStart("0".ToCharArray());
                        double n_Frequency = 0;
                        try
                        {
                            // A reply with no digits fails the conversion and leaves 0, so BandChk
                            // keeps the previous band and the display shows ",000".
                            n_Frequency = Convert.ToDouble(s_Frequency);
                        }
                        catch (Exception)
                        {
                        }
                        BandChk(n_Frequency);
                        n_Frequency = n_Frequency / 1000;

                        cul = CultureInfo.CreateSpecificCulture("da-DK");

                        txBoxFrqDispK3.Text = n_Frequency.ToString("##,###.000", cul);
                        st.freq = txBoxFrqDispK3.Text;

                        break;
                    }
                case "FB":
                    {

                        string s_Frequency = FilterString(s, "FB;").Trim().TrimStart("0".ToCharArray());
                        double n_Frequency = 0;
                        try
                        {
                            n_Frequency = Convert.ToDouble(s_Frequency);
                        }
                        catch (Exception)
                        {
                        }
                        n_Frequency = n_Frequency / 1000;
                        cul = CultureInfo.CreateSpecificCulture("da-DK");
                        break;
                    }

                case "ML":      // ML requestet from k3
                    {

                        break;
                    }
                case "AG":
                    {

                        string volume = s.Remove(0, 2);
                        try
                        {
                            if ((Convert.ToInt16(volume)) > 160)
                            {


                                break;
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Fra Tracker Bare AF > :\r" + ex.ToString());
                        }

                        break;
                    }
                case "CP":
                    {
                        break;
                    }
                case "CW":
                    {
                        string Speed = s.Remove(0, 2);
                        break;
                    }
                case "MP":
                    {
                        switch (s.Remove(0, 2))
                        {
                            case "001":
                                {

                                    break;
                                }
                            case "002":
                                {

                                    break;
                                }
                            case "003":
                                {

                                    break;
                                }
                            default: break;

                        }


                        break;
                    }
                case "FW":
                    {


                        // A filter reply of "0000" triggers a bandwidth query, and its BW reply is
                        // read on a later tick.
                        string filter = s.Remove(0, 2);

                        if (filter == "0000") WSer("BW;");

                        break;

                    }
                case "BW":
                    {


                        string Span = s.Remove(0, 2);

                        break;

                    }
                case "KS":
                    {


                        break;

                    }
                case "FT":
                    {

                        break;
                    }
                case "IF":
                    {
                        // Takes the 11 characters after "IF" as hertz and shows them the same way
                        // as the FA case, including the band check.
                        string s_IF = s.Substring(2, 11);
                        double n_IF = 0;
                        try
                        {
                            n_IF = Convert.ToDouble(s_IF);
                        }
                        catch (Exception)
                        {
                        }
                        BandChk(n_IF);
                        n_IF = n_IF / 1000;

                        cul = CultureInfo.CreateSpecificCulture("da-DK");

                        txBoxFrqDispK3.Text = n_IF.ToString("##,###.000", cul);
                        st.freq = txBoxFrqDispK3.Text;

                        // Reads the mode digit at index 29 of the reply, counted with the leading
                        // "IF"; its values map to the same buttons as MD1, MD2 and MD3.
                        switch (s[29].ToString())  // na K3 pos=28           
                        {

                            case "1":
                                {

                                    Form1.mode = "SSB";
                                    st.mode = "SSB";
                                    buLSBK3.ForeColor = System.Drawing.Color.Red;
                                    buUSBK3.ForeColor = System.Drawing.Color.Black;
                                    buCWK3.ForeColor = System.Drawing.Color.Black;

                                    break;
                                }
                            case "2":
                                {
                                    Form1.mode = "SSB";
                                    st.mode = "SSB";
                                    buUSBK3.ForeColor = System.Drawing.Color.Red;
                                    buCWK3.ForeColor = System.Drawing.Color.Black;
                                    buLSBK3.ForeColor = System.Drawing.Color.Black;

                                    break;
                                }
                            case "3":
                                {
                                    Form1.mode = "CW";
                                    st.mode = "CW";
                                    buCWK3.ForeColor = System.Drawing.Color.Red;
                                    buUSBK3.ForeColor = System.Drawing.Color.Black;
                                    buLSBK3.ForeColor = System.Drawing.Color.Black;

                                    break;
                                }

                            default: break;

                        }
                        string[] l = s.Split("  ".ToArray());
                        if (l[5].Substring(5, 1) == "1")
                        {

                        }
                        else
                        {
                        }
                        break;
                    }

                case "MD":
                    {
                        // Compares only the first three characters, so anything after the mode
                        // digit is ignored; only MD1 to MD3 change the mode or buttons.
                        switch (s.Substring(0, 3))
                        {

                            case "MD1":     // LSB
                                {
                                    buLSBK3.ForeColor = System.Drawing.Color.Red;
                                    buUSBK3.ForeColor = System.Drawing.Color.Black;
                                    buCWK3.ForeColor = System.Drawing.Color.Black;
                                    st.mode = "SSB";
                                    Form1.mode = "SSB";


                                    break;
                                }
                            case "MD2":     // USB
                                {
                                    buUSBK3.ForeColor = System.Drawing.Color.Red;
                                    buCWK3.ForeColor = System.Drawing.Color.Black;
                                    buLSBK3.ForeColor = System.Drawing.Color.Black;
                                    Form1.mode = "SSB";
                                    st.mode = "SSB";
                                    break;
                                }
                            case "MD3":     // CW
                                {
                                    buCWK3.ForeColor = System.Drawing.Color.Red;
                                    buUSBK3.ForeColor = System.Drawing.Color.Black;
                                    buLSBK3.ForeColor = System.Drawing.Color.Black;
                                    Form1.mode = "CW";
                                    st.mode = "CW";
                                    break;
                                }
                            case "MD4":     // USB-Dat
                                {
                                    break;
                                }
                            case "MD5":     // LSB-Dat
                                {
                                    break;
                                }
                            case "MD6":     // CW-Rev
                                {
                                    break;
                                }
                            case "MD7":     // Data
                                {
                                    break;
                                }
                            case "MD8":     // Data-Rev
                                {
                                    break;
                                }
                            case "MD9":     // USB-Dat2
                                {
                                    break;
                                }
                            case "3": break;
                            default: break;
                        }
                        break;
                    }

                default: break;
            }
            // Keeps the display text up to one digit past the comma, so "14.074,000" becomes
            // "14.074,0"; with no comma, IndexOf gives -1 and only the first character is kept.
            Form1.RigFreq = txBoxFrqDispK3.Text.Substring(0,txBoxFrqDispK3.Text.IndexOf(",")+2);
            Form1.mce.DisplayClassEventArgs(st);
        }
        /// <summary>
        /// Maps a frequency in hertz to a band number through exclusive ranges checked in order. A
        /// value on a boundary or outside every range, including 0, leaves band unchanged. Either
        /// way it writes band with an "M" suffix to Form1.band and st.band and publishes st, so
        /// each call raises the event; for example, 7074000 lies between 7000000 and 7200000 and
        /// gives "40M".
        /// </summary>
        public void BandChk(double val)
        {
            // first check if frq is legal:
            if (val < 2000000 && val > 1800000)
            {
                if (band != 160)
                {
                    band = 160;

                }
            }
            else  if (val < 3800000 && val > 3500000 )
            {
                if (band != 80)
                {
                    band=80;
                }
            }

            else if (val < 5450000 && val > 5325000)
            {
                if (band != 60)
                {
                    band = 60;
                }
            }
            else if (val < 7200000 && val > 7000000)
            {
                if (band != 40)
                {
                    band = 40;
                }
            }
            else if (val < 10150000 && val > 10100000)
            {
                if (band != 30)
                {
                    band = 30;
                }
            }
            else if (val < 14350000 && val > 14000000)
            {
                if (band != 20)
                {
                    band = 20;
                }
            }
            else if (val < 18168000 && val > 18068000)
            {
                if (band != 17)
                {
                    band = 17;
                }
            }
            else if (val < 21350000 && val > 21000000)
            {
                if (band != 15)
                {
                    band = 15;
                }
            }
            else if (val < 24990000 && val > 24890000)
            {
                if (band != 12)
                {
                    band = 12;
                }
            }
            else if (val < 30000000 && val > 28000000)
            {
                if (band != 10)
                {
                    band = 10;
                }
            }
            else if (val < 55000000 && val > 50000000)
            {
                if (band != 6)
                {
                    band = 6;
                }
            }

            Form1.band = band.ToString() + "M";
            st.band = band.ToString() + "M";
            Form1.mce.DisplayClassEventArgs(st);
        }
        /// <summary>
        /// Toggles TopMost, using the menu item's red text as the on state.
        /// </summary>
        private void iFrontToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (iFrontToolStripMenuItem.ForeColor != System.Drawing.Color.Red)
            {
                TopMost = true;
                iFrontToolStripMenuItem.ForeColor = System.Drawing.Color.Red;

            }
            else
            {
                iFrontToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
                TopMost = false;
            }
        }

        private void buCq_Click(object sender, EventArgs e)
        {




        }

        /// <summary>
        /// The two items are kept mutually exclusive; the new choice reaches the port only at the
        /// next cmbPortName_SelectedIndexChanged, which sets the baud rate.
        /// </summary>
        private void elecraftToolStripMenuItem_Click(object sender, EventArgs e)
        {


            yaesuToolStripMenuItem.Checked = false;
            elecraftToolStripMenuItem.Checked = true;

        }

        private void yaesuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            elecraftToolStripMenuItem.Checked = false;
            yaesuToolStripMenuItem.Checked = true;
        }

        /// <summary>
        /// Sends the CW mode command for the checked type. st.mode is set and published even when
        /// no type is checked or the port is closed, without waiting for the radio's reply.
        /// </summary>
        private void buCWK3_Click(object sender, EventArgs e)
        {
            if (elecraftToolStripMenuItem.Checked == true)
                WSer("MD3;");
            else if (yaesuToolStripMenuItem.Checked == true)
                SetMode("cw");
            st.mode = "CW";
            Form1.mce.DisplayClassEventArgs(st);
        }

        /// <summary>
        /// Same pattern as buCWK3_Click, with the USB command and "SSB" logged.
        /// </summary>
        private void buUSBK3_Click(object sender, EventArgs e)
        {
            if (elecraftToolStripMenuItem.Checked == true)
                WSer("MD2;");
            else if (yaesuToolStripMenuItem.Checked == true)
                SetMode("usb");
            st.mode = "SSB";
            Form1.mce.DisplayClassEventArgs(st);
        }

        /// <summary>
        /// Same pattern as buCWK3_Click, with the LSB command and "SSB" logged.
        /// </summary>
        private void buLSBK3_Click(object sender, EventArgs e)
        {
            if (elecraftToolStripMenuItem.Checked == true)
                WSer("MD1;");
            else if (yaesuToolStripMenuItem.Checked == true)
                SetMode("lsb");
            st.mode = "SSB";
            Form1.mce.DisplayClassEventArgs(st);
        }






    }
}
