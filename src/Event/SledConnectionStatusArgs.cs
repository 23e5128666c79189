/*
 * Empty sealed implementation of ISledConnectionStatusArgsClass; constructing it sets no state.
 */
using Cydevik.Rfid.WinRTCom.Cpp;

namespace Cydevik.Rfid.WinRTCom.CS.Event
{
    internal sealed class SledConnectionStatusArgs : ISledConnectionStatusArgsClass
    {
        public SledConnectionStatusArgs()
        {
        }
    }
}
