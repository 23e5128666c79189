/*
 * Uses the reader as an app would: connects to the sled, sets and reads back region, power and
 * serial number, reads battery and sled version, clears the selection criteria, updates the sled
 * firmware from a file, and disconnects. Each result goes on its own line.
 * Usage: ReaderDemo <device-id> <region> <power> <firmware-file>
 */
using System;
using System.Threading.Tasks;
using Cydevik.Rfid.WinRTCom.CS;
using Windows.Devices.Bluetooth.Rfcomm;
using Windows.Storage;

namespace ReaderDemo
{
    internal static class Program
    {
        private static async Task<int> Main(string[] args)
        {
            if (args.Length != 4)
            {
                Console.Error.WriteLine("usage: ReaderDemo <device-id> <region> <power> <firmware-file>");
                return 2;
            }
            int region = int.Parse(args[1]);
            int power = int.Parse(args[2]);

            RfidReaderCs reader = new RfidReaderCs();
            reader.Initialize();

            RfcommDeviceService service = await RfcommDeviceService.FromIdAsync(args[0]);
            Console.WriteLine("BT_Connect: " + reader.BT_Connect(service));
            Console.WriteLine("RF_Open: " + reader.RF_Open());

            Console.WriteLine("RF_SetRegionAsync: " + await reader.RF_SetRegionAsync(region));
            Console.WriteLine("RF_GetRegion: " + reader.RF_GetRegion());
            Console.WriteLine("RF_GetRegionAsync: " + await reader.RF_GetRegionAsync());
            Console.WriteLine("RF_SetRadioPowerState: " + reader.RF_SetRadioPowerState(power));
            Console.WriteLine("RF_GetRadioPowerState: " + reader.RF_GetRadioPowerState());
            Console.WriteLine("RF_GetRadioPowerStateAsync: " + await reader.RF_GetRadioPowerStateAsync());

            Console.WriteLine("SD_SetSerialNumberAsync: " + await reader.SD_SetSerialNumberAsync("SN-" + args[0]));
            Console.WriteLine("SD_GetSerialNumberAsync: " + await reader.SD_GetSerialNumberAsync());

            Console.WriteLine("SD_GetBatteryStatus: " + reader.SD_GetBatteryStatus());
            Console.WriteLine("SD_GetSledVersionAsync: " + await reader.SD_GetSledVersionAsync());

            SelectionCriterias criterias = new SelectionCriterias();
            criterias.Clear();
            Console.WriteLine("SelectionCriterias.Count: " + criterias.Count());

            StorageFile file = await StorageFile.GetFileFromPathAsync(args[3]);
            Console.WriteLine("SD_FirmwareUpdateAsync: " + reader.SD_FirmwareUpdateAsync(file));

            Console.WriteLine("RF_Close: " + reader.RF_Close());
            Console.WriteLine("BT_Disconnect: " + reader.BT_Disconnect());
            return 0;
        }
    }
}
