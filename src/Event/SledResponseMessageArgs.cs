/*
 * Sealed implementation of ISledResponseMessageArgsClass; holds the message type, its data and
 * its two arguments.
 */
using Cydevik.Rfid.WinRTCom.Cpp;

namespace Cydevik.Rfid.WinRTCom.CS.Event
{
    internal sealed class SledResponseMessageArgs : ISledResponseMessageArgsClass
    {
        public int msgtype;
        public string data;
        public int arg1;
        public int arg2;

        public SledResponseMessageArgs()
        {
        }
    }
}
