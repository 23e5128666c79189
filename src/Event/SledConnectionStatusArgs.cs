/*
 * Sealed implementation of ISledConnectionStatusArgsClass; holds the connection state and its
 * message.
 */
using Cydevik.Rfid.WinRTCom.Cpp;

namespace Cydevik.Rfid.WinRTCom.CS.Event
{
    internal sealed class SledConnectionStatusArgs : ISledConnectionStatusArgsClass
    {
        public ConnectionState status;
        public string message;

        public SledConnectionStatusArgs()
        {
        }
    }
}
