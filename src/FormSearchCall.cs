/*
 * A small call-sign search dialog that remembers its bounds in the current user's registry.
 * Loading restores the saved size and position, closing writes them back, and pressing Enter in
 * the text box closes the form. textBoxSearch is public, so the opener can read the typed text.
 */
using System;
using System.Windows.Forms;

namespace CS_WWFF_Log_DB_02_04_2016
{
    public partial class FormSearchCall : Form
    {
        public FormSearchCall()
        {
            InitializeComponent();
        }
        void SetRegKeyWindow()
        {
            // The parent key is created if absent, then reopened writable so the child key can be
            // created under it.
            Microsoft.Win32.RegistryKey rkc = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\ixvivel");            
            rkc.Close();
            rkc = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\ixvivel", true);
            Microsoft.Win32.RegistryKey  rk = rkc.CreateSubKey("CS_WWFF_Log_DB_02_04_2016_search");           

            // A failure while writing values is ignored, so both keys are still closed afterwards.
            try
            {
                rk.SetValue("Height", Height);
                rk.SetValue("Left", Left);
                rk.SetValue("Top", Top);
                rk.SetValue("Widt", Width);
                rk.SetValue("WindowState", WindowState);                
            }
            catch (Exception)
            {
            }
            rk.Close();
            rkc.Close();
        }
       
        void GetRegKeyWindow()
        {            
            Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\ixvivel\\CS_WWFF_Log_DB_02_04_2016_search", true);            
            // With no saved key, rk is null; the resulting exception is caught and the designer
            // bounds stay.
            try
            {
                // A negative saved Top skips restoring, so off-screen positions are not reapplied.
                if ((int)rk.GetValue("Top") < 0) return;
                this.Height = (int)rk.GetValue("Height");
                this.Left = (int)rk.GetValue("Left");
                this.Top = (int)rk.GetValue("Top");
                this.Width = (int)rk.GetValue("Widt");
            }
            catch (Exception)
            {
            }
            finally
            {
                rk?.Close();
            }
        }

        private void FormSearchCall_Load(object sender, EventArgs e)
        {
            GetRegKeyWindow();
        }

        private void FormSearchCall_FormClosing(object sender, FormClosingEventArgs e)
        {
            SetRegKeyWindow();
        }

        private void textBoxSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is the carriage return sent by Enter.
            if (e.KeyChar == 13)
            {
                Close();
            }
        }
    }
}
