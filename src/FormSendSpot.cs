// TCP Klient for Sending a spot to a DxCloster

using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Net.Sockets;

// WWFF Spot System for DxCloster

namespace CS_WWFF_Log_DB_02_04_2016
{
    public partial class FormSendSpot : Form
    {
        /// <summary>
        /// While this static flag is true, each timer tick returns at once, so nothing is read from
        /// the cluster or added to the list.
        /// </summary>
        public static bool updating = false;

        #region Vars

        string conCall = "";

        #endregion

        #region Vars Defools
        /// <summary>
        /// Byte count and decoded text of the most recent read in timer1_Tick; both are overwritten
        /// on every read that finds data.
        /// </summary>
        int bRec = 0;
        string receivedText = "";
        #endregion

        /// <summary>
        /// The socket is created here so that DxCloster is never null before Shown replaces it with
        /// a connected one.
        /// </summary>
        public FormSendSpot()
        {
            InitializeComponent();
            // Mono registers a menu shortcut only when an item that already has one is added, so
            // the hidden Ctrl+S item is added again.
            menuStrip1.Items.Remove(shortCutToolStripMenuItem);
            menuStrip1.Items.Add(shortCutToolStripMenuItem);

            DxCloster = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.IP);
        }

        /// <summary>
        /// Stores the window size and position under the current user's registry hive, where
        /// GetRegKeyWindow reads them back on the next Load. Creating and then reopening the parent
        /// key with write access makes it exist on first use. Any failure while writing values is
        /// ignored, and both keys are closed afterwards.
        /// </summary>
        private void SetRegKeyWindow()
        {
            Microsoft.Win32.RegistryKey key;
            Microsoft.Win32.RegistryKey skey;
            key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\ixvivel");
            key.Close();
            key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\ixvivel", true);
            skey = key.CreateSubKey("CS_WWFF_Log_DB_02_04_2016" + "FormSendSpot");
            try
            {
                skey.SetValue("Height", Height);
                skey.SetValue("Left", Left);
                skey.SetValue("Top", Top);
                skey.SetValue("Widt", Width);
                skey.SetValue("WindowState", WindowState);
            }
            catch (Exception)
            { }
            skey.Close();
            key.Close();
        }

        /// <summary>
        /// If the key does not exist, key is null, and the first GetValue throws; the catch then
        /// leaves the designer geometry in place. A missing value fails the int unboxing the same
        /// way, so only the values assigned before the failure take effect.
        /// </summary>
        private void GetRegKeyWindow()
        {
            string basekey = @"Software\ixvivel\" + "CS_WWFF_Log_DB_02_04_2016" + "FormSendSpot";
            Microsoft.Win32.RegistryKey key;
            key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(basekey, true);
            try
            {
                // A negative stored Top skips the restore completely, so Height, Left and Width
                // keep their designer values as well.
                if ((int)key.GetValue("Top") < 0)
                  return;
                
                  Height = (int)key.GetValue("Height");
                  Left = (int)key.GetValue("Left");
                  Top = (int)key.GetValue("Top");
                  Width = (int)key.GetValue("Widt");
            }
            catch (Exception)
            { }
            finally
            {
                key?.Close();
            }
        }

        private void FormSendSpot_Load(object sender, EventArgs e)
        {
            // Runs before the window is first shown, so the saved geometry is applied before it
            // appears.
            GetRegKeyWindow();
         }

        private void FormSendSpot_Shown(object sender, EventArgs e)
        {
            // The login below sends this call, so with an empty call the form connects to nothing
            // and the timer is never enabled.
            if (textBoxSpotterCall.Text == "")
            {
                MessageBox.Show("No Spotter Call!!!");
                return;
            }

            // Polling is stopped while the old socket is torn down and the new one connects, so a
            // tick never sees a half-replaced socket.
            timer1.Enabled = false;
            try
            {
                if (DxCloster.Connected)
                {
                    DxCloster.Shutdown(SocketShutdown.Both);
                    DxCloster.Close();
                    DxCloster.Dispose();
                    stConInfo.Text = "DisConnected from All";

                }
                // A socket that never connected, or that the cluster dropped, is released too.
                DxCloster.Close();

                DxCloster = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.IP);
                // The setting WWFF_DXCLUSTER names the cluster's address; without it the address below stays.
                DxCloster.Connect(Environment.GetEnvironmentVariable("WWFF_DXCLUSTER") ?? "203.0.113.10", 7300);
                stConInfo.Text = "WWFF Spot ";
                // The first line sent after connecting is the spotter call followed by CR LF; the
                // cluster's replies arrive later through timer1_Tick.
                byte[] login = Encoding.UTF8.GetBytes(textBoxSpotterCall.Text + "\r\n");
                DxCloster.Send(login);
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }

            // The timer is re-enabled even when the connect failed; each tick then finds Connected
            // false and does nothing.
            timer1.Enabled = true;
        }

        /// <summary>
        /// Polling stops before the socket is closed, so a tick cannot touch it mid-close. The
        /// geometry is then saved, and a static flag on Form1 is set.
        /// </summary>
        private void FormSendSpot_FormClosing(object sender, FormClosingEventArgs e)
        {
            timer1.Enabled = false;

            if (DxCloster.Connected)
            {
                DxCloster.Shutdown(SocketShutdown.Both);
                DxCloster.Close();
                DxCloster.Dispose();
                stConInfo.Text = "DisConnected from All";

            }
            // A socket that never connected, or that the cluster dropped, is released too.
            DxCloster.Close();

            SetRegKeyWindow();
           Form1.telnetof = true;
        }

        /// <summary>
        /// Polls the socket once per tick without blocking. It reads only what has already arrived,
        /// shows it with BEL characters removed, and turns each "DX de" line into one list row. Any
        /// exception in a tick is discarded, and the timer is always re-enabled.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (updating) return;
            // Disabling the timer during processing keeps a second tick from starting while this
            // one is still running.
            timer1.Enabled = false;
            try
            {
                if (DxCloster.Connected)
                {
                    int available = DxCloster.Available;

                    if (available != 0)
                        StByte.Text = available.ToString();

                    if (available > 0)
                    {
                        bRec = 0;
                        // Only the available bytes are received, and only the bRec bytes received
                        // are decoded.
                        byte[] data = new byte[available + 1];
                        bRec = DxCloster.Receive(data, available, SocketFlags.None);
                        // Incoming bytes are decoded with the system default code page, whereas
                        // everything sent uses UTF-8.
                        receivedText = Encoding.Default.GetString(data, 0, bRec);

                        // Lines are split on CR alone. A spot line cut off at the end of one read
                        // is not joined to the rest of it in the next read, so it usually fails
                        // the length check.
                        string[] dxClusterLines = receivedText.Split("\r".ToArray());
                        // The whole read, not only spot lines, is appended to the raw view.
                        RiRecTelnet.AppendText(FilterString(receivedText, Convert.ToChar(7).ToString()));
                        foreach (string line in dxClusterLines)
                        {
                            if (line.IndexOf("DX de") >= 0)
                            {
                                string s=line.Trim();
                                s=FilterString(s, Convert.ToChar(7).ToString());
                                // Fixed column offsets for a spot line: spotter 5-13, frequency
                                // 15-23, call 25-34, remark 39-68, time 70-74. A line shorter than
                                // 75 characters is skipped, and the rest of this read is still read.
                                if (s.Length < 75) continue;
                                ListViewItem itm = new ListViewItem(s.Substring(70, 5).Trim());      //time
                                itm.SubItems.Add(s.Substring(25, 10).Trim());    //Call
                                itm.SubItems.Add(s.Substring(15, 9).Trim());     //14094.0 Freq
                                // The spotter column includes the colon that follows the call, so
                                // the colon is removed before trimming.
                                string spotter = s.Substring(5,9);
                                itm.SubItems.Add(spotter.Replace(":", "").Trim());    //spot by call
                                string remark= s.Substring(39, 30).Trim();    //remark
                                // Example: the remark "cq XXff-0001 cw" becomes the words CQ,
                                // XXFF-0001 and CW, and XXFF-0001 becomes the reference. If
                                // several words contain FF-, the last one wins.
                                string[] words = remark.ToUpper().Split(" ".ToArray());
                                string wwffRef = "";
                                foreach (string word in words)
                                    if (word.IndexOf("FF-") >= 0)
                                    {
                                        wwffRef = word.Trim();
                                    }

                                // With no reference found, a placeholder keeps the column filled
                                // so that the row still lines up.
                                if (wwffRef == "") wwffRef = "   -";
                                itm.SubItems.Add(wwffRef);                    //WWFF Ref
                                        itm.SubItems.Add(remark);      //Spot remarks 

                                // Because listView1 sorts descending, the new row is placed by its
                                // time text instead of being added at the end.
                                listView1.Items.Add(itm);
                            }
                        }
                    }
                }
            }
            catch (Exception )
            {
            }
          timer1.Enabled = true;

        }

        /// <summary>
        /// Removes every occurrence of each character in Filter. Each pass removes the first match
        /// of each filter character and steps i back, so the loop ends only after len+1 passes that
        /// find no match. An empty Filter returns s unchanged. Example: "14.244,0" with "." gives
        /// "14244,0".
        /// </summary>
        public static string FilterString(string s, string Filter)
        {
            int i = 0, f = 0, len = s.Length;
            while (i <= len)
            {
                for (f = 0; f < Filter.Length; f++)
                    if (s.IndexOf(Filter[f]) >= 0)
                    {
                        s = s.Remove(s.IndexOf(Filter[f]), 1);
                        len--;
                        i--;
                    }
                i++;
            }
            return s;
        }

        /// <summary>
        /// Builds a cluster dx command from the form fields. Only an empty frequency is rejected,
        /// so empty activator or reference fields are sent as they are. A send error is shown in
        /// the status bar rather than in a dialog.
        /// </summary>
        private void buSendSpot_Click(object sender, EventArgs e)
        {
            if (textBoxFreq.Text ==  "")
            {
                MessageBox.Show("Missing Freq");
                return;
            }

            // Example: activator CALL, frequency "14.244,0", and references XXFF and 0001. Dots
            // are removed and commas become dots, which gives "dx CALL 14244.0 XXFF-0001".
            string spotTekst = "dx " + textBoxActivator.Text + " " + (FilterString(textBoxFreq.Text, ".")).Replace(",",".") + " " + textBoxRef1.Text + "-" + textBoxRef2.Text;

            byte[] bytes = Encoding.UTF8.GetBytes(spotTekst + "\n\r");
            try
            {
                int sent = DxCloster.Send(bytes);
                stByteSendt.Text = sent.ToString();
            }
            catch (Exception e1)
            {
                stExsepCon.Text = e1.Message;
            }
        }
        private void buCloseWindow_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Enter (character 13) sends the box's whole text as one command. The input is cleared
        /// only if Send does not throw, so a failed line can be sent again.
        /// </summary>
        private void textBoxTelnetInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                string spotTekst = textBoxTelnetInput.Text;
                byte[] bytes = Encoding.UTF8.GetBytes(spotTekst + "\n\r");
                try
                {
                    int sent = DxCloster.Send(bytes);
                    stByteSendt.Text = sent.ToString();
                    textBoxTelnetInput.Clear();
                }
                catch (Exception e1)
                {
                    stExsepCon.Text = e1.Message;
                }
            }
        }
        /// <summary>
        /// Sends a fixed cluster command. Unlike the spot and keyboard senders, it checks Connected
        /// first and silently does nothing when disconnected.
        /// </summary>
        private void showFilterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DxCloster.Connected)
            {
                try
                {
                    string spotTekst = "show/filter";
                    byte[] bytes = Encoding.UTF8.GetBytes(spotTekst + "\n\r");
                    int sent = DxCloster.Send(bytes);
                    stByteSendt.Text = sent.ToString();
                }
                catch (Exception e1)
                {
                    stExsepCon.Text = e1.Message;
                }
            }
        }
        /// <summary>
        /// Same pattern as the handler above, with a different fixed command.
        /// </summary>
        private void setWWFFFilterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DxCloster.Connected)
            {
                try
                {
                    string spotTekst = "accept/spots 1";
                    byte[] bytes = Encoding.UTF8.GetBytes(spotTekst + "\n\r");
                    int sent = DxCloster.Send(bytes);
                    stByteSendt.Text = sent.ToString();
                }
                catch (Exception e1)
                {
                    stExsepCon.Text = e1.Message;
                }
            }
        }
        /// <summary>
        /// Same pattern again, with the command that clears the spot filters.
        /// </summary>
        private void clearAllFiltreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DxCloster.Connected)
            {
                try
                {
                    string spotTekst = "clear/spots";
                    byte[] bytes = Encoding.UTF8.GetBytes(spotTekst + "\n\r");
                    int sent = DxCloster.Send(bytes);
                    stByteSendt.Text = sent.ToString();
                }
                catch (Exception e1)
                {
                    stExsepCon.Text = e1.Message;
                }
            }
        }

        /// <summary>
        /// Reached through the hidden Ctrl+S item. It copies the spot fields into a second form,
        /// which opens its own connection when shown. This form's submit button is then disabled,
        /// but its connection stays open.
        /// </summary>
        private void shortCutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormSendSpot2 formSendSpot2 = new FormSendSpot2();
            formSendSpot2.textBoxSpotterCall.Text = textBoxSpotterCall.Text;
            formSendSpot2.textBoxActivator.Text = textBoxActivator.Text;
            formSendSpot2.textBoxRef1.Text = textBoxRef1.Text;
            formSendSpot2.textBoxRef2.Text = textBoxRef2.Text;
            formSendSpot2.comboBoxMode.Text = comboBoxMode.Text;
            formSendSpot2.textBoxFreq.Text = textBoxFreq.Text;
            // Shown connects, so the window is shown after its fields are set.
            formSendSpot2.Show();
            buSendSpot.Enabled = false;
        }


    }
}
