/*
 * Empty sealed implementation of ISledFunctionTimeoutArgsClass; constructing it sets no state.
 */
using Cydevik.Rfid.WinRTCom.Cpp;

namespace Cydevik.Rfid.WinRTCom.CS.Event
{
    internal sealed class SledFunctionTimeoutArgs : ISledFunctionTimeoutArgsClass
    {
        public SledFunctionTimeoutArgs()
        {
        }
    }
}
