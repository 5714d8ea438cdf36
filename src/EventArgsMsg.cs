/*
 * Event argument carrying one read-only text message set at construction.
 */
using System;

namespace VKAssist
{
    public class EventArgsMsg : EventArgs
    {
        public EventArgsMsg(string msg)
        {
            Msg = msg;
        }

        public string Msg { get; }
    }
}
