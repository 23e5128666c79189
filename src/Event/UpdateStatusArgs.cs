/*
 * Sealed implementation of IUpdateStatusArgsClass; holds the update status, its message and the
 * progress value.
 */
using Cydevik.Rfid.WinRTCom.Cpp;

namespace Cydevik.Rfid.WinRTCom.CS.Event
{
    internal sealed class UpdateStatusArgs : IUpdateStatusArgsClass
    {
        public SledStatusCode status;
        public string message;
        public int value;

        public UpdateStatusArgs()
        {
        }
    }
}
