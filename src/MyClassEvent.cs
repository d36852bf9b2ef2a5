using System;

namespace CS_WWFF_Log_DB_02_04_2016
{
    /// <summary>
    /// The program's own event object: the rig window calls DisplayClassEventArgs after each
    /// change, and Form1 listens to ClassEvent to show the station.
    /// </summary>
    public class MyClassEvent
    {
        public event EventHandler<StnInfo2> ClassEvent;

        public void DisplayClassEventArgs(StnInfo2 st)
        {
            if (ClassEvent != null)
                ClassEvent(this, st);
        }
    }
}
