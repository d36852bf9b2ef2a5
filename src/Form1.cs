using System;
using System.Windows.Forms;

namespace CS_WWFF_Log_DB_02_04_2016
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// True while no spot window is open; FormSendSpot sets it back on closing.
        /// </summary>
        public static bool telnetof = true;
        /// <summary>
        /// FormRigInterface sets it on Load and clears it on closing.
        /// </summary>
        public static bool rigControlOn = false;
        public static string mode = string.Empty;
        public static string band = string.Empty;
        public static string RigFreq = string.Empty;
        public static MyClassEvent mce = new MyClassEvent();

        public Form1()
        {
            InitializeComponent();
            mce.ClassEvent += mce_ClassEvent;
        }

        private void mce_ClassEvent(object sender, StnInfo2 e)
        {
            stFreq.Text = e.freq;
            stBand.Text = e.band;
            stMode.Text = e.mode;
        }

        private void rigInterfaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (rigControlOn)
                return;

            FormRigInterface formRigInterface = new FormRigInterface();
            formRigInterface.Show();
        }

        private void sendSpotToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (telnetof == false)
                return;

            telnetof = false;
            // The fields are filled before Show, because the spot window connects in its Shown
            // handler.
            FormSendSpot formSendSpot = new FormSendSpot();
            formSendSpot.textBoxSpotterCall.Text = textBoxOwnCall.Text;
            formSendSpot.textBoxActivator.Text = textBoxCall.Text;
            formSendSpot.textBoxFreq.Text = RigFreq;
            formSendSpot.comboBoxMode.Text = mode;
            formSendSpot.Show();
        }

        private void searchCallToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormSearchCall formSearchCall = new FormSearchCall();
            formSearchCall.ShowDialog();
            textBoxCall.Text = formSearchCall.textBoxSearch.Text.ToUpper();
        }
    }
}
