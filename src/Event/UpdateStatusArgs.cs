/*
 * Empty sealed implementation of IUpdateStatusArgsClass; construction sets no state.
 */
using Cydevik.Rfid.WinRTCom.Cpp;

namespace Cydevik.Rfid.WinRTCom.CS.Event
{
    internal sealed class UpdateStatusArgs : IUpdateStatusArgsClass
    {
        public UpdateStatusArgs()
        {
        }
    }
}
