using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace CS_WWFF_Log_DB_02_04_2016.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void Start_runs_Form1_which_shows_the_station_the_rig_window_publishes()
        {
            Ui.Run(() =>
            {
                string shown = null;
                Ui.Later(() =>
                {
                    Form1 main = Application.OpenForms.OfType<Form1>().Single();
                    FormRigInterface rig = new FormRigInterface();
                    rig.ChkDataK3_KX3("FA00014074000");
                    shown = string.Join(" ", new[] { "stFreq", "stBand" }.Select(n => Ui.Get<ToolStripStatusLabel>(main, n).Text));
                    main.Close();
                });
                typeof(Form1).Assembly.EntryPoint.Invoke(null, null);
                Assert.Equal("14.074,000 20M", shown);
            });
        }

        [Fact]
        public void Rig_Interface_opens_one_rig_window_at_a_time()
        {
            Ui.Run(() =>
            {
                Form1 main = new Form1();
                main.Show();
                ToolStripMenuItem item = Ui.Get<ToolStripMenuItem>(main, "rigInterfaceToolStripMenuItem");
                item.PerformClick();
                item.PerformClick();
                Assert.Single(Application.OpenForms.OfType<FormRigInterface>());
                Assert.True(Form1.rigControlOn);
                Application.OpenForms.OfType<FormRigInterface>().Single().Close();
                Assert.False(Form1.rigControlOn);
            });
        }

        [Fact]
        public void Send_Spot_fills_one_spot_window_from_the_main_window_and_the_rig()
        {
            Ui.Run(() =>
            {
                using (Cluster cluster = new Cluster())
                {
                    Form1 main = new Form1();
                    main.Show();
                    Ui.Get<TextBox>(main, "textBoxOwnCall").Text = "OZ1ABC";
                    Ui.Get<TextBox>(main, "textBoxCall").Text = "DL1ABC";
                    Form1.RigFreq = "7.024,0";
                    Form1.mode = "CW";
                    Form1.telnetof = true;
                    ToolStripMenuItem item = Ui.Get<ToolStripMenuItem>(main, "sendSpotToolStripMenuItem");
                    item.PerformClick();
                    item.PerformClick();

                    FormSendSpot spot = Application.OpenForms.OfType<FormSendSpot>().Single();
                    Assert.False(Form1.telnetof);
                    Assert.Equal(new[] { "OZ1ABC", "DL1ABC", "7.024,0", "CW" },
                        new[] { spot.textBoxSpotterCall.Text, spot.textBoxActivator.Text, spot.textBoxFreq.Text, spot.comboBoxMode.Text });
                    Assert.Equal("OZ1ABC\r\n", Cluster.Read(cluster.Accept(), "\r\n"));
                    spot.Close();
                    Assert.True(Form1.telnetof);
                }
            });
        }

        [Fact]
        public void Search_Call_puts_the_call_typed_in_the_dialog_into_the_call_field()
        {
            Ui.Run(() =>
            {
                Form1 main = new Form1();
                main.Show();
                Ui.Later(() =>
                {
                    FormSearchCall search = Application.OpenForms.OfType<FormSearchCall>().Single();
                    search.textBoxSearch.Text = "oz1abc";
                    search.Close();
                });
                Ui.Get<ToolStripMenuItem>(main, "searchCallToolStripMenuItem").PerformClick();
                Assert.Equal("OZ1ABC", Ui.Get<TextBox>(main, "textBoxCall").Text);
            });
        }

        [Fact]
        public void Search_Call_closes_on_Enter_and_keeps_its_place()
        {
            Ui.Run(() =>
            {
                Registry.CurrentUser.DeleteSubKeyTree(@"Software\ixvivel\CS_WWFF_Log_DB_02_04_2016_search", false);
                FormSearchCall search = new FormSearchCall();
                search.Show();
                search.Location = new System.Drawing.Point(123, 45);
                Ui.Call(search, "textBoxSearch_KeyPress", search.textBoxSearch, new KeyPressEventArgs('a'));
                Assert.True(search.Visible);
                Ui.Call(search, "textBoxSearch_KeyPress", search.textBoxSearch, new KeyPressEventArgs('\r'));
                Assert.False(search.Visible);

                FormSearchCall again = new FormSearchCall();
                again.Show();
                Assert.Equal(new System.Drawing.Point(123, 45), again.Location);
                Assert.Equal(CharacterCasing.Upper, again.textBoxSearch.CharacterCasing);
            });
        }
    }
}
