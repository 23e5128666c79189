/*
 * Empty sealed implementation of ISledTriggerStatusChangedArgsClass; constructing it sets no
 * state.
 */
using Cydevik.Rfid.WinRTCom.Cpp;

namespace Cydevik.Rfid.WinRTCom.CS.Event
{
    internal sealed class SledTriggerStatusChangedArgs : ISledTriggerStatusChangedArgsClass
    {
        public SledTriggerStatusChangedArgs()
        {
        }
    }
}
