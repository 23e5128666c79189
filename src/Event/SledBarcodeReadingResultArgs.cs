/*
 * Sealed implementation of ISledBarcodeReadingResultArgsClass; holds the symbology and the data
 * of one barcode reading.
 */
using Cydevik.Rfid.WinRTCom.Cpp;

namespace Cydevik.Rfid.WinRTCom.CS.Event
{
    internal sealed class SledBarcodeReadingResultArgs : ISledBarcodeReadingResultArgsClass
    {
        public BarcodeSymbology type;
        public string data;

        public SledBarcodeReadingResultArgs()
        {
        }
    }
}
