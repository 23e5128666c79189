/*
 * One test for each job in the jobs list, through RfidReaderCs and SelectionCriterias as a caller
 * uses them with the sled stand-in behind, then the error paths those jobs rest on. All tests sit
 * in one class so that xunit runs them one at a time: the firmware tests set an environment
 * variable of the process.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Cydevik.Rfid.WinRTCom.CS;
using Windows.Devices.Bluetooth.Rfcomm;
using Windows.Storage;
using Xunit;
using static Cydevik.Rfid.WinRTCom.Cpp.RfidReaderCpp;

public class RfidReaderCsTests
{
    /// <summary>
    /// Builds a reader and brings it to the state most tests need: Initialize, then a Bluetooth
    /// link, then an open radio. Each step is asserted, so a broken setup fails here rather than
    /// inside the test's own checks. RfcommDeviceService.FromIdAsync ignores the id it is given, so
    /// "sled" is enough.
    /// </summary>
    private static async Task<RfidReaderCs> Connected()
    {
        RfidReaderCs reader = new RfidReaderCs();
        reader.Initialize();
        Assert.Equal(RESULT_OK, reader.BT_Connect(await RfcommDeviceService.FromIdAsync("sled")));
        Assert.Equal(RESULT_OK, reader.RF_Open());
        return reader;
    }

    /// <summary>
    /// Writes a zero-filled temporary file of the given length and points SLED_FIRMWARE_FILE at it.
    /// The file-load calls then take that file. The variable stays set for the rest of the process.
    /// A length of 0 gives a file that exists but is empty, which the error-path test uses.
    /// </summary>
    private static string FirmwareFile(int length)
    {
        string path = Path.GetTempFileName();
        File.WriteAllBytes(path, new byte[length]);
        Environment.SetEnvironmentVariable(FirmwareFileVariable, path);
        return path;
    }

    #region Jobs

    [Fact]
    public async Task InitializeCreatesAFreshReader()
    {
        // The reader is already linked, so this checks that a second Initialize drops the link. A
        // region read afterwards must give NOT_CONNECTED rather than a region.
        RfidReaderCs reader = await Connected();
        reader.Initialize();
        Assert.Equal(NOT_CONNECTED, reader.RF_GetRegion());
    }

    [Fact]
    public async Task BluetoothLinkEndsAtDisconnect()
    {
        RfidReaderCs reader = await Connected();
        Assert.Equal(RESULT_OK, reader.BT_Disconnect());
        Assert.Equal(NOT_CONNECTED, reader.RF_GetRegion());
        // A second disconnect on a link that is already down must fail with NOT_CONNECTED, not
        // succeed again.
        Assert.Equal(NOT_CONNECTED, reader.BT_Disconnect());
    }

    [Fact]
    public async Task RadioModuleOpensAndCloses()
    {
        RfidReaderCs reader = await Connected();
        Assert.Equal(RESULT_OK, reader.RF_StopAccess());
        Assert.Equal(RESULT_OK, reader.RF_StopInventory());
        Assert.Equal(RESULT_OK, reader.RF_Close());
        // Locating is the call that tells a closed radio apart from an open one. After RF_Close it
        // gives RADIO_CLOSED while the link is still up.
        Assert.Equal(RADIO_CLOSED, reader.RF_PerformInventoryForLocating("3000"));
        Assert.Equal(RESULT_OK, reader.RF_Open());
        // Deinitializing the RFID service must close the radio just as RF_Close does. The
        // following locate proves it.
        Assert.Equal(RESULT_OK, reader.SD_SetRfidServiceDeinitialize());
        Assert.Equal(RADIO_CLOSED, reader.RF_PerformInventoryForLocating("3000"));
    }

    [Fact]
    public async Task ModuleInformationAndMaintenance()
    {
        RfidReaderCs reader = await Connected();
        Assert.False(string.IsNullOrEmpty(reader.RF_GetLibVersionInfo()));
        Assert.Equal(RESULT_OK, reader.RF_GetMacVersionInfo());
        Assert.False(string.IsNullOrEmpty(await reader.RF_GetMacVersionInfoAsync()));
        Assert.Equal(RESULT_OK, reader.RF_ModuleReboot());
        Assert.True(await reader.RF_ModuleRebootAsync());
        // The region is read first, so the test holds whatever the reader starts with. It then
        // depends on that start value being the factory default. With the stub's start region 2,
        // the set makes it 3, and the reset must bring back 2.
        int region = reader.RF_GetRegion();
        await reader.RF_SetRegionAsync(region + 1);
        Assert.Equal(RESULT_OK, reader.RF_ResetConfigToFactoryDefaults());
        Assert.Equal(region, reader.RF_GetRegion());
    }

    [Fact]
    public async Task RegionReadsBackWhatWasSet()
    {
        RfidReaderCs reader = await Connected();
        Assert.Equal(RESULT_OK, await reader.RF_SetRegionAsync(13));
        Assert.Equal(13, reader.RF_GetRegion());
        Assert.Equal(13, await reader.RF_GetRegionAsync());
    }

    [Fact]
    public async Task RadioPowerReadsBackWhatWasSet()
    {
        RfidReaderCs reader = await Connected();
        Assert.Equal(RESULT_OK, reader.RF_SetRadioPowerState(20));
        Assert.Equal(20, reader.RF_GetRadioPowerState());
        Assert.Equal(RESULT_OK, await reader.RF_SetRadioPowerStateAsync(21));
        Assert.Equal(21, await reader.RF_GetRadioPowerStateAsync());
        Assert.Equal(RESULT_OK, reader.RF_SetRadioMaxPowerLimit(28));
        Assert.Equal(28, reader.RF_GetRadioMaxPowerLimit());
        Assert.Equal(RESULT_OK, await reader.RF_SetRadioMaxPowerLimitAsync(27));
        Assert.Equal(27, await reader.RF_GetRadioMaxPowerLimitAsync());
        // Auto setting copies the max power limit into the power state. After the limit is set to
        // 27, the power must read 27, not the 21 set just before.
        Assert.Equal(RESULT_OK, await reader.RF_SetRadioPowerAutoSettingAsync());
        Assert.Equal(27, reader.RF_GetRadioPowerState());
    }

    [Fact]
    public async Task AirSettingsReadBackWhatWasSet()
    {
        RfidReaderCs reader = await Connected();
        await reader.RF_SetRFModeAsync(3);
        Assert.Equal(3, reader.RF_GetRFMode());
        Assert.Equal(3, await reader.RF_GetRFModeAsync());
        // Boolean setters store 1 for true and 0 for false, so the getters are compared with
        // integers.
        await reader.RF_SetRssiTrackingStateAsync(true);
        Assert.Equal(1, reader.RF_GetRssiTrackingState());
        Assert.Equal(1, await reader.RF_GetRssiTrackingStateAsync());
        reader.RF_SetDwelltime(200);
        Assert.Equal(200, reader.RF_GetDwelltime());
        await reader.RF_SetDwelltimeAsync(300);
        Assert.Equal(300, await reader.RF_GetDwelltimeAsync());
        reader.RF_SetDutyCycle(150);
        Assert.Equal(150, reader.RF_GetDutyCycle());
        await reader.RF_SetDutyCycleAsync(250);
        Assert.Equal(250, await reader.RF_GetDutyCycleAsync());
        reader.RF_SetAccessTimeout(700);
        Assert.Equal(700, reader.RF_GetAccessTimeout());
        reader.RF_SetBaudrate(2);
        Assert.Equal(2, reader.RF_GetBaudrate());
        await reader.RF_SetBaudrateAsync(3);
        Assert.Equal(3, await reader.RF_GetBaudrateAsync());
        await reader.RF_SetContinueModeAsync(true);
        Assert.Equal(1, reader.RF_GetContinueMode());
        Assert.Equal(1, await reader.RF_GetContinueModeAsync());
        await reader.RF_SetSessionAsync(2);
        Assert.Equal(2, reader.RF_GetSession());
        Assert.Equal(2, await reader.RF_GetSessionAsync());
        await reader.RF_SetInventorySessionTargetAsync(1);
        Assert.Equal(1, reader.RF_GetInventorySessionTarget());
        Assert.Equal(1, await reader.RF_GetInventorySessionTargetAsync());
        await reader.RF_SetSingulationControlAsync(7);
        Assert.Equal(7, reader.RF_GetSingulationControl());
        Assert.Equal(7, await reader.RF_GetSingulationControlAsync());
        await reader.RF_SetToggleAsync(false);
        Assert.Equal(0, reader.RF_GetToggle());
        Assert.Equal(0, await reader.RF_GetToggleAsync());
        reader.RF_SetLocationing(true);
        Assert.Equal(1, reader.RF_GetLocationing());
        await reader.RF_SetLocationingAsync(false);
        Assert.Equal(0, await reader.RF_GetLocationingAsync());
    }

    [Fact]
    public async Task LocatesATag()
    {
        RfidReaderCs reader = await Connected();
        // Only the result code is checked. Any non-empty EPC passes with the link and radio up.
        Assert.Equal(RESULT_OK, reader.RF_PerformInventoryForLocating("3000E28011606000"));
    }

    [Fact]
    public async Task SelectionCriteriaOnTheModule()
    {
        RfidReaderCs reader = await Connected();
        // Both calls are checked only for their result codes. The criteria themselves are not
        // inspected here.
        Assert.Equal(RESULT_OK, reader.RF_GetSelectCriteria());
        Assert.Equal(RESULT_OK, reader.RF_RemoveSelectionAll());
    }

    [Fact]
    public void CriteriaCollectionCountsAndClears()
    {
        SelectionCriterias criterias = new SelectionCriterias();
        // A new collection starts empty. Clear on an empty collection must not throw and leaves
        // the count at 0.
        Assert.Equal(0, criterias.Count());
        criterias.Clear();
        Assert.Equal(0, criterias.Count());
    }

    [Fact]
    public async Task RadioFirmwareUpdatesFromTheLoadedFile()
    {
        RfidReaderCs reader = await Connected();
        FirmwareFile(64);
        Assert.Equal(RESULT_OK, await reader.RF_FirmwareFileLoadAsync());
        // The update uses the file that the load just took from the environment variable. The
        // async update that follows reuses the same loaded file without a second load.
        Assert.Equal(RESULT_OK, reader.RF_UpdateRadioFirmware());
        Assert.Equal(RESULT_OK, await reader.RF_UpdateRadioFirmwareAsync());
    }

    [Fact]
    public async Task SledSettingsAndState()
    {
        RfidReaderCs reader = await Connected();
        // The driver baudrate is recorded before any change. After the default-setting reset it
        // must read this value again (115200 with the stub's start values), not the 57600 set
        // last.
        int baudrate = reader.SD_GetRfidDriverBaudrate();
        Assert.Equal(RESULT_OK, reader.SD_SetRfidDriverBaudrate(9600));
        Assert.Equal(9600, reader.SD_GetRfidDriverBaudrate());
        Assert.Equal(RESULT_OK, await reader.SD_SetRfidDriverBaudrateAsync(57600));
        Assert.Equal(57600, await reader.SD_GetRfidDriverBaudrateAsync());
        Assert.Equal(RESULT_OK, await reader.SD_SetRFR900DefaultSetting());
        Assert.Equal(baudrate, reader.SD_GetRfidDriverBaudrate());
        // Each pair reads one setting through the blocking and the async getter, and the two must
        // agree. The battery is also checked to be a percentage from 0 to 100.
        Assert.Equal(reader.SD_GetBuzzerLevel(), await reader.SD_GetBuzzerLevelAsync());
        Assert.Equal(reader.SD_GetBuzzerMode(), await reader.SD_GetBuzzerModeAsync());
        Assert.Equal(reader.SD_GetAutoSleepTimeout(), await reader.SD_GetAutoSleepTimeoutAsync());
        Assert.InRange(reader.SD_GetBatteryStatus(), 0, 100);
        Assert.Equal(reader.SD_GetBatteryStatus(), await reader.SD_GetBatteryStatusAsync());
        Assert.Equal(reader.SD_GetChargeStatus(), await reader.SD_GetChargeStatusAsync());
        Assert.Equal(reader.SD_GetTriggerKeyStatus(), await reader.SD_GetTriggerKeyStatusAsync());
        Assert.Equal(reader.SD_GetModeKeyStatus(), await reader.SD_GetModeKeyStatusAsync());
        Assert.Equal(reader.SD_GetTriggerMode(), await reader.SD_GetTriggerModeAsync());
        Assert.Equal(RESULT_OK, reader.SD_SetSledWakeUp());
    }

    [Fact]
    public async Task SledIdentity()
    {
        RfidReaderCs reader = await Connected();
        Assert.Equal(RESULT_OK, await reader.SD_SetSerialNumberAsync("SN12345678"));
        Assert.Equal("SN12345678", await reader.SD_GetSerialNumberAsync());
        // Blocking identity getters return only a result code, so they are checked for RESULT_OK.
        // The async forms return the text itself, which is checked for content.
        Assert.Equal(RESULT_OK, reader.SD_GetSerialNumber());
        Assert.Equal(RESULT_OK, reader.SD_GetSledVersion());
        Assert.False(string.IsNullOrEmpty(await reader.SD_GetSledVersionAsync()));
        Assert.Equal(RESULT_OK, reader.SD_GetBootLoaderVersion());
        Assert.False(string.IsNullOrEmpty(await reader.SD_GetBootLoaderVersionAsync()));
        Assert.Equal(RESULT_OK, reader.SD_GetBTFWVersion());
        Assert.False(string.IsNullOrEmpty(await reader.SD_GetBTFWVersionAsync()));
        Assert.Equal(RESULT_OK, reader.SD_GetBTAddress());
        Assert.Equal(RESULT_OK, reader.SD_GetBTDeviceName());
    }

    [Fact]
    public async Task SledAndBarcodeConnection()
    {
        RfidReaderCs reader = await Connected();
        Assert.Equal(RESULT_OK, reader.SD_Connect());
        // SD_Connect must leave a non-zero connection state and SD_Disconnect must bring it back
        // to 0. The barcode connects must leave it non-zero again.
        Assert.NotEqual(0, reader.SD_GetConnectState());
        Assert.Equal(RESULT_OK, reader.SD_Disconnect());
        Assert.Equal(0, await reader.SD_GetConnectStateAsync());
        Assert.Equal(RESULT_OK, reader.SD_ConnectBarcode());
        Assert.Equal(RESULT_OK, await reader.SD_ConnectBarcodeAsync());
        Assert.Equal(RESULT_OK, await reader.SD_ConnectBarcodeExAsync());
        Assert.NotEqual(0, await reader.SD_GetConnectStateAsync());
    }

    [Fact]
    public async Task SledFirmwareAndBootLoaderUpdate()
    {
        RfidReaderCs reader = await Connected();
        // One 128-byte file serves every step. Both the sled firmware load and the boot loader
        // load take the file named by the environment variable. The update taking a StorageFile is
        // given the same path directly.
        string path = FirmwareFile(128);
        Assert.Equal(RESULT_OK, await reader.SD_FirmwareFileLoadAsync());
        Assert.Equal(RESULT_OK, await reader.SD_FirmwareUpdateAsync());
        Assert.Equal(RESULT_OK, reader.SD_FirmwareUpdateAsync(await StorageFile.GetFileFromPathAsync(path)));
        Assert.Equal(RESULT_OK, await reader.SD_BootLoaderFileLoadAsync());
        Assert.Equal(RESULT_OK, reader.SD_BootLoaderFileUpdate());
    }

    #endregion

    #region Error paths

    [Fact]
    public async Task CallsBeforeConnectReturnAnErrorCode()
    {
        // Initialize is called but no link is made. Blocking and awaited calls alike must give
        // NOT_CONNECTED as their result, and no exception is expected.
        RfidReaderCs reader = new RfidReaderCs();
        reader.Initialize();
        Assert.Equal(NOT_CONNECTED, reader.RF_Open());
        Assert.Equal(NOT_CONNECTED, reader.RF_SetRadioPowerState(20));
        Assert.Equal(NOT_CONNECTED, await reader.RF_GetRegionAsync());
        Assert.Equal(NOT_CONNECTED, await reader.SD_SetSerialNumberAsync("SN1"));
        Assert.Equal(NOT_CONNECTED, reader.RF_GetSelectCriteria());
        Assert.Equal(NOT_CONNECTED, reader.SD_Connect());
    }

    [Fact]
    public void ConnectWithoutServiceIsRefused()
    {
        RfidReaderCs reader = new RfidReaderCs();
        reader.Initialize();
        // A null service is refused. The failed connect must also leave the link down, so a region
        // read afterwards still fails.
        Assert.Equal(NOT_CONNECTED, reader.BT_Connect(null));
        Assert.Equal(NOT_CONNECTED, reader.RF_GetRegion());
    }

    [Fact]
    public async Task LocatingWithoutEpcFails()
    {
        RfidReaderCs reader = await Connected();
        // The link and radio are both up, so the empty EPC itself is the cause of
        // INVALID_PARAMETER, not RADIO_CLOSED.
        Assert.Equal(INVALID_PARAMETER, reader.RF_PerformInventoryForLocating(""));
    }

    [Fact]
    public async Task FirmwareUpdateWithoutAFileFails()
    {
        RfidReaderCs reader = await Connected();
        // This reader is fresh and has loaded nothing. The three updates that use a loaded file
        // must therefore fail, even if an earlier test left the environment variable pointing at a
        // real file.
        Assert.Equal(FILE_ERROR, reader.RF_UpdateRadioFirmware());
        Assert.Equal(FILE_ERROR, await reader.SD_FirmwareUpdateAsync());
        Assert.Equal(FILE_ERROR, reader.SD_BootLoaderFileUpdate());
        // A new GUID under the temp folder names a file that does not exist.
        string missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Assert.Equal(FILE_ERROR, reader.SD_FirmwareUpdateAsync(await StorageFile.GetFileFromPathAsync(missing)));
        string empty = FirmwareFile(0);
        // The file exists but has zero bytes, and that must still be a FILE_ERROR.
        Assert.Equal(FILE_ERROR, reader.SD_FirmwareUpdateAsync(await StorageFile.GetFileFromPathAsync(empty)));
        Environment.SetEnvironmentVariable(FirmwareFileVariable, missing);
        Assert.Equal(FILE_ERROR, await reader.SD_FirmwareFileLoadAsync());
        // Setting the variable to null removes it, so the load finds no file name. This also
        // leaves the variable cleared for any test that runs later.
        Environment.SetEnvironmentVariable(FirmwareFileVariable, null);
        Assert.Equal(FILE_ERROR, await reader.RF_FirmwareFileLoadAsync());
    }

    #endregion
}
