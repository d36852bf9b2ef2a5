using System;

namespace CS_WWFF_Log_DB_02_04_2016
{
    /// <summary>
    /// The station as the rig window last read it, handed to Form1 through Form1.mce.
    /// </summary>
    public class StnInfo2 : EventArgs
    {
        public string freq = string.Empty;
        public string mode = string.Empty;
        public string band = string.Empty;
    }
}
