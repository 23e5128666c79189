/*
 * Empty sealed implementation of ISledResponseMessageArgsClass; constructing it sets no state.
 */
using Cydevik.Rfid.WinRTCom.Cpp;

namespace Cydevik.Rfid.WinRTCom.CS.Event
{
    internal sealed class SledResponseMessageArgs : ISledResponseMessageArgsClass
    {
        public SledResponseMessageArgs()
        {
        }
    }
}
