/*
 * Tests the spot window against a Cluster socket that the test accepts. Each test runs on Ui's
 * single UI thread, shows a window with a spotter call, accepts the connection it opens and checks
 * the login line before doing anything else. Text goes to the window through Cluster.Send and
 * comes back through Cluster.Read up to a given terminator. Controls are reached by their private
 * field names through Ui.Get, and handlers are invoked with Ui.Call. Message boxes never block a
 * test, because Ui closes them and keeps their text in Ui.Boxes.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace CS_WWFF_Log_DB_02_04_2016.Tests
{
    public class SendSpotTests
    {
        /// <summary>A spot window filled and shown as Form1 does, and the cluster's end of its connection.</summary>
        static FormSendSpot Connect(Cluster cluster, out Socket peer)
        {
            FormSendSpot spot = new FormSendSpot();
            spot.textBoxSpotterCall.Text = "OZ1ABC";
            spot.Show();
            // Showing the window is what opens the connection, so the accept happens only after
            // Show, and the first thing read must be the spotter call ended by CR LF.
            peer = cluster.Accept();
            Assert.Equal("OZ1ABC\r\n", Cluster.Read(peer, "\r\n"));
            return spot;
        }

        /// <summary>Runs body on a spot window connected to the test's cluster, with the cluster's end of the connection.</summary>
        static void Connected(Action<Cluster, FormSendSpot, Socket> body)
        {
            Ui.Run(() =>
            {
                // Disposing the cluster at the end of the body runs before Ui.Run closes the
                // leftover forms.
                using (Cluster cluster = new Cluster())
                {
                    Socket peer;
                    FormSendSpot spot = Connect(cluster, out peer);
                    body(cluster, spot, peer);
                }
            });
        }

        static T Get<T>(FormSendSpot spot, string name) { return Ui.Get<T>(spot, name); }

        /// <summary>A cluster spot line in the columns the spot window reads.</summary>
        static string SpotLine(string spotter, string freq, string call, string remark, string time)
        {
            // Worked example: "DX de DL2XYZ:" is padded to 15 characters and "7024.0" is
            // right-aligned in characters 15 to 23. After one space the call fills 25 to 38, the
            // remark fills 39 to 68, and after another space the time starts at 70.
            return ("DX de " + spotter + ":").PadRight(15) + freq.PadLeft(9) + " " + call.PadRight(14) + remark.PadRight(30) + " " + time;
        }

        static string[] Row(FormSendSpot spot, string call)
        {
            // Column 1 holds the call, and Single throws if no row or more than one row has that
            // call.
            ListViewItem row = Get<ListView>(spot, "listView1").Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == call);
            return row.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text).ToArray();
        }

        [Fact]
        public void On_showing_it_logs_in_with_the_spotter_call_and_without_one_does_not_connect()
        {
            Ui.Run(() =>
            {
                using (Cluster cluster = new Cluster())
                {
                    new FormSendSpot().Show();
                    // With no spotter call, showing the window only raises this box and leaves no
                    // connection waiting at the cluster.
                    Assert.Equal(new[] { "No Spotter Call!!!" }, Ui.Boxes);
                    Assert.False(cluster.Pending);

                    Socket peer;
                    FormSendSpot spot = Connect(cluster, out peer);
                    Assert.Equal("WWFF Spot ", Get<ToolStripStatusLabel>(spot, "stConInfo").Text);
                }
            });
        }

        [Fact]
        public void Received_text_is_shown_and_each_spot_line_becomes_a_row()
        {
            Connected((cluster, spot, peer) =>
            {
                // The greeting carries a bell character and is followed by one spot line, all in a
                // single send.
                Cluster.Send(peer, "Hello OZ1ABC\a\r\n" + SpotLine("DL2XYZ", "7024.0", "DL1ABC", "qrv xyff-0001 dlff-0123 cw", "1234Z") + "\r\n");
                Assert.True(Ui.Pump(() => Get<ListView>(spot, "listView1").Items.Count == 1));
                // Expected columns are time, call, frequency, spotter, reference and remark. The
                // reference is dlff-0123 upper-cased, even though xyff-0001 comes earlier in the
                // remark.
                Assert.Equal(new[] { "1234Z", "DL1ABC", "7024.0", "DL2XYZ", "DLFF-0123", "qrv xyff-0001 dlff-0123 cw" }, Row(spot, "DL1ABC"));
                // The bell is not in the shown text, and the greeting line ends in a lone CR.
                Assert.StartsWith("Hello OZ1ABC\r", Get<RichTextBox>(spot, "RiRecTelnet").Text);
            });
        }

        [Fact]
        public void Spot_lines_without_a_reference_get_a_dash_and_a_short_line_is_skipped()
        {
            Connected((cluster, spot, peer) =>
            {
                // Three lines separated by LF CR. The middle one ends right after the frequency,
                // too short to hold the columns SpotLine lays out.
                Cluster.Send(peer, SpotLine("DL2XYZ", "14094.5", "OZ9XX", "tnx qso", "0815Z") + "\n\rDX de SHORT: 7024.0\r\n" + SpotLine("DL2XYZ", "7024.0", "OZ8XX", "ozff-0001", "0816Z") + "\r\n");
                Assert.True(Ui.Pump(() => Get<ListView>(spot, "listView1").Items.Count > 0));
                // Waits a further 300 ms so that any row arriving late would be counted too.
                Ui.Pump(() => false, 300);
                Assert.Equal(2, Get<ListView>(spot, "listView1").Items.Count);
                // Without a reference the column holds three spaces and a dash.
                Assert.Equal(new[] { "0815Z", "OZ9XX", "14094.5", "DL2XYZ", "   -", "tnx qso" }, Row(spot, "OZ9XX"));
            });
        }

        [Fact]
        public void Submit_Spot_sends_the_spot_with_the_frequency_in_kHz_and_wants_a_frequency()
        {
            Connected((cluster, spot, peer) =>
            {
                // With an empty frequency the click only raises the box and sends nothing.
                Get<Button>(spot, "buSendSpot").PerformClick();
                Assert.Equal(new[] { "Missing Freq" }, Ui.Boxes);

                spot.textBoxActivator.Text = "DL1ABC";
                // Worked example: "14.094,5" goes out as "14094.5", the kHz value with a dot as
                // the decimal mark. Likewise "7.144,0" becomes "7144.0" in the Ctrl+S test.
                spot.textBoxFreq.Text = "14.094,5";
                spot.textBoxRef1.Text = "DLFF";
                spot.textBoxRef2.Text = "0123";
                Get<Button>(spot, "buSendSpot").PerformClick();
                Assert.Equal("dx DL1ABC 14094.5 DLFF-0123\n\r", Cluster.Read(peer, "\n\r"));
                // The count matches the bytes of the line just read: 3 + 6 + 1 + 7 + 1 + 9 for the
                // text plus 2 for LF CR gives 29.
                Assert.Equal("29", Get<ToolStripStatusLabel>(spot, "stByteSendt").Text);
            });
        }

        [Fact]
        public void Enter_sends_the_typed_line_and_clears_the_box()
        {
            Connected((cluster, spot, peer) =>
            {
                TextBox input = Get<TextBox>(spot, "textBoxTelnetInput");
                input.Text = "sh/dx 5";
                // Any key other than Enter leaves the box as it is and sends nothing.
                Ui.Call(spot, "textBoxTelnetInput_KeyPress", input, new KeyPressEventArgs('5'));
                Assert.Equal("sh/dx 5", input.Text);
                Ui.Call(spot, "textBoxTelnetInput_KeyPress", input, new KeyPressEventArgs('\r'));
                Assert.Equal("sh/dx 5\n\r", Cluster.Read(peer, "\n\r"));
                Assert.Equal("", input.Text);
            });
        }

        [Fact]
        public void Without_a_connection_Submit_and_Enter_show_the_error_and_send_nothing()
        {
            Ui.Run(() =>
            {
                FormSendSpot spot = new FormSendSpot();
                spot.Show();
                ToolStripStatusLabel error = Get<ToolStripStatusLabel>(spot, "stExsepCon");
                spot.textBoxFreq.Text = "7.024,0";
                Get<Button>(spot, "buSendSpot").PerformClick();
                // With no connection, the click must leave the error label reading something other
                // than exCon.
                Assert.NotEqual("exCon", error.Text);

                // The label is blanked so the next assertion shows that Enter wrote to it.
                error.Text = "";
                TextBox input = Get<TextBox>(spot, "textBoxTelnetInput");
                input.Text = "sh/dx 5";
                Ui.Call(spot, "textBoxTelnetInput_KeyPress", input, new KeyPressEventArgs('\r'));
                Assert.NotEqual("", error.Text);
                Assert.Equal("sh/dx 5", input.Text);
                // The box keeps the text and the byte count label still reads bsendt.
                Assert.Equal("bsendt", Get<ToolStripStatusLabel>(spot, "stByteSendt").Text);
            });
        }

        [Fact]
        public void Filter_menu_sends_the_filter_commands()
        {
            Connected((cluster, spot, peer) =>
            {
                foreach (string item in new[] { "showFilterToolStripMenuItem", "setWWFFFilterToolStripMenuItem", "clearAllFiltreToolStripMenuItem" })
                    Get<ToolStripMenuItem>(spot, item).PerformClick();
                // The three menu items send their commands in click order, each ended by LF CR, so
                // the read runs up to the last one.
                Assert.Equal("show/filter\n\raccept/spots 1\n\rclear/spots\n\r", Cluster.Read(peer, "clear/spots\n\r"));
            });
        }

        [Fact]
        public void Close_Window_disconnects_keeps_the_place_and_frees_Send_Spot()
        {
            Connected((cluster, spot, peer) =>
            {
                // Cleared first, so the assertion below shows that closing the window sets it.
                Form1.telnetof = false;
                spot.Location = new Point(150, 90);
                Get<Button>(spot, "buCloseWindow").PerformClick();
                // A zero-byte Receive means the window shut its end of the connection.
                Assert.Equal(0, peer.Receive(new byte[16]));
                Assert.True(Form1.telnetof);

                // A fresh window must open where the closed one stood.
                spot = Connect(cluster, out peer);
                Assert.Equal(new Point(150, 90), spot.Location);
            });
        }

        [Fact]
        public void Ctrl_S_opens_a_second_spot_window_that_logs_in_and_submits()
        {
            Connected((cluster, spot, peer) =>
            {
                spot.textBoxActivator.Text = "DL1ABC";
                spot.textBoxRef1.Text = "DLFF";
                spot.textBoxRef2.Text = "0123";
                spot.comboBoxMode.Text = "SSB";
                spot.textBoxFreq.Text = "7.144,0";
                // 0x100 is the Windows WM_KEYDOWN message, aimed at the first window's handle.
                Message key = Message.Create(spot.Handle, 0x100, (System.IntPtr)(int)Keys.S, System.IntPtr.Zero);
                // Lets ToolStripManager treat Ctrl+S as a menu shortcut, the way a real key press
                // would reach it.
                Ui.Call(typeof(ToolStripManager), "ProcessCmdKey", key, Keys.Control | Keys.S);

                FormSendSpot2 second = Application.OpenForms.OfType<FormSendSpot2>().Single();
                Socket peer2 = cluster.Accept();
                Assert.Equal("OZ1ABC\r\n", Cluster.Read(peer2, "\r\n"));
                // While the second window is open, the first window's Send Spot button is
                // disabled.
                Assert.False(Get<Button>(spot, "buSendSpot").Enabled);
                // The second window takes over the mode, and the send below shows that the
                // activator, frequency and reference carry over as well.
                Assert.Equal("SSB", second.comboBoxMode.Text);
                Get<Button>(second, "buSendSpot").PerformClick();
                Assert.Equal("dx DL1ABC 7144.0 DLFF-0123\n\r", Cluster.Read(peer2, "\n\r"));
            });
        }
    }
}
