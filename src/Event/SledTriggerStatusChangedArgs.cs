/*
 * Sealed implementation of ISledTriggerStatusChangedArgsClass; holds the trigger key state and
 * the scan mode.
 */
using Cydevik.Rfid.WinRTCom.Cpp;

namespace Cydevik.Rfid.WinRTCom.CS.Event
{
    internal sealed class SledTriggerStatusChangedArgs : ISledTriggerStatusChangedArgsClass
    {
        public KeyState status;
        public ScanSource mode;

        public SledTriggerStatusChangedArgs()
        {
        }
    }
}
