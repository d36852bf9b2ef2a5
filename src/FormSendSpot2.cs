namespace CS_WWFF_Log_DB_02_04_2016
{
    /// <summary>
    /// The second spot window that FormSendSpot's Ctrl+S item opens. It has all of FormSendSpot's
    /// fields and behaviour.
    /// </summary>
    public partial class FormSendSpot2 : FormSendSpot
    {
        public FormSendSpot2()
        {
            InitializeComponent();
        }
    }
}
