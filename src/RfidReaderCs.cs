/*
 * Exposes the handheld reader as a Windows Runtime class by handing every call to the single
 * RfidReaderWrapper held in _RfidReader, returning its int, string or IAsyncOperation result as is.
 * Initialize creates that reader, and every other member here reads _RfidReader, so Initialize has
 * to run before any of them. Many settings come as a pair: a blocking form that returns an int,
 * and an Async form whose operation the caller awaits so that completion or failure shows up at
 * that await. No member here checks connection state, argument ranges or nulls. Methods prefixed
 * RF_ address the radio module, and the later region of SD_ methods addresses the sled itself.
 */
using Cydevik.Rfid.WinRTCom.Cpp;
using System;
using Windows.Devices.Bluetooth.Rfcomm;
using Windows.Foundation;
using Windows.Foundation.Metadata;
using Windows.Storage;

namespace Cydevik.Rfid.WinRTCom.CS
{
    /// <summary>
    /// Rfid Reader Com Object
    /// </summary>
    public sealed partial class RfidReaderCs : IRfidReaderCsClass
    {
        #region Define
        /// <summary>
        /// Reader that Initialize creates; every other member hands its call to it.
        /// </summary>
        private RfidReaderWrapper _RfidReader;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public RfidReaderCs() : base()
        {
        }
        #endregion

        #region Initializer
        /// <summary>
        /// Initializer: Creates the Rfid Reader
        /// </summary>
        public void Initialize()
        {
            // Assigns a new reader on each call, and every later call uses whichever instance was
            // assigned last. This method does not close or disconnect a previous instance, so call
            // RF_Close and BT_Disconnect before re-initializing while a link is open.
            _RfidReader = new RfidReaderWrapper();
            _RfidReader.Initialize();
        }
        #endregion

        #region Connect
        /// <summary>
        /// Connect to RfidReader with RFID Bluetooth COM Port
        /// </summary>
        /// <param name="service">RFID Bluetooth COM port to connect</param>
        /// <returns>RESULT_OK if successful</returns>
        public int BT_Connect(RfcommDeviceService service)
        {
            // The RfcommDeviceService comes from the caller, so device discovery and pairing
            // happen before this call. A null service is not checked here and reaches the reader
            // unchanged.
            return _RfidReader.BT_Connect(service);
        }
        /// <summary>
        /// Disconnect from RfidReader Bluetooth COM Port
        /// </summary>
        /// <returns>RESULT_OK if successful</returns>
        public int BT_Disconnect()
        {
            // Ends the Bluetooth link that BT_Connect opened; whatever code the reader reports is
            // handed back without translation.
            return _RfidReader.BT_Disconnect();
        }
        #endregion

        #region Typical Reader API
        #region Open
        /// <summary>
        /// Open RfidDevice
        /// </summary>
        /// <returns>RESULT_OK if successful else return error code</returns>
        public int RF_Open()
        {
            // There is no Async form, so the call does not return until the reader has produced
            // its result code.
            return _RfidReader.RF_Open();
        }
        #endregion
        #region Close
        /// <summary>
        /// Close RfidDevice
        /// </summary>
        /// <returns>RESULT_OK if successful</returns>
        public int RF_Close()
        {
            // This is the counterpart of RF_Open; calling it does not end the Bluetooth link,
            // which BT_Disconnect ends separately.
            return _RfidReader.RF_Close();
        }
        #endregion
        #region SetRfidServiceDeinitialize
        /// <summary>
        /// Set Rfid Service to deinitialize
        /// </summary>
        /// <returns>RESULT_OK if successful else return error code</returns>
        public int SD_SetRfidServiceDeinitialize()
        {
            // Sync only; any code other than RESULT_OK is the reader's own error code and is not
            // remapped.
            return _RfidReader.SD_SetRfidServiceDeinitialize();
        }
        #endregion
        #region Stop Access
        /// <summary>
        /// Stop RFID Access by Stop Command to device
        /// </summary>
        /// <returns>RESULT_OK if successful</returns>
        public int RF_StopAccess()
        {
            // This stops tag access only; a running inventory is ended by RF_StopInventory, so
            // pick the stop call that matches the running operation.
            return _RfidReader.RF_StopAccess();
        }
        #endregion
        #region Stop Inventory
        /// <summary>
        /// Stop Inventoring RFID by Stop Command to device
        /// </summary>
        /// <returns>RESULT_OK if successful</returns>
        public int RF_StopInventory()
        {
            // This ends an inventory, such as one started by RF_PerformInventoryForLocating.
            return _RfidReader.RF_StopInventory();
        }
        #endregion
        #region Get Library Version
        /// <summary>
        /// Get RFIDReaderLibrary Version
        /// </summary>
        public string RF_GetLibVersionInfo()
        {
            // Unlike the other getters, this one yields the text directly instead of an int result
            // code.
            return _RfidReader.RF_GetLibVersionInfo();
        }
        #endregion
        #region Set/Get ModuleReboot
        /// <summary>
        /// Run Module Reboot
        /// </summary>
        /// <returns>RESULT_OK if successful else return error code</returns>
        public int RF_ModuleReboot()
        {
            // Reports success as an int code, which callers compare with RESULT_OK.
            return _RfidReader.RF_ModuleReboot();
        }
        /// <summary>
        /// Run Module Reboot
        /// </summary>
        /// <returns>true if successful else false</returns>
        public IAsyncOperation<bool> RF_ModuleRebootAsync()
        {
            // The Async form reports a bool instead of a code, so callers using it test true or
            // false rather than comparing with RESULT_OK.
            return _RfidReader.RF_ModuleRebootAsync();
        }
        #endregion
        #region Set/Get ResetConfigToFactoryDefaults
        /// <summary>
        /// Reset Configuration of device to factory default values
        /// </summary>
        /// <returns>RESULT_OK if successful else return error code</returns>
        public int RF_ResetConfigToFactoryDefaults()
        {
            // Sync only; the reader's error code passes straight back when the reset fails.
            return _RfidReader.RF_ResetConfigToFactoryDefaults();
        }
        #endregion
        #region Set/Get Region
        /// <summary>
        /// Get Current Region of device
        /// </summary>
        /// <returns>Value: Operation result</returns>
        public int RF_GetRegion()
        {
            // The blocking read; the int carries the region code or the reader's error result.
            return _RfidReader.RF_GetRegion();
        }
        /// <summary>
        /// Get Current Region of device
        /// </summary>
        /// <returns>Value: Operation result</returns>
        public IAsyncOperation<int> RF_GetRegionAsync()
        {
            // Same read as RF_GetRegion, delivered as an operation to await.
            return _RfidReader.RF_GetRegionAsync();
        }
        /// <summary>
        /// Set Region of device as aRegion
        /// </summary>
        /// <param name="region">ConstRF_REGION_CODE</param>
        /// <returns>Value: Operation result</returns>
        public IAsyncOperation<int> RF_SetRegionAsync(int region)
        {
            // Region can only be written asynchronously; the ConstRF_REGION_CODE value is not
            // validated here.
            return _RfidReader.RF_SetRegionAsync(region);
        }
        #endregion
        #region Set/Get ConstRF_RF_POWER
        /// <summary>
        /// Get ConstRF_RF_POWER
        /// </summary>
        /// <returns>ConstRF_RF_POWER</returns>
        public int RF_GetRadioPowerState()
        {
            // Yields a ConstRF_RF_POWER value on success.
            return _RfidReader.RF_GetRadioPowerState();
        }
        /// <summary>
        /// Get ConstRF_RF_POWER
        /// </summary>
        /// <returns>ConstRF_RF_POWER</returns>
        public IAsyncOperation<int> RF_GetRadioPowerStateAsync()
        {
            // Awaitable version of RF_GetRadioPowerState.
            return _RfidReader.RF_GetRadioPowerStateAsync();
        }
        /// <summary>
        /// Set ConstRF_RF_POWER
        /// </summary>
        /// <param name="rfpower">ConstRF_RF_POWER</param>
        /// <returns>Value: Operation result</returns>
        public int RF_SetRadioPowerState(int rfpower)
        {
            // Blocking write of the ConstRF_RF_POWER value; the int is not checked against the
            // constant set.
            return _RfidReader.RF_SetRadioPowerState(rfpower);
        }
        /// <summary>
        /// Set ConstRF_RF_POWER
        /// </summary>
        /// <param name="power">ConstRF_RF_POWER:ConstRF_RF_POWER</param>
        /// <returns>Value: Operation result</returns>
        public IAsyncOperation<int> RF_SetRadioPowerStateAsync(int power)
        {
            // Async write; the power argument is the same kind of ConstRF_RF_POWER value that
            // rfpower takes in the blocking form.
            return _RfidReader.RF_SetRadioPowerStateAsync(power);
        }
        #endregion
        #region Set/Get RadioMaxPowerLimit
        /// <summary>
        /// Get Current Radio Max Power Limit of device
        /// </summary>
        /// <returns>Value: Power Limit (UInt8_T)</returns>
        public int RF_GetRadioMaxPowerLimit()
        {
            // The limit is documented as UInt8_T but crosses this boundary as an int.
            return _RfidReader.RF_GetRadioMaxPowerLimit();
        }
        /// <summary>
        /// Get Current Radio Max Power Limit of device
        /// </summary>
        /// <returns>Value: Power Limit (UInt8_T)</returns>
        public IAsyncOperation<int> RF_GetRadioMaxPowerLimitAsync()
        {
            // Awaitable read of the same limit.
            return _RfidReader.RF_GetRadioMaxPowerLimitAsync();
        }
        /// <summary>
        /// Set Current Radio Max Power Limit of device
        /// </summary>
        /// <param name="powerlimit">Value: Power Limit (UInt8_T)</param>
        /// <returns>Value: Value: Operation result</returns>
        public int RF_SetRadioMaxPowerLimit(int powerlimit)
        {
            // The int is not narrowed to a byte here, so 300 reaches the reader as 300 rather than
            // wrapping to 44; any range enforcement is the reader's.
            return _RfidReader.RF_SetRadioMaxPowerLimit(powerlimit);
        }
        /// <summary>
        /// Set Current Radio Max Power Limit of device
        /// </summary>
        /// <param name="powerlimit">Value: Power Limit (UInt8_T)</param>
        /// <returns>Value: Operation result</returns>
        public IAsyncOperation<int> RF_SetRadioMaxPowerLimitAsync(int powerlimit)
        {
            // Async counterpart of RF_SetRadioMaxPowerLimit, with the same lack of narrowing.
            return _RfidReader.RF_SetRadioMaxPowerLimitAsync(powerlimit);
        }
        #endregion
        #region SetRadioPowerAutoSetting
        /// <summary>
        /// Perfoms the automatic power setting of RF module
        /// </summary>
        /// <returns>Operation Result</returns>
        public IAsyncOperation<int> RF_SetRadioPowerAutoSettingAsync()
        {
            // Takes no argument, so the chosen power is not returned; read it back afterwards with
            // RF_GetRadioPowerState or RF_GetRadioMaxPowerLimit.
            return _RfidReader.RF_SetRadioPowerAutoSettingAsync();
        }
        #endregion
        #region Set/Get RFMode
        /// <summary>
        /// Get Current RF_Mode of device
        /// </summary>
        /// <returns>Value: RF_Mode</returns>
        public int RF_GetRFMode()
        {
            // Blocking read of the RF mode value.
            return _RfidReader.RF_GetRFMode();
        }
        /// <summary>
        /// Get Current RF_Mode of device
        /// </summary>
        /// <returns>Value: RF_Mode</returns>
        public IAsyncOperation<int> RF_GetRFModeAsync()
        {
            // Awaitable read of the RF mode.
            return _RfidReader.RF_GetRFModeAsync();
        }
        /// <summary>
        /// Set Current RF_Mode of device
        /// </summary>
        /// <param name="mode">Value: RF_Mode</param>
        /// <returns>Value: Value: Operation result</returns>
        public IAsyncOperation<int> RF_SetRFModeAsync(int mode)
        {
            // The mode can only be set asynchronously; there is no blocking setter.
            return _RfidReader.RF_SetRFModeAsync(mode);
        }
        #endregion
        #region Set/Get RssiTrackingState
        /// <summary>
        /// Getting the RSSI tracking state
        /// </summary>
        /// <returns>Operation result</returns>
        public int RF_GetRssiTrackingState()
        {
            // On success the int reflects the tracking state; otherwise it is an error result.
            return _RfidReader.RF_GetRssiTrackingState();
        }
        /// <summary>
        /// Getting the RSSI tracking state
        /// </summary>
        /// <returns>Operation result</returns>
        public IAsyncOperation<int> RF_GetRssiTrackingStateAsync()
        {
            // Awaitable version of the tracking-state read.
            return _RfidReader.RF_GetRssiTrackingStateAsync();
        }
        /// <summary>
        /// Sets the RSSI tracking state
        /// </summary>
        /// <param name="RFRssi">TRUE = RSSI tracking on, FALSE = RSSI tracking off</param>
        /// <returns>Operation result</returns>
        public IAsyncOperation<int> RF_SetRssiTrackingStateAsync(bool RFRssi)
        {
            // RFRssi true turns tracking on and false turns it off; only an Async setter exists.
            return _RfidReader.RF_SetRssiTrackingStateAsync(RFRssi);
        }
        #endregion
        #region Set/Get Dwelltime
        /// <summary>
        /// Get Dwelltime
        /// </summary>
        /// <returns>Dwelltime</returns>
        public int RF_GetDwelltime()
        {
            // The units of dwell time are not stated at this layer; the value is returned exactly
            // as the reader gives it.
            return _RfidReader.RF_GetDwelltime();
        }
        /// <summary>
        /// Get Dwelltime
        /// </summary>
        /// <returns>Operation result</returns>
        public IAsyncOperation<int> RF_GetDwelltimeAsync()
        {
            // Awaitable dwell-time read.
            return _RfidReader.RF_GetDwelltimeAsync();
        }
        /// <summary>
        /// Set Dwelltime
        /// </summary>
        /// <param name="Dwelltime">Dwelltime</param>
        /// <returns>Operation result</returns>
        public int RF_SetDwelltime(int Dwelltime)
        {
            // Passes Dwelltime through without bounds checking.
            return _RfidReader.RF_SetDwelltime(Dwelltime);
        }
        /// <summary>
        /// Set Dwelltime
        /// </summary>
        /// <param name="Dwelltime">Dwelltime</param>
        /// <returns>Operation result</returns>
        public IAsyncOperation<int> RF_SetDwelltimeAsync(int Dwelltime)
        {
            // Async form of the dwell-time write.
            return _RfidReader.RF_SetDwelltimeAsync(Dwelltime);
        }
        #endregion
        #region Set/Get DutyCycle
        /// <summary>
        /// Get DutyCycle (Inventory-Idle Period Time)
        /// </summary>
        /// <returns>DutyCycle (Inventory-Idle Period Time)</returns>
        public int RF_GetDutyCycle()
        {
            // Returns the inventory-idle period in milliseconds.
            return _RfidReader.RF_GetDutyCycle();
        }
        /// <summary>
        /// Get DutyCycle (Inventory-Idle Period Time)
        /// </summary>
        /// <returns>DutyCycle (Inventory-Idle Period Time)</returns>
        public IAsyncOperation<int> RF_GetDutyCycleAsync()
        {
            // Awaitable read of the duty cycle.
            return _RfidReader.RF_GetDutyCycleAsync();
        }
        /// <summary>
        /// Set DutyCycle (Inventory-Idle Period Time) - millisec (200~5000 [msec])
        /// </summary>
        /// <returns>DutyCycle (Inventory-Idle Period Time) - millisec (200~5000 [msec])</returns>
        public int RF_SetDutyCycle(int millisec)
        {
            // Nothing here enforces the 200–5000 ms range: 1000 passes as 1000, and 100 also
            // reaches the reader unchanged, where the returned code shows whether it was accepted.
            return _RfidReader.RF_SetDutyCycle(millisec);
        }
        /// <summary>
        /// Set DutyCycle (Inventory-Idle Period Time) - millisec (200~5000 [msec])
        /// </summary>
        /// <returns>DutyCycle (Inventory-Idle Period Time) - millisec (200~5000 [msec])</returns>
        public IAsyncOperation<int> RF_SetDutyCycleAsync(int millisec)
        {
            // Async write with the same unchecked millisec argument.
            return _RfidReader.RF_SetDutyCycleAsync(millisec);
        }
        #endregion
        #region Set/Get AccessTimeout
        /// <summary>
        /// Set AcessTimeout - millisec (0 ~ 250 [msec])
        /// </summary>
        public int RF_SetAccessTimeout(int millisec)
        {
            // Sync only; a value outside 0–250 ms is not rejected here, for example 500 is passed
            // as 500.
            return _RfidReader.RF_SetAccessTimeout(millisec);
        }
        /// <summary>
        /// Get AcessTimeout
        /// </summary>
        public int RF_GetAccessTimeout()
        {
            // Sync only; returns the access timeout or an error code.
            return _RfidReader.RF_GetAccessTimeout();
        }
        #endregion
        #region Set/Get Baudrate
        /// <summary>
        /// Getting the RF Module Baudrate
        /// </summary>
        /// <returns>RF Module Baudrate</returns>
        public int RF_GetBaudrate()
        {
            // Reads the radio module's baudrate mode, not the sled driver rate that
            // SD_GetRfidDriverBaudrate reports.
            return _RfidReader.RF_GetBaudrate();
        }
        /// <summary>
        /// Getting the RF Module Baudrate
        /// </summary>
        /// <returns>RF Module Baudrate</returns>
        public IAsyncOperation<int> RF_GetBaudrateAsync()
        {
            // Awaitable form of RF_GetBaudrate.
            return _RfidReader.RF_GetBaudrateAsync();
        }
        /// <summary>
        /// Setting the RF Module Baudrate
        /// </summary>
        /// <param name="nMode">Baudrate mode</param>
        /// <returns>Operation Result</returns>
        public int RF_SetBaudrate(int nMode)
        {
            // nMode selects a mode; the actual rates such as 115200 go to SD_SetRfidDriverBaudrate
            // instead.
            return _RfidReader.RF_SetBaudrate(nMode);
        }
        /// <summary>
        /// Setting the RF Module Baudrate
        /// </summary>
        /// <param name="nMode">Baudrate mode</param>
        /// <returns>Operation Result</returns>
        public IAsyncOperation<int> RF_SetBaudrateAsync(int nMode)
        {
            // Async mode write, with the same meaning of nMode.
            return _RfidReader.RF_SetBaudrateAsync(nMode);
        }
        #endregion
        #region Set/Get Continuous RF Reading Mode
        /// <summary>
        /// Get Continue Mode
        /// </summary>
        /// <returns>Operation Result - No Error: Continue Mode</returns>
        public int RF_GetContinueMode()
        {
            // Per the return description, the int is the continue mode when no error occurs.
            return _RfidReader.RF_GetContinueMode();
        }
        /// <summary>
        /// Get Continue Mode
        /// </summary>
        /// <returns>Operation Result - No Error: Continue Mode</returns>
        public IAsyncOperation<int> RF_GetContinueModeAsync()
        {
            // Awaitable read of the continue mode.
            return _RfidReader.RF_GetContinueModeAsync();
        }
        /// <summary>
        /// Set Continue Mode
        /// </summary>
        /// <param name="onoff">TRUE: Continuous RF Reading, FALSE: stop Reading</param>
        /// <returns>Operation Result</returns>
        public IAsyncOperation<int> RF_SetContinueModeAsync(bool onoff)
        {
            // true starts continuous reading and false stops it; there is no blocking setter.
            return _RfidReader.RF_SetContinueModeAsync(onoff);
        }
        #endregion
        #region Set/Get Session
        /// <summary>
        /// Getting a Current Session
        /// </summary>
        /// <returns>Operation Result</returns>
        public int RF_GetSession()
        {
            // Blocking read of the inventory session.
            return _RfidReader.RF_GetSession();
        }
        /// <summary>
        /// Getting a Current Session
        /// </summary>
        /// <returns>Operation Result</returns>
        public IAsyncOperation<int> RF_GetSessionAsync()
        {
            // Awaitable session read.
            return _RfidReader.RF_GetSessionAsync();
        }
        /// <summary>
        /// Setting an Inventory Session
        /// </summary>
        /// <param name="session">RFInvSession</param>
        /// <returns>Operation Result</returns>
        public IAsyncOperation<int> RF_SetSessionAsync(int session)
        {
            // The session value is passed through unvalidated; only an Async setter exists.
            return _RfidReader.RF_SetSessionAsync(session);
        }
        #endregion
        #region Set/Get InventorySessionTarget
        /// <summary>
        /// Getting an Inventory SetSessionTarget
        /// </summary>
        /// <returns>Operation Result</returns>
        public int RF_GetInventorySessionTarget()
        {
            // Reads the session target, which is separate from the session number itself.
            return _RfidReader.RF_GetInventorySessionTarget();
        }
        /// <summary>
        /// Getting an Inventory SetSessionTarget
        /// </summary>
        /// <returns>Operation Result</returns>
        public IAsyncOperation<int> RF_GetInventorySessionTargetAsync()
        {
            // Awaitable form of the session-target read.
            return _RfidReader.RF_GetInventorySessionTargetAsync();
        }
        /// <summary>
        /// Setting an Inventory SetSessionTarget
        /// </summary>
        /// <param name="RFInvSessionTarget">RFInvSessionTarget</param>
        /// <returns>Operation Result</returns>
        public IAsyncOperation<int> RF_SetInventorySessionTargetAsync(int RFInvSessionTarget)
        {
            // The RFInvSessionTarget value is forwarded unchanged.
            return _RfidReader.RF_SetInventorySessionTargetAsync(RFInvSessionTarget);
        }
        #endregion
        #region Get/Get SingulationControl
        /// <summary>
        /// Getting a Current Singulation Control
        /// </summary>
        /// <returns>Operation Result</returns>
        public int RF_GetSingulationControl()
        {
            // Blocking read of the singulation setting.
            return _RfidReader.RF_GetSingulationControl();
        }
        /// <summary>
        /// Getting a Current Singulation Control
        /// </summary>
        /// <returns>Operation Result</returns>
        public IAsyncOperation<int> RF_GetSingulationControlAsync()
        {
            // Awaitable singulation read.
            return _RfidReader.RF_GetSingulationControlAsync();
        }
        /// <summary>
        /// Setting an Inventory Singulation Control
        /// </summary>
        /// <param name="singulation">RFSingulation</param>
        /// <returns>Operation Result</returns>
        public IAsyncOperation<int> RF_SetSingulationControlAsync(int singulation)
        {
            // The singulation value is forwarded unchanged; only an Async setter exists.
            return _RfidReader.RF_SetSingulationControlAsync(singulation);
        }
        #endregion
        #region Set/Get Toggle
        /// <summary>
        /// Getting Toggle
        /// </summary>
        /// <returns>Operation Result</returns>
        public int RF_GetToggle()
        {
            // Blocking read of the toggle flag, returned as an int.
            return _RfidReader.RF_GetToggle();
        }
        /// <summary>
        /// Getting Toggle
        /// </summary>
        /// <returns>Operation Result</returns>
        public IAsyncOperation<int> RF_GetToggleAsync()
        {
            // Awaitable toggle read.
            return _RfidReader.RF_GetToggleAsync();
        }
        /// <summary>
        /// Setting Toggle
        /// </summary>
        /// <param name="onoff">True:  enable toggling, False: toggle disable</param>
        /// <returns>Operation Result</returns>
        public IAsyncOperation<int> RF_SetToggleAsync(bool onoff)
        {
            // The bool onoff enables or disables toggling; there is no blocking setter.
            return _RfidReader.RF_SetToggleAsync(onoff);
        }
        #endregion
        #region Set/Get Locationing
        /// <summary>
        /// Getting Locationing
        /// </summary>
        /// <returns>0 = Locationing off, 1= Locationing on</returns>
        public int RF_GetLocationing()
        {
            // The getter reports an int, 0 or 1, while both setters take a bool.
            return _RfidReader.RF_GetLocationing();
        }
        /// <summary>
        /// Getting Locationing
        /// </summary>
        /// <returns>0 = Locationing off, 1= Locationing on</returns>
        public IAsyncOperation<int> RF_GetLocationingAsync()
        {
            // Awaitable form of the locationing read.
            return _RfidReader.RF_GetLocationingAsync();
        }
        /// <summary>
        /// Setting Locationing
        /// </summary>
        /// <returns>Operation Result</returns>
        public int RF_SetLocationing(bool onoff)
        {
            // Blocking setter; true enables locationing.
            return _RfidReader.RF_SetLocationing(onoff);
        }
        /// <summary>
        /// Setting Locationing
        /// </summary>
        /// <param name="enable">True: enable locationing, False: disable locationing</param>
        /// <returns>Operation Result</returns>
        public IAsyncOperation<int> RF_SetLocationingAsync(bool enable)
        {
            // Async setter for the same flag.
            return _RfidReader.RF_SetLocationingAsync(enable);
        }
        #endregion
        #region Set/Get Firmware Update
        /// <summary>
        /// Loading RF Module firmware file using the file picker
        /// </summary>
        /// <returns>Operation Result</returns>
        public IAsyncOperation<int> RF_FirmwareFileLoadAsync()
        {
            // Only loads the radio firmware file; flashing is a separate step through
            // RF_UpdateRadioFirmware or its Async form.
            return _RfidReader.RF_FirmwareFileLoadAsync();
        }
        /// <summary>
        /// Open a File Picker and Update the RF Module Firmware
        /// </summary>
        /// <returns>Operation Result</returns>
        public int RF_UpdateRadioFirmware()
        {
            // Blocking firmware update that returns a result code.
            return _RfidReader.RF_UpdateRadioFirmware();
        }
        /// <summary>
        /// Open a File Picker and Update the RF Module Firmware
        /// </summary>
        /// <returns>Operation Result</returns>
        public IAsyncOperation<int> RF_UpdateRadioFirmwareAsync()
        {
            // Awaitable firmware update, for callers that must not wait on the result inline.
            return _RfidReader.RF_UpdateRadioFirmwareAsync();
        }
        #endregion
        #region Get Mac Version Info
        /// <summary>
        /// Get the Mac Version and Reversion
        /// </summary>
        /// <returns>Mac Version and Revision</returns>
        public int RF_GetMacVersionInfo()
        {
            // The blocking form returns an int, so the version text is only available through
            // RF_GetMacVersionInfoAsync.
            return _RfidReader.RF_GetMacVersionInfo();
        }
        /// <summary>
        /// Get the Mac Version and Reversion
        /// </summary>
        /// <returns>Mac Version and Revision</returns>
        public IAsyncOperation<string> RF_GetMacVersionInfoAsync()
        {
            // Delivers the version as a string once awaited.
            return _RfidReader.RF_GetMacVersionInfoAsync();
        }
        #endregion
        #region Perform Inventory For Locating
        /// <summary>
        /// Perform Inventory For Locating
        /// </summary>
        /// <param name="epc">EPC to Locate</param>
        /// <returns>Operation Result</returns>
        public int RF_PerformInventoryForLocating(string epc)
        {
            // The EPC string goes through without any format or null check.
            return _RfidReader.RF_PerformInventoryForLocating(epc);
        }
        #endregion
        #region Selection Criteria
        /// <summary>
        /// Selects the one specific Selection Criteria
        /// </summary>
        /// <returns>Getting the Selection Criteria</returns>
        public int RF_GetSelectCriteria()
        {
            // Returns an int result rather than the criteria themselves.
            return _RfidReader.RF_GetSelectCriteria();
        }
        /// <summary>
        /// Remove all Selection Criterias
        /// </summary>
        /// <returns>Operation Result</returns>
        public int RF_RemoveSelectionAll()
        {
            // Clears every criterion at once; the result code shows whether the reader accepted
            // it.
            return _RfidReader.RF_RemoveSelectionAll();
        }
        #endregion
        #endregion
        #region CS350
        #region Get/Set RfidDriverBaudRate
        /// <summary>
        /// Getting an RF Module BaudRate
        /// </summary>
        /// <returns>Getting the RF Module BaudRate</returns>
        public int SD_GetRfidDriverBaudrate()
        {
            // Reads the sled driver's rate, which is distinct from the radio module's baudrate
            // mode.
            return _RfidReader.SD_GetRfidDriverBaudrate();
        }
        /// <summary>
        /// Getting an RF Module BaudRate
        /// </summary>
        /// <returns>Getting the RF Module BaudRate</returns>
        public IAsyncOperation<int> SD_GetRfidDriverBaudrateAsync()
        {
            // Awaitable form of the driver-rate read.
            return _RfidReader.SD_GetRfidDriverBaudrateAsync();
        }
        /// <summary>
        /// Setting an RF Module BaudRate
        /// </summary>
        /// <param name="nBaudrate">RF Module Baudrate</param>
        /// <returns>Setting an RF Module BaudRate</returns>
        public int SD_SetRfidDriverBaudrate(int nBaudrate)
        {
            // nBaudrate is a rate such as 115200, not a mode index, and it is not checked against
            // the listed rates.
            return _RfidReader.SD_SetRfidDriverBaudrate(nBaudrate);
        }
        /// <summary>
        /// Setting an RF Module BaudRate
        /// </summary>
        /// <param name="nBaudrate">(115200, 230400, 460800, 921600, 1000000)</param>
        /// <returns>Setting an RF Module BaudRate</returns>
        public IAsyncOperation<int> SD_SetRfidDriverBaudrateAsync(int nBaudrate)
        {
            // A rate outside the documented list is still passed through unchanged.
            return _RfidReader.SD_SetRfidDriverBaudrateAsync(nBaudrate);
        }
        #endregion
        #region Set/Get Beeper Level
        /// <summary>
        /// Get the buzzer level
        /// </summary>
        public int SD_GetBuzzerLevel()
        {
            // Only a getter exists here; this class offers no way to set the buzzer level.
            return _RfidReader.SD_GetBuzzerLevel();
        }
        /// <summary>
        /// Get the buzzer level
        /// </summary>
        public IAsyncOperation<int> SD_GetBuzzerLevelAsync()
        {
            // Awaitable buzzer-level read.
            return _RfidReader.SD_GetBuzzerLevelAsync();
        }
        #endregion
        #region Set/Get Beeper Mode
        /// <summary>
        /// Getting BeeperMode
        /// </summary>
        /// <returns>BeeperMode</returns>
        public int SD_GetBuzzerMode()
        {
            // Read-only here, like the buzzer level.
            return _RfidReader.SD_GetBuzzerMode();
        }
        /// <summary>
        /// Getting BeeperMode
        /// </summary>
        /// <returns>BeeperMode</returns>
        public IAsyncOperation<int> SD_GetBuzzerModeAsync()
        {
            // Awaitable buzzer-mode read.
            return _RfidReader.SD_GetBuzzerModeAsync();
        }
        #endregion
        #region Set/Get Auto Sleep Timeout
        /// <summary>
        /// Getting Auto Sleep Timeout
        /// </summary>
        /// <returns>Auto Sleep Timeout</returns>
        public int SD_GetAutoSleepTimeout()
        {
            // Read-only here; no setter for the timeout is offered.
            return _RfidReader.SD_GetAutoSleepTimeout();
        }
        /// <summary>
        /// Getting Auto Sleep Timeout
        /// </summary>
        /// <returns>Auto Sleep Timeout</returns>
        public IAsyncOperation<int> SD_GetAutoSleepTimeoutAsync()
        {
            // Awaitable auto-sleep read.
            return _RfidReader.SD_GetAutoSleepTimeoutAsync();
        }
        #endregion
        #region Set/Get Set Get BatteryStatus
        /// <summary>
        /// Getting an InternalBatteryStatus
        /// </summary>
        /// <returns>2 digit value for BatteryStatus (%)</returns>
        public int SD_GetBatteryStatus()
        {
            // Returns a percentage, such as 85 for 85%.
            return _RfidReader.SD_GetBatteryStatus();
        }
        /// <summary>
        /// Getting an InternalBatteryStatus
        /// </summary>
        /// <returns>2 digit value for BatteryStatus (%)</returns>
        public IAsyncOperation<int> SD_GetBatteryStatusAsync()
        {
            // Awaitable battery read, with the same percentage value.
            return _RfidReader.SD_GetBatteryStatusAsync();
        }
        #endregion
        #region Set/Get ChargeStatus
        /// <summary>
        /// Getting an Charging Status
        /// </summary>
        /// <returns>ConstBATT_CHR_STATUS</returns>
        public int SD_GetChargeStatus()
        {
            // The value is a ConstBATT_CHR_STATUS constant.
            return _RfidReader.SD_GetChargeStatus();
        }
        /// <summary>
        /// Getting an Charging Status
        /// </summary>
        /// <returns>ConstBATT_CHR_STATUS</returns>
        public IAsyncOperation<int> SD_GetChargeStatusAsync()
        {
            // Awaitable charge-status read.
            return _RfidReader.SD_GetChargeStatusAsync();
        }
        #endregion
        #region Get TriggerKeyStatus
        /// <summary>
        /// Getting an TriggerStatus
        /// </summary>
        /// <returns>TriggerStatus</returns>
        public int SD_GetTriggerKeyStatus()
        {
            // Returns the trigger key status as an int.
            return _RfidReader.SD_GetTriggerKeyStatus();
        }
        /// <summary>
        /// Getting an TriggerStatus
        /// </summary>
        /// <returns>TriggerStatus</returns>
        public IAsyncOperation<int> SD_GetTriggerKeyStatusAsync()
        {
            // Awaitable trigger-key read.
            return _RfidReader.SD_GetTriggerKeyStatusAsync();
        }
        #endregion
        #region Set/Get Mode KeyStatus
        /// <summary>
        /// Getting a Mode Key Status
        /// </summary>
        /// <returns>Mode Key Status</returns>
        public int SD_GetModeKeyStatus()
        {
            // Returns the mode key status as an int.
            return _RfidReader.SD_GetModeKeyStatus();
        }
        /// <summary>
        /// Getting a Mode Key Status
        /// </summary>
        /// <returns>Mode Key Status</returns>
        public IAsyncOperation<int> SD_GetModeKeyStatusAsync()
        {
            // Awaitable mode-key read.
            return _RfidReader.SD_GetModeKeyStatusAsync();
        }
        #endregion
        #region Set/Get KeyMapping
        /// <summary>
        /// Getting Key Mapping
        /// </summary>
        /// <returns>Key Mapping</returns>
        public int SD_GetTriggerMode()
        {
            // Returns the key mapping value, as the region heading describes.
            return _RfidReader.SD_GetTriggerMode();
        }
        /// <summary>
        /// Getting Key Mapping
        /// </summary>
        /// <returns>Key Mapping</returns>
        public IAsyncOperation<int> SD_GetTriggerModeAsync()
        {
            // Awaitable key-mapping read.
            return _RfidReader.SD_GetTriggerModeAsync();
        }
        #endregion
        #region Get SD_SetRFR900DefaultSetting
        /// <summary>
        /// Setting RFR900DefaultSetting
        /// </summary>
        public IAsyncOperation<int> SD_SetRFR900DefaultSetting()
        {
            // Returns an IAsyncOperation that the caller must await, even though the name has no
            // Async suffix.
            return _RfidReader.SD_SetRFR900DefaultSetting();
        }
        #endregion
        #region Serial Number Set/Get
        /// <summary>
        /// Getting a Serial Number
        /// </summary>
        public int SD_GetSerialNumber()
        {
            // The blocking form gives an int; the serial text itself comes only from
            // SD_GetSerialNumberAsync.
            return _RfidReader.SD_GetSerialNumber();
        }
        /// <summary>
        /// Getting a Serial Number
        /// </summary>
        public IAsyncOperation<string> SD_GetSerialNumberAsync()
        {
            // Delivers the serial number as a string.
            return _RfidReader.SD_GetSerialNumberAsync();
        }
        /// <summary>
        /// Setting a Serial Number
        /// </summary>
        public IAsyncOperation<int> SD_SetSerialNumberAsync(string serial)
        {
            // The serial string is written as given; only an Async setter exists.
            return _RfidReader.SD_SetSerialNumberAsync(serial);
        }
        #endregion
        #region Get FirewareVersion
        /// <summary>
        /// Getting a Current Firm Ware Version Set in Sled
        /// </summary>
        /// <returns>Current FW Version in Sled</returns>
        public int SD_GetSledVersion()
        {
            // Returns an int; the version string is delivered only by the Async form.
            return _RfidReader.SD_GetSledVersion();
        }
        /// <summary>
        /// Getting a Current Firm Ware Version Set in Sled
        /// </summary>
        /// <returns>Current FW Version in Sled</returns>
        public IAsyncOperation<string> SD_GetSledVersionAsync()
        {
            // Awaitable read that yields the sled firmware version as text.
            return _RfidReader.SD_GetSledVersionAsync();
        }
        #endregion
        #region Get BootLoaderVersion
        /// <summary>
        /// Getting a Boot Loader Version
        /// </summary>
        public int SD_GetBootLoaderVersion()
        {
            // Int form of the boot loader version read.
            return _RfidReader.SD_GetBootLoaderVersion();
        }
        /// <summary>
        /// Getting a Boot Loader Version
        /// </summary>
        public IAsyncOperation<string> SD_GetBootLoaderVersionAsync()
        {
            // String form of the same read.
            return _RfidReader.SD_GetBootLoaderVersionAsync();
        }
        #endregion
        #region Get BTFWVersion
        /// <summary>
        /// Getting a Bluetooth Firmware Version
        /// </summary>
        public int SD_GetBTFWVersion()
        {
            // Int form of the Bluetooth firmware version read.
            return _RfidReader.SD_GetBTFWVersion();
        }
        /// <summary>
        /// Getting a Bluetooth Firmware Version
        /// </summary>
        public IAsyncOperation<string> SD_GetBTFWVersionAsync()
        {
            // String form of the same read.
            return _RfidReader.SD_GetBTFWVersionAsync();
        }
        #endregion
        #region Get BTAddress
        /// <summary>
        /// Getting a Bluetooth Paired address
        /// </summary>
        public int SD_GetBTAddress()
        {
            // Sync only; the result is an int, with no text form of the address offered here.
            return _RfidReader.SD_GetBTAddress();
        }
        #endregion
        #region Get BTDeviceName
        /// <summary>
        /// Getting a Bluetooth Device Name
        /// </summary>
        public int SD_GetBTDeviceName()
        {
            // Sync only; the result is an int, with no string form offered here.
            return _RfidReader.SD_GetBTDeviceName();
        }
        #endregion
        #region Get ConnectBarcode
        /// <summary>
        /// Opening a connection to a Barcode service
        /// </summary>
        public int SD_ConnectBarcode()
        {
            // Blocking connect to the barcode service.
            return _RfidReader.SD_ConnectBarcode();
        }
        /// <summary>
        /// Opening a connection to a Barcode service
        /// </summary>
        public IAsyncOperation<int> SD_ConnectBarcodeAsync()
        {
            // Awaitable barcode connect.
            return _RfidReader.SD_ConnectBarcodeAsync();
        }
        /// <summary>
        /// Opening a connection to a Barcode service
        /// </summary>
        public IAsyncOperation<int> SD_ConnectBarcodeExAsync()
        {
            // A separate Ex variant of the barcode connect, forwarded to the reader's matching Ex
            // call.
            return _RfidReader.SD_ConnectBarcodeExAsync();
        }
        #endregion
        #region Get ConnectState
        /// <summary>
        /// Getting a Sled Connect State
        /// </summary>
        public int SD_GetConnectState()
        {
            // Reports the sled connection state, which is separate from the BT_Connect link
            // status.
            return _RfidReader.SD_GetConnectState();
        }
        /// <summary>
        /// Getting a Sled Connect State
        /// </summary>
        public IAsyncOperation<int> SD_GetConnectStateAsync()
        {
            // Awaitable connection-state read.
            return _RfidReader.SD_GetConnectStateAsync();
        }
        #endregion
        #region Open/Close Connect
        /// <summary>
        /// Connect to Sled
        /// </summary>
        public int SD_Connect()
        {
            // Connects to the sled, which is distinct from BT_Connect's RFCOMM link.
            return _RfidReader.SD_Connect();
        }
        /// <summary>
        /// Disconnect
        /// </summary>
        public int SD_Disconnect()
        {
            // Counterpart of SD_Connect; this does not end the Bluetooth link.
            return _RfidReader.SD_Disconnect();
        }
        #endregion
        #region Firmware Update
        /// <summary>
        /// Loading firmware file using the file picker
        /// </summary>
        /// <returns>IAsyncOperation<int> of operation result 0 = Success or Error code</returns>
        public IAsyncOperation<int> SD_FirmwareFileLoadAsync()
        {
            // Loads the sled firmware file, which the parameterless SD_FirmwareUpdateAsync then
            // writes.
            return _RfidReader.SD_FirmwareFileLoadAsync();
        }
        /// <summary>
        /// Updates the file at firmwarepath to the Sled
        /// </summary>
        /// <returns>IAsyncOperation<int> of operation result 0 = Success, 34012 = Firmware file failure, Any other = Error code</returns>
        [Overload("SD_FirmwareUpdateAsync1")]
        public IAsyncOperation<int> SD_FirmwareUpdateAsync()
        {
            // Windows Runtime metadata gives each overload a distinct name, which the Overload
            // attribute supplies here as SD_FirmwareUpdateAsync1. This form takes no file and
            // works from the previously loaded one; 34012 reports a firmware file failure.
            return _RfidReader.SD_FirmwareUpdateAsync();
        }
        /// <summary>
        /// Updates the file at firmwarepath to the Sled
        /// </summary>
        /// <param name="firmwarefile">Target firmware file</param>
        /// <returns>IAsyncOperation<int> of operation result 0 = Success or Error code</returns>
        [Overload("SD_FirmwareUpdateAsync2")]
        public int SD_FirmwareUpdateAsync(StorageFile firmwarefile)
        {
            // Takes the StorageFile directly and returns an int result rather than an operation to
            // await, despite the Async in its name.
            return _RfidReader.SD_FirmwareUpdateAsync(firmwarefile);
        }
        #endregion
        #region Boot Loader Update
        /// <summary>
        /// Loading boot loader file using the file picker
        /// </summary>
        /// <returns>IAsyncOperation<int> of operation result 0 = Success or Error code</returns>
        public IAsyncOperation<int> SD_BootLoaderFileLoadAsync()
        {
            // Loads the boot loader file ahead of SD_BootLoaderFileUpdate.
            return _RfidReader.SD_BootLoaderFileLoadAsync();
        }
        /// <summary>
        /// Updates the file at bootloader path to the Sled
        /// </summary>
        /// <returns>IAsyncOperation<int> of operation result 0 = Success, 34013 = Bootloader file failure, Any other = Error code</returns>
        public int SD_BootLoaderFileUpdate()
        {
            // Returns an int result code directly; 34013 reports a boot loader file failure.
            return _RfidReader.SD_BootLoaderFileUpdate();
        }
        #endregion
        #region Set SD_SetSledWakeUp
        /// <summary>
        /// Send Wake up Signal to Sled
        /// </summary>
        public int SD_SetSledWakeUp()
        {
            // Sync only; returns the reader's result code for the wake-up signal.
            return _RfidReader.SD_SetSledWakeUp();
        }
        #endregion
        #endregion
    }
}
