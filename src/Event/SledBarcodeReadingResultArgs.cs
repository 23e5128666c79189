/*
 * Empty sealed implementation of ISledBarcodeReadingResultArgsClass; constructing it sets no
 * state.
 */
using Cydevik.Rfid.WinRTCom.Cpp;

namespace Cydevik.Rfid.WinRTCom.CS.Event
{
    internal sealed class SledBarcodeReadingResultArgs : ISledBarcodeReadingResultArgsClass
    {
        public SledBarcodeReadingResultArgs()
        {
        }
    }
}
