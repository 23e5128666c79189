/*
 * Sealed implementation of IRfidOemConfigResultArgsClass; holds the OEM config address and the
 * value read from it.
 */
using Cydevik.Rfid.WinRTCom.Cpp;

namespace Cydevik.Rfid.WinRTCom.CS.Event
{
    internal sealed class RfidOemConfigResultArgs : IRfidOemConfigResultArgsClass
    {
        public int address;
        public int value;

        public RfidOemConfigResultArgs()
        {
        }
    }

}
