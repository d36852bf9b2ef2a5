using System;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace CS_WWFF_Log_DB_02_04_2016.Tests
{
    public class RigInterfaceTests
    {
        const string StartUp = "AI2;FA;MD;ML;MN136;MP;PC;KS;MN255;";

        static FormRigInterface Open(string make)
        {
            FormRigInterface rig = new FormRigInterface();
            rig.Show();
            if (make != null) Item(rig, make + "ToolStripMenuItem").PerformClick();
            return rig;
        }

        static ToolStripMenuItem Item(FormRigInterface rig, string name) { return Ui.Get<ToolStripMenuItem>(rig, name); }

        static T Get<T>(FormRigInterface rig, string name) { return Ui.Get<T>(rig, name); }

        /// <summary>Lists the ports and picks the radio's; an Elecraft is answered "OM" with om.</summary>
        static void PickPort(FormRigInterface rig, Radio radio, string om = null)
        {
            ToolStripComboBox box = Get<ToolStripComboBox>(rig, "cmbPortName");
            Ui.Call(box.ComboBox, "OnClick", EventArgs.Empty);
            Task<string> check = Task.Run(() => om == null ? "" : radio.Commands(1));
            if (om != null) check.ContinueWith(t => radio.Send(om));
            box.SelectedItem = Radio.Port;
            Assert.Equal(om == null ? "" : "OM;", check.Result);
        }

        /// <summary>A rig window of that make on the radio's port, its start-up done.</summary>
        static FormRigInterface Connected(string make, Radio radio)
        {
            FormRigInterface rig = Open(make);
            PickPort(rig, radio, make == "elecraft" ? "OM APXS-------;" : null);
            if (make == "elecraft") Assert.Equal(StartUp, radio.Commands(9));
            return rig;
        }

        static void Click(FormRigInterface rig, string preset)
        {
            ToolStripMenuItem item = Get<ToolStripDropDownButton>(rig, "toDivFrqCw").DropDownItems.Cast<ToolStripMenuItem>()
                .Concat(Get<ToolStripDropDownButton>(rig, "toSSBFreq").DropDownItems.OfType<ToolStripMenuItem>())
                .First(i => i.Text == preset);
            item.PerformClick();
        }

        [Fact]
        public void Xmitter_menu_checks_one_make_at_a_time()
        {
            Ui.Run(() =>
            {
                FormRigInterface rig = Open("elecraft");
                Assert.Equal(new[] { true, false }, new[] { Item(rig, "elecraftToolStripMenuItem").Checked, Item(rig, "yaesuToolStripMenuItem").Checked });
                Item(rig, "yaesuToolStripMenuItem").PerformClick();
                Assert.Equal(new[] { false, true }, new[] { Item(rig, "elecraftToolStripMenuItem").Checked, Item(rig, "yaesuToolStripMenuItem").Checked });
            });
        }

        [Fact]
        public void CAT_port_asks_for_a_make_then_lists_the_ports_and_opens_the_one_picked()
        {
            Ui.Run(() =>
            {
                using (Radio radio = new Radio())
                {
                    FormRigInterface rig = Open(null);
                    ToolStripComboBox box = Get<ToolStripComboBox>(rig, "cmbPortName");
                    Ui.Call(box.ComboBox, "OnClick", EventArgs.Empty);
                    Assert.Contains(Ui.Boxes, b => b.StartsWith("Please select Xmitter"));
                    Assert.True(Item(rig, "xmiterToolStripMenuItem").DropDown.Visible);
                    Assert.Empty(box.Items);

                    Item(rig, "yaesuToolStripMenuItem").PerformClick();
                    PickPort(rig, radio);
                    Assert.True(rig.serialPort1.IsOpen);
                    Assert.Equal(Radio.Port + " Baud 9600", Get<ToolStripStatusLabel>(rig, "comPort").Text);
                }
            });
        }

        [Fact]
        public void Elecraft_check_tells_a_K3_from_a_KX3_and_sends_the_start_up_commands()
        {
            Ui.Run(() =>
            {
                using (Radio radio = new Radio())
                {
                    FormRigInterface k3 = Connected("elecraft", radio);
                    Assert.EndsWith("Rig Controle K3---", k3.Text);
                    Assert.Equal("RigControl", Get<GroupBox>(k3, "grBoxRigCK3").Text);
                    Assert.Equal(Radio.Port + " Baud 38400", Get<ToolStripStatusLabel>(k3, "comPort").Text);
                    k3.Close();

                    FormRigInterface kx3 = Open("elecraft");
                    PickPort(kx3, radio, "OM A-F-------;");
                    Assert.Equal(StartUp + "ML;PC;^TM;^OP;^PF;^PI;^PV;^SW;^SV;", radio.Commands(18));
                    Assert.EndsWith("Rig Controle KX3---", kx3.Text);
                    Assert.Equal("RigControl KX3", Get<GroupBox>(kx3, "grBoxRigCK3").Text);
                }
            });
        }

        [Fact]
        public void Live_readout_shows_the_Elecraft_reports_in_the_rig_and_main_windows()
        {
            Ui.Run(() =>
            {
                using (Radio radio = new Radio())
                {
                    Form1 main = new Form1();
                    main.Show();
                    FormRigInterface rig = Connected("elecraft", radio);
                    radio.Send("FA00007024000;MD3;");
                    Assert.True(Ui.Pump(() => Get<Button>(rig, "buCWK3").ForeColor == Color.Red));
                    Assert.Equal("7.024,000", rig.txBoxFrqDispK3.Text);
                    Assert.Equal(new[] { "7.024,0", "40M", "CW" }, new[] { Form1.RigFreq, Form1.band, Form1.mode });
                    Assert.Equal("7.024,000 40M CW", string.Join(" ", new[] { "stFreq", "stBand", "stMode" }.Select(n => Ui.Get<ToolStripStatusLabel>(main, n).Text)));
                }
            });
        }

        [Fact]
        public void Yaesu_is_polled_and_its_BCD_reply_decoded_a_short_reading_dropped()
        {
            Ui.Run(() =>
            {
                using (Radio radio = new Radio())
                {
                    FormRigInterface rig = Connected("yaesu", radio);
                    Assert.True(Ui.Pump(() => radio.Line.BytesToRead >= 5));
                    Assert.Equal("00 00 00 00 03", radio.Frame());
                    radio.Send(0x01, 0x40, 0x74, 0x00, 0x01);
                    Assert.True(Ui.Pump(() => rig.txBoxFrqDispK3.Text != ""));
                    Assert.Equal("14.074,00", rig.txBoxFrqDispK3.Text);
                    Assert.Equal(new[] { "14.074,0", "20M", "SSB" }, new[] { Form1.RigFreq, Form1.band, Form1.mode });
                    Assert.Equal(Color.Red, Get<Button>(rig, "buUSBK3").ForeColor);

                    // 100 Hz has too few digits to format and is dropped; an unknown mode code
                    // changes nothing, and polling goes on.
                    Assert.True(Ui.Pump(() => radio.Line.BytesToRead >= 5));
                    Assert.Equal("00 00 00 00 03", radio.Frame());
                    radio.Send(0x00, 0x00, 0x01, 0x00, 0x0A);
                    Assert.True(Ui.Pump(() => radio.Line.BytesToRead >= 5));
                    Assert.Equal("14.074,00", rig.txBoxFrqDispK3.Text);
                    Assert.Equal(Color.Red, Get<Button>(rig, "buUSBK3").ForeColor);
                }
            });
        }

        [Fact]
        public void An_Elecraft_reply_that_cannot_be_read_stops_polling_with_a_message()
        {
            Ui.Run(() =>
            {
                using (Radio radio = new Radio())
                {
                    FormRigInterface rig = Connected("elecraft", radio);
                    radio.Send("IF00007024000;FA00014074000;");
                    Assert.True(Ui.Pump(() => Ui.Boxes.Any(b => b.Contains("Kommer fra Timer"))));
                    Ui.Pump(() => false, 500);
                    Assert.Equal("7.024,000", rig.txBoxFrqDispK3.Text);
                }
            });
        }

        [Fact]
        public void FF_CW_presets_tune_the_radio_and_set_CW()
        {
            Ui.Run(() =>
            {
                using (Radio radio = new Radio())
                {
                    FormRigInterface rig = Connected("elecraft", radio);
                    Click(rig, "7.024,00");
                    Assert.Equal("FA00007024000;bw0050;ML;md3;", radio.Commands(4));
                    rig.Close();

                    rig = Connected("yaesu", radio);
                    Click(rig, "21.044,00");
                    Assert.Equal("02 10 44 00 01", radio.Frame());
                    Assert.Equal("02 00 00 00 07", radio.Frame());
                    Assert.Equal("CW", Get<StnInfo2>(rig, "st").mode);
                    rig.Close();

                    // Before a port is picked, a Yaesu preset writes nothing and polling goes on.
                    rig = Open("yaesu");
                    Click(rig, "7.024,00");
                    Assert.True(Get<System.Windows.Forms.Timer>(rig, "timer1").Enabled);
                }
            });
        }

        [Fact]
        public void FF_SSB_presets_take_LSB_in_the_80_and_40_m_ranges_and_USB_above()
        {
            Ui.Run(() =>
            {
                using (Radio radio = new Radio())
                {
                    FormRigInterface rig = Connected("elecraft", radio);
                    Click(rig, "7.144,00");
                    Click(rig, "14.144,00");
                    Assert.Equal("FA00007144000;bw0240;MD1;FA00014144000;bw0240;MD2;", radio.Commands(6));
                    rig.Close();

                    rig = Connected("yaesu", radio);
                    Click(rig, "3.744,00");
                    Click(rig, "28.444,00");
                    Assert.Equal(new[] { "00 37 44 00 01", "00 00 00 00 07", "02 84 44 00 01", "01 00 00 00 07" },
                        Enumerable.Range(0, 4).Select(i => radio.Frame()));
                    Assert.Equal("SSB", Get<StnInfo2>(rig, "st").mode);
                }
            });
        }

        [Fact]
        public void Mode_buttons_set_the_mode_on_the_radio()
        {
            Ui.Run(() =>
            {
                using (Radio radio = new Radio())
                {
                    foreach (string make in new[] { "elecraft", "yaesu" })
                    {
                        FormRigInterface rig = Connected(make, radio);
                        Get<Button>(rig, "buLSBK3").PerformClick();
                        Get<Button>(rig, "buUSBK3").PerformClick();
                        Get<Button>(rig, "buCWK3").PerformClick();
                        Assert.Equal("CW", Get<StnInfo2>(rig, "st").mode);
                        if (make == "elecraft")
                            Assert.Equal("MD1;MD2;MD3;", radio.Commands(3));
                        else
                            Assert.Equal(new[] { "00 00 00 00 07", "01 00 00 00 07", "02 00 00 00 07" }, Enumerable.Range(0, 3).Select(i => radio.Frame()));
                        rig.Close();
                    }
                }
            });
        }

        [Fact]
        public void I_Front_toggles_topmost_with_a_red_menu_text()
        {
            Ui.Run(() =>
            {
                FormRigInterface rig = Open(null);
                ToolStripMenuItem front = Item(rig, "iFrontToolStripMenuItem");
                front.PerformClick();
                Assert.True(rig.TopMost);
                Assert.Equal(Color.Red, front.ForeColor);
                front.PerformClick();
                Assert.False(rig.TopMost);
                Assert.Equal(Color.Black, front.ForeColor);
            });
        }

        [Fact]
        public void Window_place_is_saved_on_closing_and_restored_on_opening()
        {
            Ui.Run(() =>
            {
                Registry.CurrentUser.DeleteSubKeyTree(@"Software\ixvivel\FormRigInterface", false);
                FormRigInterface rig = Open(null);
                Assert.Contains(Ui.Boxes, b => b.StartsWith("Failed to read"));
                rig.Location = new Point(210, 160);
                rig.Close();

                Ui.Boxes.Clear();
                rig = Open(null);
                Assert.Equal(new Point(210, 160), rig.Location);
                Assert.Empty(Ui.Boxes);
            });
        }

        [Fact]
        public void Elecraft_replies_set_frequency_band_and_mode_and_short_ones_are_ignored()
        {
            Ui.Run(() =>
            {
                FormRigInterface rig = new FormRigInterface();
                rig.ChkDataK3_KX3("IF00014074000     +000000 00020000001 ");
                Assert.Equal(new[] { "14.074,000", "14.074,0", "20M", "SSB" }, new[] { rig.txBoxFrqDispK3.Text, Form1.RigFreq, Form1.band, Form1.mode });
                Assert.Equal(Color.Red, Get<Button>(rig, "buUSBK3").ForeColor);

                rig.ChkDataK3_KX3("MD1");
                Assert.Equal(Color.Red, Get<Button>(rig, "buLSBK3").ForeColor);
                rig.ChkDataK3_KX3("^MD3");
                Assert.Equal("CW", Form1.mode);
                rig.ChkDataK3_KX3("MD");
                rig.ChkDataK3_KX3("FAxx");
                Assert.Equal(new[] { "CW", "20M" }, new[] { Form1.mode, Form1.band });
            });
        }

        [Fact]
        public void BandChk_bounds_are_exclusive_and_an_unknown_frequency_keeps_the_band()
        {
            Ui.Run(() =>
            {
                FormRigInterface rig = new FormRigInterface();
                Func<double, string> band = hz => { rig.BandChk(hz); return Form1.band; };
                Assert.Equal("0M", band(7000000));
                Assert.Equal("40M", band(7000001));
                Assert.Equal("40M", band(7200000));
                Assert.Equal("160M", band(1999999));
                Assert.Equal("60M", band(5400000));
                Assert.Equal("6M", band(54999999));
                Assert.Equal("6M", band(0));
            });
        }

        [Fact]
        public void FilterString_removes_every_filter_character()
        {
            FormRigInterface rig = new FormRigInterface();
            Assert.Equal("702400", rig.FilterString("7.024,00", ".,"));
            Assert.Equal("a", rig.FilterString("..a..", "."));
            Assert.Equal("", rig.FilterString("", "."));
            Assert.Equal("14094,5", FormSendSpot.FilterString("14.094,5", "."));
            Assert.Equal("DX de", FormSendSpot.FilterString("\aDX\a de\a", "\a"));
        }

        [Fact]
        public void IsStr_helpers_accept_digits_and_dots_or_letters_only()
        {
            FormRigInterface rig = new FormRigInterface();
            Assert.True(rig.IsStrNum2(" 14.074 "));
            Assert.False(rig.IsStrNum2("14,074"));
            Assert.True(rig.IsStrNum("\u00bd"));
            Assert.False(rig.IsStrNum2("\u00bd"));
            Assert.True(rig.IsStrAlfa("OZ"));
            Assert.False(rig.IsStrAlfa("OZ 1"));
            Assert.True(rig.IsStrAlfa(""));
        }
    }
}
