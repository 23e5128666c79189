/*
 * Empty sealed implementation of IRfidOemConfigResultArgsClass; constructing it sets no state.
 */
using Cydevik.Rfid.WinRTCom.Cpp;

namespace Cydevik.Rfid.WinRTCom.CS.Event
{
    internal sealed class RfidOemConfigResultArgs : IRfidOemConfigResultArgsClass
    {
        public RfidOemConfigResultArgs()
        {
        }
    }

}
