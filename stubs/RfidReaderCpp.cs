/*
 * Stand-in for the maker's native reader component (Cydevik.Rfid.WinRTCom.Cpp) and the handheld
 * sled it talks to over Bluetooth; neither exists here. It speaks no protocol: it keeps the
 * sled's state in memory. What a caller sets is what it reads back, the values the sled starts
 * with stand in Defaults, and while no Bluetooth link is up every device call returns
 * NOT_CONNECTED. The file-picker loads take the file named by the SLED_FIRMWARE_FILE environment
 * variable. Members that no public call of the library reaches only return a result code.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Windows.Devices.Bluetooth.Rfcomm;
using Windows.Foundation;
using Windows.Storage;

namespace Cydevik.Rfid.WinRTCom.Cpp.Static_Lib
{
    /// <summary>
    /// One tag selection criterion as the module takes it.
    /// </summary>
    public struct RFSelectParameter
    {
        public int bank;
        public string mask;
        public int bitptr;
        public int bitcnt;
        public int action;
    }
}

namespace Cydevik.Rfid.WinRTCom.Cpp
{
    public interface ICriteriaClass { }
    public interface ISelectionCriteriasClass { }
    public interface IRfidReaderCsClass { }
    public interface IRfidOemConfigResultArgsClass { }
    public interface ISledBarcodeReadingResultArgsClass { }
    public interface ISledConnectionStatusArgsClass { }
    public interface ISledFunctionTimeoutArgsClass { }
    public interface ISledResponseMessageArgsClass { }
    public interface ISledTriggerStatusChangedArgsClass { }
    public interface IUpdateStatusArgsClass { }

    public sealed class RfidReaderCpp
    {
        #region Define

        public const int RESULT_OK = 0;
        public const int NOT_CONNECTED = -1;
        public const int INVALID_PARAMETER = -2;
        public const int FILE_ERROR = -3;
        public const int RADIO_CLOSED = -4;

        /// <summary>Environment variable naming the file that the file-picker loads take.</summary>
        public const string FirmwareFileVariable = "SLED_FIRMWARE_FILE";

        /// <summary>The values the sled starts with, and to which a factory reset returns.</summary>
        private static readonly Dictionary<string, int> Defaults = new Dictionary<string, int>
        {
            { "Region", 2 }, { "PowerState", 30 }, { "MaxPowerLimit", 30 }, { "RFMode", 1 },
            { "RssiTracking", 0 }, { "Dwelltime", 400 }, { "DutyCycle", 100 }, { "AccessTimeout", 1000 },
            { "Baudrate", 0 }, { "DriverBaudrate", 115200 }, { "ContinueMode", 0 }, { "Session", 0 },
            { "SessionTarget", 0 }, { "Singulation", 4 }, { "Toggle", 1 }, { "Locationing", 0 },
            { "BuzzerMode", 1 }, { "BuzzerLevel", 2 }, { "AutoSleepTimeout", 2 }, { "TriggerMode", 0 },
            { "TriggerKey", 0 }, { "ModeKey", 0 }, { "Battery", 80 }, { "Charge", 0 },
        };
        private const string LibVersion = "1.0.0";
        private const string MacVersion = "1.0.0";
        private const string SledVersion = "1.0.0";
        private const string BootLoaderVersion = "1.0.0";
        private const string BTFWVersion = "1.0.0";
        private const string BTAddress = "00:00:00:00:00:00";
        private const string BTDeviceName = "Sled stand-in";
        private const string SerialNumber = "SN00000000";

        private bool prepared;
        private bool linked;
        private bool radioOpen;
        /// <summary>0: not connected, 1: RFID connected, 2: barcode connected.</summary>
        private int connectState;
        private Dictionary<string, int> settings = new Dictionary<string, int>(Defaults);
        private string serialNumber = SerialNumber;
        private List<Static_Lib.RFSelectParameter> selection = new List<Static_Lib.RFSelectParameter>();
        private string radioFirmware, sledFirmware, bootLoader;

        #endregion

        #region Events

#pragma warning disable CS0067 // the stand-in sled has no keys, scanner or timers to raise these
        public event Action<bool, string> ConnectionStatusChanged;
        public event Action<bool, string> SledConnectionStatusChanged;
        public event Action<int> SleepWakeupChanged;
        public event Action<bool> DeviceSleepWakeupChanged;
        public event Action<string> TagReported;
        public event Action<string> TagsReported;
        public event Action<int> InventoryStop;
        public event Action<int, string> BarcodeDataReported;
        public event Action<string> BarcodeScanTimeout;
        public event Action<int, int> TriggerStatusChanged;
        public event Action<int> BatteryStatusChecked;
        public event Action<int> SledModeChanged;
        public event Action<int, int> OemConfigRead;
        public event Action<int, string, uint, uint> ResponseMessage;
        public event Action<int, string, int> FirmwareUpdateStatus;
        public event Action<int> FirmwareFileLength;
        public event Action<int, string> FunctionTimeout;
        public event Action<string> FireEvent;
        public event Action<Static_Lib.RFSelectParameter[]> CriteriaResponse;
#pragma warning restore CS0067

        #endregion

        #region Helpers

        private static IAsyncOperation<T> Op<T>(T result) => new AsyncOperation<T>(Task.FromResult(result));
        private int Done() => linked ? RESULT_OK : NOT_CONNECTED;
        private int Get(string key) => linked ? settings[key] : NOT_CONNECTED;
        private int Set(string key, int value)
        {
            if (linked) settings[key] = value;
            return Done();
        }
        private string Text(string value) => linked ? value : NOT_CONNECTED.ToString();
        /// <summary>A text value asked for by a blocking call arrives through ResponseMessage.</summary>
        private int Reply(string value)
        {
            if (linked) ResponseMessage?.Invoke(0, value, 0, 0);
            return Done();
        }
        private int Reset()
        {
            if (linked) settings = new Dictionary<string, int>(Defaults);
            return Done();
        }
        private int Connect(int state)
        {
            if (!linked) return NOT_CONNECTED;
            connectState = state;
            SledConnectionStatusChanged?.Invoke(state != 0, state != 0 ? "Sled connected" : "Sled disconnected");
            return RESULT_OK;
        }
        private int Load(ref string loaded)
        {
            if (!linked) return NOT_CONNECTED;
            string path = Environment.GetEnvironmentVariable(FirmwareFileVariable);
            if (string.IsNullOrEmpty(path) || !File.Exists(path)) return FILE_ERROR;
            loaded = path;
            return RESULT_OK;
        }
        /// <summary>Reads the whole file and reports its length and the finished update.</summary>
        private int Update(string path)
        {
            if (!linked) return NOT_CONNECTED;
            if (path == null || !File.Exists(path)) return FILE_ERROR;
            byte[] image = File.ReadAllBytes(path);
            if (image.Length == 0) return FILE_ERROR;
            FirmwareFileLength?.Invoke(image.Length);
            FirmwareUpdateStatus?.Invoke(0, "Update finished", 100);
            return RESULT_OK;
        }

        #endregion

        #region Link and radio

        public void Initialize() { prepared = true; }
        public int BT_Connect(RfcommDeviceService service)
        {
            if (!prepared || service == null) return NOT_CONNECTED;
            linked = true;
            ConnectionStatusChanged?.Invoke(true, "Connected");
            return RESULT_OK;
        }
        public int BT_Disconnect()
        {
            if (!linked) return NOT_CONNECTED;
            linked = radioOpen = false;
            connectState = 0;
            ConnectionStatusChanged?.Invoke(false, "Disconnected");
            return RESULT_OK;
        }
        public int RF_Open() { radioOpen = linked; return Done(); }
        public int RF_Close() { radioOpen = false; return Done(); }
        public int SD_SetRfidServiceDeinitialize() { radioOpen = false; return Done(); }
        public int RF_StopAccess() => Done();
        public int RF_ModuleReboot() => Done();
        public IAsyncOperation<bool> RF_ModuleRebootAsync() => Op(linked);
        public int RF_ResetConfigToFactoryDefaults() => Reset();
        public IAsyncOperation<int> SD_SetRFR900DefaultSetting() => Op(Reset());
        public string RF_GetLibVersionInfo() => LibVersion;
        public int RF_GetMacVersionInfo() => Reply(MacVersion);
        public IAsyncOperation<string> RF_GetMacVersionInfoAsync() => Op(Text(MacVersion));

        #endregion

        #region Inventory and tag access

        public int RF_PerformInventoryForLocating(string epc)
        {
            if (!linked) return NOT_CONNECTED;
            if (!radioOpen) return RADIO_CLOSED;
            if (string.IsNullOrEmpty(epc)) return INVALID_PARAMETER;
            TagReported?.Invoke(epc);
            return RESULT_OK;
        }
        public int RF_StopInventory()
        {
            if (linked) InventoryStop?.Invoke(3); // ReaderStatus.SUCCESS
            return Done();
        }
        public int RF_PerformInventory(bool turbo, bool selection) => Done();
        public int RF_READ(int bank, int start, int length, string password, bool selection) => Done();
        public int RF_WRITE(int bank, int start, string data, string password, bool selection) => Done();
        public int RF_WriteAccessPassword(string data, string password, bool selection) => Done();
        public int RF_WriteKillPassword(string data, string password, bool selection) => Done();
        public int RF_WriteTagID(int start, string data, string password, bool selection) => Done();
        public int RF_LOCK(string lockmask, string action, string password, bool selection) => Done();
        public int RF_KILL(string killPassword, string password, bool selection) => Done();
        public int RF_BlockWrite(int bank, int offset, string data, string password, bool selection) => Done();
        public int RF_BlockErase(int bank, int offset, int count, string password, bool selection) => Done();
        public int RF_BlockPermalock(int blockPtr, int blockRange, int action, string password, bool selection) => Done();
        public int RF_NXP_DNA_KeyInsertion(int tam, string keyData, bool selection) => Done();
        public int RF_NXP_DNA_KeyVerification(int tam, bool selection) => Done();
        public int RF_NXP_DNA_KeyActivation(int tam, bool selection) => Done();
        public int RF_NXP_DNA_Authenticate_TAM1(bool selection) => Done();
        public int RF_NXP_DNA_Authenticate_TAM2(int bank, int blockPtr, int blockLen, bool selection) => Done();
        public int RF_Recommission() => Done();
        public int RF_GetHopping() => Done();
        public int RF_SetHopping(bool onoff) => Done();
        public int RF_GetHoppingChannel() => Done();
        public int RF_SetHoppingChannel(int channel) => Done();
        public int RF_GetSimpleInventoryMode() => Done();
        public int RF_SetSimpleInventoryMode(bool onoff) => Done();
        public int RF_StartCarrierWave() => Done();
        public int RF_StopCarrierWave() => Done();

        #endregion

        #region Radio settings

        public int RF_GetRegion() => Get("Region");
        public IAsyncOperation<int> RF_GetRegionAsync() => Op(RF_GetRegion());
        public int RF_SetRegion(int region) => Set("Region", region);
        public IAsyncOperation<int> RF_SetRegionAsync(int region) => Op(RF_SetRegion(region));
        public int RF_GetRadioPowerState() => Get("PowerState");
        public IAsyncOperation<int> RF_GetRadioPowerStateAsync() => Op(RF_GetRadioPowerState());
        public int RF_SetRadioPowerState(int power) => Set("PowerState", power);
        public IAsyncOperation<int> RF_SetRadioPowerStateAsync(int power) => Op(RF_SetRadioPowerState(power));
        public int RF_GetRadioMaxPowerLimit() => Get("MaxPowerLimit");
        public IAsyncOperation<int> RF_GetRadioMaxPowerLimitAsync() => Op(RF_GetRadioMaxPowerLimit());
        public int RF_SetRadioMaxPowerLimit(int limit) => Set("MaxPowerLimit", limit);
        public IAsyncOperation<int> RF_SetRadioMaxPowerLimitAsync(int limit) => Op(RF_SetRadioMaxPowerLimit(limit));
        /// <summary>Sets the power to the highest the limit allows.</summary>
        public IAsyncOperation<int> RF_SetRadioPowerAutoSettingAsync() => Op(Set("PowerState", Get("MaxPowerLimit")));
        public int RF_GetRFMode() => Get("RFMode");
        public IAsyncOperation<int> RF_GetRFModeAsync() => Op(RF_GetRFMode());
        public int RF_SetRFMode(int mode) => Set("RFMode", mode);
        public IAsyncOperation<int> RF_SetRFModeAsync(int mode) => Op(RF_SetRFMode(mode));
        public int RF_GetRssiTrackingState() => Get("RssiTracking");
        public IAsyncOperation<int> RF_GetRssiTrackingStateAsync() => Op(RF_GetRssiTrackingState());
        public int RF_SetRssiTrackingState(bool onoff) => Set("RssiTracking", onoff ? 1 : 0);
        public IAsyncOperation<int> RF_SetRssiTrackingStateAsync(bool onoff) => Op(RF_SetRssiTrackingState(onoff));
        public int RF_GetDwelltime() => Get("Dwelltime");
        public IAsyncOperation<int> RF_GetDwelltimeAsync() => Op(RF_GetDwelltime());
        public int RF_SetDwelltime(int dwelltime) => Set("Dwelltime", dwelltime);
        public IAsyncOperation<int> RF_SetDwelltimeAsync(int dwelltime) => Op(RF_SetDwelltime(dwelltime));
        public int RF_GetDutyCycle() => Get("DutyCycle");
        public IAsyncOperation<int> RF_GetDutyCycleAsync() => Op(RF_GetDutyCycle());
        public int RF_SetDutyCycle(int millisec) => Set("DutyCycle", millisec);
        public IAsyncOperation<int> RF_SetDutyCycleAsync(int millisec) => Op(RF_SetDutyCycle(millisec));
        public int RF_GetAccessTimeout() => Get("AccessTimeout");
        public int RF_SetAccessTimeout(int millisec) => Set("AccessTimeout", millisec);
        public int RF_GetBaudrate() => Get("Baudrate");
        public IAsyncOperation<int> RF_GetBaudrateAsync() => Op(RF_GetBaudrate());
        public int RF_SetBaudrate(int mode) => Set("Baudrate", mode);
        public IAsyncOperation<int> RF_SetBaudrateAsync(int mode) => Op(RF_SetBaudrate(mode));
        public int RF_GetContinueMode() => Get("ContinueMode");
        public IAsyncOperation<int> RF_GetContinueModeAsync() => Op(RF_GetContinueMode());
        public int RF_SetContinueMode(bool onoff) => Set("ContinueMode", onoff ? 1 : 0);
        public IAsyncOperation<int> RF_SetContinueModeAsync(bool onoff) => Op(RF_SetContinueMode(onoff));
        public int RF_GetSession() => Get("Session");
        public IAsyncOperation<int> RF_GetSessionAsync() => Op(RF_GetSession());
        public int RF_SetSession(int session) => Set("Session", session);
        public IAsyncOperation<int> RF_SetSessionAsync(int session) => Op(RF_SetSession(session));
        public int RF_GetInventorySessionTarget() => Get("SessionTarget");
        public IAsyncOperation<int> RF_GetInventorySessionTargetAsync() => Op(RF_GetInventorySessionTarget());
        public int RF_SetInventorySessionTarget(int target) => Set("SessionTarget", target);
        public IAsyncOperation<int> RF_SetInventorySessionTargetAsync(int target) => Op(RF_SetInventorySessionTarget(target));
        public int RF_GetSingulationControl() => Get("Singulation");
        public IAsyncOperation<int> RF_GetSingulationControlAsync() => Op(RF_GetSingulationControl());
        public int RF_SetSingulationControl(int singulation) => Set("Singulation", singulation);
        public IAsyncOperation<int> RF_SetSingulationControlAsync(int singulation) => Op(RF_SetSingulationControl(singulation));
        public int RF_GetToggle() => Get("Toggle");
        public IAsyncOperation<int> RF_GetToggleAsync() => Op(RF_GetToggle());
        public int RF_SetToggle(bool onoff) => Set("Toggle", onoff ? 1 : 0);
        public IAsyncOperation<int> RF_SetToggleAsync(bool onoff) => Op(RF_SetToggle(onoff));
        public int RF_GetLocationing() => Get("Locationing");
        public IAsyncOperation<int> RF_GetLocationingAsync() => Op(RF_GetLocationing());
        public int RF_SetLocationing(bool onoff) => Set("Locationing", onoff ? 1 : 0);
        public IAsyncOperation<int> RF_SetLocationingAsync(bool onoff) => Op(RF_SetLocationing(onoff));

        #endregion

        #region Selection

        public int RF_SetSelection(Static_Lib.RFSelectParameter[] criteria)
        {
            if (linked) selection = new List<Static_Lib.RFSelectParameter>(criteria);
            return Done();
        }
        public int RF_SetSimpleSelection(int bank, string mask, int bitptr, int bitcnt, int action) =>
            RF_SetSelection(new[] { new Static_Lib.RFSelectParameter { bank = bank, mask = mask, bitptr = bitptr, bitcnt = bitcnt, action = action } });
        public IList<Static_Lib.RFSelectParameter> RF_GetSelection() => linked ? selection.ToArray() : null;
        public IList<Static_Lib.RFSelectParameter> RF_GetSelectionAsyncAsync() => RF_GetSelection();
        public int RF_GetSelectCriteria()
        {
            if (linked) CriteriaResponse?.Invoke(selection.ToArray());
            return Done();
        }
        public int RF_RemoveSelectionAll()
        {
            if (linked) selection.Clear();
            return Done();
        }

        #endregion

        #region Radio firmware

        public IAsyncOperation<int> RF_FirmwareFileLoadAsync() => Op(Load(ref radioFirmware));
        public int RF_UpdateRadioFirmware() => Update(radioFirmware);
        public IAsyncOperation<int> RF_UpdateRadioFirmwareAsync() => Op(RF_UpdateRadioFirmware());

        #endregion

        #region Sled

        public int SD_Connect() => Connect(1);
        public int SD_ConnectBarcode() => Connect(2);
        public IAsyncOperation<int> SD_ConnectBarcodeAsync() => Op(SD_ConnectBarcode());
        public IAsyncOperation<int> SD_ConnectBarcodeExAsync() => Op(SD_ConnectBarcode());
        public int SD_Disconnect() => Connect(0);
        public int SD_GetConnectState() => linked ? connectState : NOT_CONNECTED;
        public IAsyncOperation<int> SD_GetConnectStateAsync() => Op(SD_GetConnectState());
        public int SD_GetSledVersion() => Reply(SledVersion);
        public IAsyncOperation<string> SD_GetSledVersionAsync() => Op(Text(SledVersion));
        public int SD_GetBootLoaderVersion() => Reply(BootLoaderVersion);
        public IAsyncOperation<string> SD_GetBootLoaderVersionAsync() => Op(Text(BootLoaderVersion));
        public int SD_GetBTFWVersion() => Reply(BTFWVersion);
        public IAsyncOperation<string> SD_GetBTFWVersionAsync() => Op(Text(BTFWVersion));
        public int SD_GetBTAddress() => Reply(BTAddress);
        public int SD_GetBTDeviceName() => Reply(BTDeviceName);
        public int SD_GetSerialNumber() => Reply(serialNumber);
        public IAsyncOperation<string> SD_GetSerialNumberAsync() => Op(Text(serialNumber));
        public int SD_SetSerialNumber(string serial)
        {
            if (linked) serialNumber = serial;
            return Done();
        }
        public IAsyncOperation<int> SD_SetSerialNumberAsync(string serial) => Op(SD_SetSerialNumber(serial));
        public int SD_GetBatteryStatus() => Get("Battery");
        public IAsyncOperation<int> SD_GetBatteryStatusAsync() => Op(SD_GetBatteryStatus());
        public int SD_GetChargeStatus() => Get("Charge");
        public IAsyncOperation<int> SD_GetChargeStatusAsync() => Op(SD_GetChargeStatus());
        public int SD_GetTriggerMode() => Get("TriggerMode");
        public IAsyncOperation<int> SD_GetTriggerModeAsync() => Op(SD_GetTriggerMode());
        public int SD_SetTriggerMode(int mode) => Set("TriggerMode", mode);
        public int SD_GetBuzzerMode() => Get("BuzzerMode");
        public IAsyncOperation<int> SD_GetBuzzerModeAsync() => Op(SD_GetBuzzerMode());
        public int SD_SetBuzzerMode(bool onoff) => Set("BuzzerMode", onoff ? 1 : 0);
        public IAsyncOperation<int> SD_SetBuzzerModeAsync(bool onoff) => Op(SD_SetBuzzerMode(onoff));
        public int SD_GetBuzzerLevel() => Get("BuzzerLevel");
        public IAsyncOperation<int> SD_GetBuzzerLevelAsync() => Op(SD_GetBuzzerLevel());
        public int SD_SetBuzzerLevel(int level) => Set("BuzzerLevel", level);
        public IAsyncOperation<int> SD_SetBuzzerLevelAsync(int level) => Op(SD_SetBuzzerLevel(level));
        public int SD_GetAutoSleepTimeout() => Get("AutoSleepTimeout");
        public IAsyncOperation<int> SD_GetAutoSleepTimeoutAsync() => Op(SD_GetAutoSleepTimeout());
        public int SD_SetAutoSleepTimeout(int timeout) => Set("AutoSleepTimeout", timeout);
        public IAsyncOperation<int> SD_SetAutoSleepTimeoutAsync(int timeout) => Op(SD_SetAutoSleepTimeout(timeout));
        public int SD_GetModeKeyStatus() => Get("ModeKey");
        public IAsyncOperation<int> SD_GetModeKeyStatusAsync() => Op(SD_GetModeKeyStatus());
        public int SD_SetModeKeyStatus(int onoff) => Set("ModeKey", onoff);
        public IAsyncOperation<int> SD_SetModeKeyStatusAsync(int onoff) => Op(SD_SetModeKeyStatus(onoff));
        public int SD_GetTriggerKeyStatus() => Get("TriggerKey");
        public IAsyncOperation<int> SD_GetTriggerKeyStatusAsync() => Op(SD_GetTriggerKeyStatus());
        public int SD_SetTriggerKeyStatus(int onoff) => Set("TriggerKey", onoff);
        public IAsyncOperation<int> SD_SetTriggerKeyStatusAsync(int onoff) => Op(SD_SetTriggerKeyStatus(onoff));
        public int SD_GetRfidDriverBaudrate() => Get("DriverBaudrate");
        public IAsyncOperation<int> SD_GetRfidDriverBaudrateAsync() => Op(SD_GetRfidDriverBaudrate());
        public int SD_SetRfidDriverBaudrate(int baudrate) => Set("DriverBaudrate", baudrate);
        public IAsyncOperation<int> SD_SetRfidDriverBaudrateAsync(int baudrate) => Op(SD_SetRfidDriverBaudrate(baudrate));
        public int SD_SetSledWakeUp() => Done();
        public int SD_SetUSBActiveSync() => Done();
        public int SD_SetLedStatus(int number) => Done();
        public int SD_StartScanSLEDBarcode(bool start) => Done();
        public int SD_GetBatchTotalCount() => Done();
        public int SD_GetBatchRecord(int number) => Done();
        public int SD_RemoveAllBatch() => Done();
        public int SD_GetBTPincode() => Done();
        public int SetDebugMode(int mode, bool onoff) => Done();

        #endregion

        #region Sled firmware and boot loader

        public IAsyncOperation<int> SD_FirmwareFileLoadAsync() => Op(Load(ref sledFirmware));
        public IAsyncOperation<int> SD_FirmwareUpdateAsync() => Op(Update(sledFirmware));
        public int SD_FirmwareUpdateAsync(StorageFile firmwarefile) => Update(firmwarefile.Path);
        public IAsyncOperation<int> SD_BootLoaderFileLoadAsync() => Op(Load(ref bootLoader));
        public int SD_BootLoaderFileUpdate() => Update(bootLoader);

        #endregion
    }
}
