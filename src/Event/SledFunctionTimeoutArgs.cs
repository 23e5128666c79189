/*
 * Sealed implementation of ISledFunctionTimeoutArgsClass; holds the state and message of a timed
 * out function.
 */
using Cydevik.Rfid.WinRTCom.Cpp;

namespace Cydevik.Rfid.WinRTCom.CS.Event
{
    internal sealed class SledFunctionTimeoutArgs : ISledFunctionTimeoutArgsClass
    {
        public int state;
        public string message;

        public SledFunctionTimeoutArgs()
        {
        }
    }
}
