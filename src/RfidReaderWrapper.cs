/*
 * Connects the app-facing reader interface to one native reader object, in both directions. Calls
 * from the app go down through thin methods. These turn enum arguments into the plain int or bool
 * values the native object takes and mostly return its status code or async operation unchanged.
 * Events go up: the constructor attaches handlers to the native object's callbacks, and those
 * handlers turn raw ints, bools and parameter arrays into enums and event-argument objects. On...
 * raisers then pass the results to the app's subscribers. Selection criteria are translated both
 * ways between SelectionCriterias2 and arrays of RFSelectParameter.
 */
using System;
using Windows.Foundation;
using Windows.UI.Core;
using Windows.Storage;
using System.Collections.Generic;
using System.Threading.Tasks;
using Cydevik.Rfid.WinRTCom.Cpp;
using Cydevik.Rfid.WinRTCom.CS;
using Cydevik.Rfid.WinRTCom.CS.Event;

namespace Cydevik.Rfid.WinRTCom.CS
{
	/// <summary>
	/// Events reach subscribers only through the native callbacks attached in the constructor. Each
	/// raiser reads the subscriber list at the moment a callback fires, so an app may attach its
	/// handlers before or after Initialize and still receive later events.
	/// </summary>
	internal sealed class RfidReaderWrapper : IRfidReaderCsClass
	{
		/// <summary>
		/// Holds the last code returned by SD_Connect or SD_ConnectBarcode; no other method in this
		/// class writes it.
		/// </summary>
		private int nReturnCode;
		/// <summary>
		/// Native reader created in the constructor. Every device operation below goes through it,
		/// and its callbacks are the source of every event this class raises.
		/// </summary>
		Cydevik.Rfid.WinRTCom.Cpp.RfidReaderCpp readCpp;
		/// <summary>
		/// Set by OnTagsReported from the core window of the thread that method runs on,
		/// overwriting any earlier value each time a batch is delivered that way.
		/// </summary>
		Windows.UI.Core.CoreDispatcher m_dispatcher;

        /// <summary>
        /// Carries the battery level exactly as the native callback reports it; no scaling or range
        /// check happens here.
        /// </summary>
        public event EventHandler<int> BatteryStatusChecked;
        /// <summary>
        /// Copies the delegate to a local before the null test, so a handler removed on another
        /// thread between the test and the call cannot cause a NullReferenceException. The raisers
        /// below follow the same pattern.
        /// </summary>
        void OnBatteryStatusChecked(int level)
        {
            var BatteryStatusChecked = this.BatteryStatusChecked;

            if (BatteryStatusChecked != null)
            {
                BatteryStatusChecked(this, level);
            }
        }

        public event EventHandler<Event.SledConnectionStatusArgs> ConnectionStatusChanged;
        /// <summary>
        /// Builds a fresh SledConnectionStatusArgs with the same status and message instead of
        /// passing the incoming object on. A handler that changes the fields it receives therefore
        /// does not alter the instance the caller built.
        /// </summary>
        void OnConnectionStatusChanged(Event.SledConnectionStatusArgs args)
        {
            var ConnectionStatusChanged = this.ConnectionStatusChanged;

            if (ConnectionStatusChanged != null)
            {
                Event.SledConnectionStatusArgs Events = new Event.SledConnectionStatusArgs();
                Events.status = args.status;
                Events.message = args.message;
                ConnectionStatusChanged(this, Events);
            }
        }

        public event EventHandler<string> FireEvent;
        /// <summary>
        /// Forwards the native string unchanged; the wrapper attaches no meaning to its contents.
        /// </summary>
        void OnFireEvent(string results)
        {
            var FireEvent = this.FireEvent;

            if (FireEvent != null)
            {
                FireEvent(this, results);
            }
        }
        public event EventHandler<Event.SledResponseMessageArgs> ResponseMessage;
        /// <summary>
        /// Copies message type, data and both arguments into a new args object before raising, so
        /// handlers never share the instance built by readCpp_ResponseMessage.
        /// </summary>
        void OnResponseMessage(Event.SledResponseMessageArgs args)
        {
            var ResponseMessage = this.ResponseMessage;

            if (ResponseMessage != null)
            {
                Event.SledResponseMessageArgs Events = new Event.SledResponseMessageArgs();
                Events.msgtype = args.msgtype;
                Events.data    = args.data;
                Events.arg1    = args.arg1;
                Events.arg2    = args.arg2;

                ResponseMessage(this, Events);
            }
        }
        public event EventHandler<Event.SledResponseMessageArgs> RfidAccessResponseMessage;
        /// <summary>
        /// Same copy-then-raise shape as OnResponseMessage, but for the separate
        /// RfidAccessResponseMessage event.
        /// </summary>
        void OnRfidAccessResponseMessage(Event.SledResponseMessageArgs args)
        {
            var RfidAccessResponseMessage = this.RfidAccessResponseMessage;

            if (RfidAccessResponseMessage != null)
            {
                Event.SledResponseMessageArgs Events = new Event.SledResponseMessageArgs();
                Events.msgtype = args.msgtype;
                Events.data = args.data;
                Events.arg1 = args.arg1;
                Events.arg2 = args.arg2;

                RfidAccessResponseMessage(this, Events);
            }
        }

        public event EventHandler<string> TagReported;
        /// <summary>
        /// Only tests whether anyone has subscribed. The raise itself is left to
        /// rfidReaderCpp_TagReported, which reads the handler again and invokes it on a thread-pool
        /// task, so a handler removed in between is simply not called.
        /// </summary>
        void OnTagReported(string taginfo)
        {
            var TagReported = this.TagReported;

            if (TagReported != null)
            {
                rfidReaderCpp_TagReported(taginfo);
            }
        }
        public event EventHandler<string> TagsReported;
        /// <summary>
        /// Runs on a thread-pool task. If a handler exists, it takes the dispatcher of the current
        /// thread's core window into m_dispatcher and queues rfidReaderCpp_TagsReported on it at
        /// Normal priority, so the handler runs on that dispatcher's thread. Because the method is
        /// async void, its caller does not wait for the delivery.
        /// </summary>
        async void OnTagsReported(string taginfo)
        {
            await Task.Run(async () =>
            {
                var TagsReported = this.TagsReported;
                if (TagsReported != null)
                {
                    Windows.UI.Core.CoreWindow window = Windows.UI.Core.CoreWindow.GetForCurrentThread();
                    m_dispatcher = window.Dispatcher;
                    await m_dispatcher.RunAsync(
                       Windows.UI.Core.CoreDispatcherPriority.Normal,
                       () =>
                       { rfidReaderCpp_TagsReported(taginfo); }
                       );
                }
            });
        }
        public event EventHandler<SelectionCriterias2> CriteriaResponse;
        /// <summary>
        /// Passes the criteria object on as it is, with no copy, unlike the raisers that rebuild
        /// their event arguments.
        /// </summary>
        void OnCriteriaResponse(SelectionCriterias2 criteria)
        {
            var CriteriaResponse = this.CriteriaResponse;

            if (CriteriaResponse != null)
            {
                CriteriaResponse(this, criteria);
            }
        }

        public event EventHandler<Event.SledBarcodeReadingResultArgs> BarcodeDataReported;
        /// <summary>
        /// Copies symbology and data into a new args object so handlers get their own instance.
        /// </summary>
        void OnBarcodeDataReported(Event.SledBarcodeReadingResultArgs args)
        {
            var BarcodeDataReported = this.BarcodeDataReported;

            if (BarcodeDataReported != null)
            {
                Event.SledBarcodeReadingResultArgs Events = new Event.SledBarcodeReadingResultArgs();
                Events.type = args.type;
                Events.data = args.data;

                BarcodeDataReported(this, Events);
            }
        }
        public event EventHandler<string> BarcodeScanTimeout;
        /// <summary>
        /// Forwards the timeout string unchanged.
        /// </summary>
        void OnBarcodeScanTimeout(string data)
        {
            var BarcodeScanTimeout = this.BarcodeScanTimeout;

            if (BarcodeScanTimeout != null)
            {
                BarcodeScanTimeout(this, data);
            }
        }
        public event EventHandler<Event.SledTriggerStatusChangedArgs> TriggerStatusChanged;
        /// <summary>
        /// Copies the already collapsed key status and mode, so handlers see only the two-state
        /// values built by rfidReaderCpp_TriggerStatusChanged.
        /// </summary>
        void OnTriggerStatusChanged(Event.SledTriggerStatusChangedArgs args)
        {
            var TriggerStatusChanged = this.TriggerStatusChanged;

            if (TriggerStatusChanged != null)
            {
                Event.SledTriggerStatusChangedArgs Events = new Event.SledTriggerStatusChangedArgs();
                Events.status = args.status;
                Events.mode = args.mode;

                TriggerStatusChanged(this, Events);
            }
        }
        public event EventHandler<ReaderStatus> InventoryStopped;
        /// <summary>
        /// Delivers the ReaderStatus produced by readCpp_InventoryStop from the native stop code.
        /// </summary>
        void OnInventoryStop(ReaderStatus resultcode)
        {
            var InventoryStopped = this.InventoryStopped;

            if (InventoryStopped != null)
            {
                InventoryStopped(this, resultcode);
            }
        }

        public event EventHandler<Event.RfidOemConfigResultArgs> OemConfigRead;
        /// <summary>
        /// Copies address and value into a new args object; both stay plain ints, with no
        /// interpretation here.
        /// </summary>
        void OnOemConfigRead(Event.RfidOemConfigResultArgs args)
        {
            var OemConfigRead = this.OemConfigRead;

            if (OemConfigRead != null)
            {
                Event.RfidOemConfigResultArgs Events = new Event.RfidOemConfigResultArgs();
                Events.address = args.address;
                Events.value = args.value;

                OemConfigRead(this, Events);
            }
        }

        public event EventHandler<SleepState> SleepWakeupChanged;
        /// <summary>
        /// Fed from an int mode reported by the native side, in contrast to
        /// DeviceSleepWakeupChanged, which starts from a bool.
        /// </summary>
        void OnSleepWakeupChanged(SleepState mode)
        {
            var SleepWakeupChanged = this.SleepWakeupChanged;

            if (SleepWakeupChanged != null)
            {
                SleepWakeupChanged(this, mode);
            }
        }
        public event EventHandler<SleepState> DeviceSleepWakeupChanged;
        /// <summary>
        /// Same SleepState payload as SleepWakeupChanged but raised from the native device sleep
        /// callback.
        /// </summary>
        void OnDeviceSleepWakeupChanged(SleepState onoff)
        {
            var DeviceSleepWakeupChanged = this.DeviceSleepWakeupChanged;

            if (DeviceSleepWakeupChanged != null)
            {
                DeviceSleepWakeupChanged(this, onoff);
            }
        }

        public event EventHandler<ScanSource> SledModeChanged;
        /// <summary>
        /// Delivers the mode number converted by Enum.ToObject, so any value the native side
        /// reports arrives without being narrowed.
        /// </summary>
        void OnSledModeChanged(ScanSource mode)
        {
            var SledModeChanged = this.SledModeChanged;

            if (SledModeChanged != null)
            {
                SledModeChanged(this, mode);
            }
        }
        public event EventHandler<Event.SledConnectionStatusArgs> SledConnectionStatusChanged;
        /// <summary>
        /// Same copying as OnConnectionStatusChanged but for the separate
        /// SledConnectionStatusChanged event, which is fed by the native sled-connection callback.
        /// </summary>
        void OnSledConnectionStatusChanged(Event.SledConnectionStatusArgs args)
        {
            var SledConnectionStatusChanged = this.SledConnectionStatusChanged;

            if (SledConnectionStatusChanged != null)
            {
                Event.SledConnectionStatusArgs Events = new Event.SledConnectionStatusArgs();
                Events.status = args.status;
                Events.message = args.message;
                SledConnectionStatusChanged(this, Events);
            }
        }

        public event EventHandler<UpdateStatusArgs> FirmwareUpdateStatus;
        /// <summary>
        /// Copies status, message and progress value into a new args object before raising.
        /// </summary>
        void OnFirmwareUpdateStatus(Event.UpdateStatusArgs args)
        {
            var FirmwareUpdateStatus = this.FirmwareUpdateStatus;
            
            if (FirmwareUpdateStatus != null)
            {
                Event.UpdateStatusArgs Events = new Event.UpdateStatusArgs();
                Events.status = args.status;
                Events.message = args.message;
                Events.value = args.value;

                FirmwareUpdateStatus(this, Events);
            }
        }
        public event EventHandler<int> FirmwareFileLength;
        /// <summary>
        /// Forwards the firmware length reported by the native loader unchanged.
        /// </summary>
        void OnFirmwareFileLength(int len)
        {
            var FirmwareFileLength = this.FirmwareFileLength;

            if (FirmwareFileLength != null)
            {
                FirmwareFileLength(this, len);
            }
        }

        public event EventHandler<Event.SledFunctionTimeoutArgs> FunctionTimeout;
        /// <summary>
        /// Copies state and message into a new args object before raising.
        /// </summary>
        void OnFunctionTimeout(Event.SledFunctionTimeoutArgs args)
        {
            var FunctionTimeout = this.FunctionTimeout;

            if (FunctionTimeout != null)
            {
                Event.SledFunctionTimeoutArgs Events = new Event.SledFunctionTimeoutArgs();
                Events.state = args.state;
                Events.message = args.message;

                FunctionTimeout(this, Events);
            }
        }

        /// <summary>
        /// Creates the native reader and attaches one handler per native callback. The handlers
        /// stay attached for the wrapper's lifetime, so readCpp holds references back to this
        /// object for as long as both live.
        /// </summary>
        public RfidReaderWrapper()
        {
            readCpp = new Cydevik.Rfid.WinRTCom.Cpp.RfidReaderCpp();
            readCpp.ConnectionStatusChanged += rfidReaderCpp_ConnectionStatusChanged;
            readCpp.SledConnectionStatusChanged += readCpp_SledConnectionStatusChanged;
            readCpp.SleepWakeupChanged += readCpp_SleepWakeupChanged;
            readCpp.DeviceSleepWakeupChanged += readCpp_DeviceSleepWakeupChanged;
            // Both tag callbacks bind to the rfidReaderCpp_ methods directly rather than to
            // OnTagReported and OnTagsReported. Single tags are therefore raised on a thread-pool
            // task, and batches are raised synchronously on the native callback's thread.
            readCpp.TagReported += rfidReaderCpp_TagReported;
            readCpp.TagsReported += rfidReaderCpp_TagsReported;
            readCpp.InventoryStop += readCpp_InventoryStop;
            readCpp.BarcodeDataReported += rfidReaderCpp_BarcodeDataReported;
            readCpp.BarcodeScanTimeout += rfidReaderCpp_BarcodeScanTimeout;
            readCpp.TriggerStatusChanged += rfidReaderCpp_TriggerStatusChanged;
            readCpp.BatteryStatusChecked += rfidReaderCpp_BatteryStatusChecked;
            readCpp.SledModeChanged += readCpp_SledModeChanged;
            readCpp.OemConfigRead += readCpp_OemConfigRead;
            readCpp.ResponseMessage += readCpp_ResponseMessage;
            readCpp.FirmwareUpdateStatus += readCpp_FirmwareUpdateStatus;
            readCpp.FirmwareFileLength += readCpp_FirmwareFileLength;
            readCpp.FunctionTimeout += readCpp_FunctionTimeout;
            readCpp.FireEvent += rfidReaderCpp_FireEvent;
            readCpp.CriteriaResponse += rfidReaderCpp_CriteriaResponse;
        }

        /// <summary>
        /// Wraps the native state and message into SledFunctionTimeoutArgs; OnFunctionTimeout then
        /// copies them again for subscribers.
        /// </summary>
        void readCpp_FunctionTimeout(int _state, String _message)
        {
            Event.SledFunctionTimeoutArgs args = new Event.SledFunctionTimeoutArgs();
            args.state = _state;
            args.message = _message;
            OnFunctionTimeout(args);
        }
        void readCpp_FirmwareFileLength(int len)
        {
            OnFirmwareFileLength(len);
        }
        /// <summary>
        /// Enum.ToObject accepts numbers that SledStatusCode does not name and returns them as that
        /// number instead of throwing. A raw 99, for instance, would reach handlers as
        /// (SledStatusCode)99 if no member has that value.
        /// </summary>
        void readCpp_FirmwareUpdateStatus(int _status, String _message, int _value)
        {
            SledStatusCode status = (SledStatusCode)Enum.ToObject(typeof(SledStatusCode), _status);
            Event.UpdateStatusArgs args = new Event.UpdateStatusArgs();
            args.status = status;
            args.message = _message;
            args.value = _value;
            OnFirmwareUpdateStatus(args);
        }
        /// <summary>
        /// Keeps address and value as ints, so the meaning of each OEM address is left to the
        /// subscriber.
        /// </summary>
        void readCpp_OemConfigRead(int _address, int _value)
        {
            Event.RfidOemConfigResultArgs args = new Event.RfidOemConfigResultArgs();

            args.address = _address;
            args.value = _value;
            OnOemConfigRead(args);
        }

        /// <summary>
        /// The native side reports arg1 and arg2 as uint, and the int casts keep the bits. In an
        /// unchecked context, 4294967295 therefore arrives as -1, and any value above 2147483647
        /// turns negative.
        /// </summary>
        void readCpp_ResponseMessage(int _type, String _data, uint _arg1, uint _arg2)
        {
            Event.SledResponseMessageArgs args = new Event.SledResponseMessageArgs();

            args.msgtype = _type;
            args.data = _data;
            args.arg1 = (int)_arg1;
            args.arg2 = (int)_arg2;
            OnResponseMessage(args);
        }
        /// <summary>
        /// Converts the native stop code by number, so an unnamed code still reaches handlers as a
        /// ReaderStatus holding that number.
        /// </summary>
        void readCpp_InventoryStop(int _data)
        {
            ReaderStatus status = (ReaderStatus)Enum.ToObject(typeof(ReaderStatus), _data);
            OnInventoryStop(status);
        }

        /// <summary>
        /// Converts the mode number to SleepState with Enum.ToObject, keeping values the enum does
        /// not name.
        /// </summary>
        void readCpp_SleepWakeupChanged(int _mode)
        {
            SleepState mode= (SleepState)Enum.ToObject(typeof(SleepState), _mode);
            OnSleepWakeupChanged(mode);
        }
        /// <summary>
        /// Receives the state as a bool rather than an int and hands it to Enum.ToObject to obtain
        /// a SleepState.
        /// </summary>
        void readCpp_DeviceSleepWakeupChanged(bool _onoff)
        {
            SleepState onoff = (SleepState)Enum.ToObject(typeof(SleepState), _onoff);
            OnDeviceSleepWakeupChanged(onoff);
        }
        /// <summary>
        /// Passes the mode number through as a ScanSource without narrowing it, unlike the trigger
        /// handler, which folds any nonzero mode to 1.
        /// </summary>
        void readCpp_SledModeChanged(int _mode)
        {
            ScanSource mode = (ScanSource)Enum.ToObject(typeof(ScanSource), _mode);
            OnSledModeChanged(mode);
        }
        /// <summary>
        /// Maps the native bool to ConnectionState, true to Connected and false to Disconnected.
        /// </summary>
        void rfidReaderCpp_ConnectionStatusChanged(bool _status, String _message)
        {
            ConnectionState status = _status ? ConnectionState.Connected : ConnectionState.Disconnected;

            Event.SledConnectionStatusArgs args = new Event.SledConnectionStatusArgs();

            args.status = status;
            args.message = _message;
            OnConnectionStatusChanged(args);
        }
        /// <summary>
        /// Same true-to-Connected mapping as the general connection callback, but it raises
        /// SledConnectionStatusChanged instead.
        /// </summary>
        void readCpp_SledConnectionStatusChanged(bool _status, String _message)
        {
            ConnectionState status = _status ? ConnectionState.Connected : ConnectionState.Disconnected;

            Event.SledConnectionStatusArgs args = new Event.SledConnectionStatusArgs();

            args.status = status;
            args.message = _message;
            OnSledConnectionStatusChanged(args);
        }

        /// <summary>
        /// Collapses both raw values to two states. Status 0 gives KeyState.Pressed, and any other
        /// value, such as 2 or -1, gives Released. Mode is folded the same way, so mode 3 would
        /// reach trigger handlers as ScanSource.Barcode.
        /// </summary>
        void rfidReaderCpp_TriggerStatusChanged(int _status, int _mode)
        {
            KeyState status = (_status == 0) ? KeyState.Pressed : KeyState.Released;
            ScanSource mode = (_mode == 0) ? ScanSource.Rfid : ScanSource.Barcode;

            Event.SledTriggerStatusChangedArgs args = new Event.SledTriggerStatusChangedArgs();

            args.status = status;
            args.mode = mode;
            OnTriggerStatusChanged(args);
        }

        /// <summary>
        /// Forwards the level straight to OnBatteryStatusChecked with no conversion.
        /// </summary>
        void rfidReaderCpp_BatteryStatusChecked(int batterystatus)
        {
            OnBatteryStatusChecked(batterystatus);
        }
        /// <summary>
        /// Because this is async void, the native callback returns as soon as the task is queued.
        /// Subscribers run on a thread-pool thread, and successive tag reports each get their own
        /// task, so handlers may run concurrently and must do their own marshalling or locking.
        /// </summary>
        async void rfidReaderCpp_TagReported(String _taginfo)
        {
            await Task.Run(() =>
            {
                var TagReported = this.TagReported;

                if (TagReported != null)
                {
                    TagReported(this, _taginfo);
                }
            });
        }
        /// <summary>
        /// Raises TagsReported synchronously on the calling thread. That is the native callback's
        /// thread when attached by the constructor, or the dispatcher thread when queued by
        /// OnTagsReported.
        /// </summary>
        void rfidReaderCpp_TagsReported(String _taginfo)
        {
            var TagsReported = this.TagsReported;

            if (TagsReported != null)
            {
                TagsReported(this, _taginfo);
            }
        }
        /// <summary>
        /// Converts the native type number to BarcodeSymbology with Enum.ToObject, so an unnamed
        /// symbology code still arrives, as that number.
        /// </summary>
        void rfidReaderCpp_BarcodeDataReported(int _type, String _data)
        {
            BarcodeSymbology type = (BarcodeSymbology)Enum.ToObject(typeof(BarcodeSymbology), _type);
            Event.SledBarcodeReadingResultArgs args = new Event.SledBarcodeReadingResultArgs();

            args.type = type;
            args.data = _data;
            OnBarcodeDataReported(args);
        }
        /// <summary>
        /// Forwards the native timeout string to OnBarcodeScanTimeout unchanged.
        /// </summary>
        void rfidReaderCpp_BarcodeScanTimeout(String data)
        {
            OnBarcodeScanTimeout(data);
        }

        /// <summary>
        /// Int-typed counterpart of readCpp_ResponseMessage: the arguments need no cast and go into
        /// the same ResponseMessage event.
        /// </summary>
        void rfidReaderCpp_ResponseMessage(int _msgtype, String _data, int _arg1, int _arg2)
        {
            Event.SledResponseMessageArgs args = new Event.SledResponseMessageArgs();

            args.msgtype = _msgtype;
            args.data = _data;
            args.arg1 = _arg1;
            args.arg2 = _arg2;
            OnResponseMessage(args);
        }

        /// <summary>
        /// Forwards the native string to OnFireEvent unchanged.
        /// </summary>
        void rfidReaderCpp_FireEvent(String _str)
        {
            OnFireEvent(_str);
        }

		/// <summary>
		/// Rebuilds a SelectionCriterias2 from the native array in array order, converting bank and
		/// action by number and passing mask, bit pointer and bit count through. A null array still
		/// raises CriteriaResponse, with a freshly constructed object that no MakeCriteria call has
		/// filled.
		/// </summary>
		void rfidReaderCpp_CriteriaResponse(Cydevik.Rfid.WinRTCom.Cpp.Static_Lib.RFSelectParameter[] criteria)
		{
			SelectionCriterias2 args = new SelectionCriterias2();
			if( criteria != null)
			{
				for( int i=0 ;i<criteria.Length ;i++ )
				{
					MemoryType		_membank = (MemoryType)		Enum.ToObject(typeof(MemoryType),			criteria[i].bank );
					SelectionActionType	_action  = (SelectionActionType)	Enum.ToObject(typeof(SelectionActionType),	criteria[i].action );
					// The first MakeCriteria argument is fixed at 0 for every entry, matching the
					// rebuild in RF_GetSelection.
					args.MakeCriteria( 0, _membank, criteria[i].mask, criteria[i].bitptr, criteria[i].bitcnt, _action );
				}
			}
			OnCriteriaResponse(args);
		}

		/// <summary>
		/// Passed straight to the native reader; the wrapper keeps no initialised flag of its own.
		/// </summary>
		public void Initialize()
		{
			readCpp.Initialize();
		}
        /// <summary>
        /// Hands the RFCOMM service object to the native side and returns its int result unchanged.
        /// </summary>
        public int BT_Connect(Windows.Devices.Bluetooth.Rfcomm.RfcommDeviceService service)
		{
			return readCpp.BT_Connect(service);
		}
		public int BT_Disconnect()
		{
			return readCpp.BT_Disconnect();
		}

		public int RF_Open()
		{
			return readCpp.RF_Open();
		}
		public int RF_Close()
		{
			return readCpp.RF_Close();
		}
		/// <summary>
		/// Convert.ToBoolean on an enum argument goes through its underlying number, so the zero
		/// member becomes false and any other member true. The access and setting methods below use
		/// the same conversion.
		/// </summary>
		public int RF_PerformInventory(HoldSwitch turbo, EnableState selection)
		{
			return readCpp.RF_PerformInventory(Convert.ToBoolean(turbo), Convert.ToBoolean(selection));
		}
		public int RF_StopInventory()
		{
			return readCpp.RF_StopInventory();
		}
		/// <summary>
		/// The EPC string is passed through without any format or length check in this layer.
		/// </summary>
		public int RF_PerformInventoryForLocating(String epc)
		{
			return readCpp.RF_PerformInventoryForLocating(epc);
		}
		public int RF_GetAccessTimeout()
		{
			return readCpp.RF_GetAccessTimeout();
		}
		public int RF_SetAccessTimeout(int millisec)
		{
			return readCpp.RF_SetAccessTimeout(millisec);
		}
		/// <summary>
		/// Convert.ToInt32 sends the MemoryType's underlying number, so the enum's values must
		/// match the memory-bank numbers the native side expects. Offsets, lengths and the password
		/// string pass through unchanged.
		/// </summary>
		public int RF_READ(MemoryType RFMemType, int startlocation, int length, String accessPassword, EnableState enableSelection)
		{
			return readCpp.RF_READ(Convert.ToInt32(RFMemType), startlocation, length, accessPassword, Convert.ToBoolean(enableSelection));
		}

		/// <summary>
		/// Same bank conversion as RF_READ, with the data string handed to the native side exactly
		/// as given.
		/// </summary>
		public int RF_WRITE(MemoryType RFMemType, int startlocation, String data, String accessPassword, EnableState enableSelection)
		{
			return readCpp.RF_WRITE(Convert.ToInt32(RFMemType), startlocation, data, accessPassword, Convert.ToBoolean(enableSelection));
		}

		public int RF_WriteAccessPassword(String data, String accessPassword, EnableState enableSelection)
		{
			return readCpp.RF_WriteAccessPassword(data, accessPassword, Convert.ToBoolean(enableSelection));
		}
		public int RF_WriteKillPassword(String data, String accessPassword, EnableState enableSelection)
		{
			return readCpp.RF_WriteKillPassword(data, accessPassword, Convert.ToBoolean(enableSelection));
		}
		/// <summary>
		/// Unlike RF_WRITE, no memory bank is passed; only the start location, data and password go
		/// down.
		/// </summary>
		public int RF_WriteTagID(int startlocation, String data, String accessPassword, EnableState enableSelection)
		{
			return readCpp.RF_WriteTagID(startlocation, data, accessPassword, Convert.ToBoolean(enableSelection));
		}

		/// <summary>
		/// Mask and action travel as strings with no parsing here, so their format is checked, if
		/// at all, by the native side.
		/// </summary>
		public int RF_LOCK(String lockmask, String action, String accessPassword, EnableState enableSelection)
		{
			return readCpp.RF_LOCK(lockmask, action, accessPassword, Convert.ToBoolean(enableSelection));
		}
		public int RF_KILL(String killPassword, String accessPassword, EnableState enableSelection)
		{
			return readCpp.RF_KILL(killPassword, accessPassword, Convert.ToBoolean(enableSelection));
		}
		public int RF_BlockWrite(MemoryType RFMemType, int offset, String data, String accessPassword, EnableState enableSelection)
		{
			return readCpp.RF_BlockWrite(Convert.ToInt32(RFMemType), offset, data, accessPassword, Convert.ToBoolean(enableSelection));
		}
		public int RF_BlockErase(MemoryType RFMemType, int offset, int count, String accessPassword, EnableState enableSelection)
		{
			return readCpp.RF_BlockErase(Convert.ToInt32(RFMemType), offset, count, accessPassword, Convert.ToBoolean(enableSelection));
		}
		/// <summary>
		/// The permalock action is a raw int rather than an enum, so it reaches the native side
		/// exactly as the caller gives it.
		/// </summary>
		public int RF_BlockPermalock(int blockPtr, int blockRange, int action, String accessPassword, EnableState enableSelection)
		{
			return readCpp.RF_BlockPermalock(blockPtr, blockRange, action, accessPassword, Convert.ToBoolean(enableSelection));
		}

		/// <summary>
		/// The TAM version is sent as its underlying enum number, as in the other NXP DNA calls
		/// below.
		/// </summary>
		public int RF_NXP_DNA_KeyInsertion(TamVersion tam, String keyData, EnableState enableSelection)
		{
			return readCpp.RF_NXP_DNA_KeyInsertion(Convert.ToInt32(tam), keyData, Convert.ToBoolean(enableSelection));
		}
		public int RF_NXP_DNA_KeyVerification(TamVersion tam, EnableState enableSelection)
		{
			return readCpp.RF_NXP_DNA_KeyVerification(Convert.ToInt32(tam), Convert.ToBoolean(enableSelection));
		}
		public int RF_NXP_DNA_KeyActivation(TamVersion tam, EnableState enableSelection)
		{
			return readCpp.RF_NXP_DNA_KeyActivation(Convert.ToInt32(tam), Convert.ToBoolean(enableSelection));
		}
		public int RF_NXP_DNA_Authenticate_TAM1(EnableState enableSelection)
		{
			return readCpp.RF_NXP_DNA_Authenticate_TAM1(Convert.ToBoolean(enableSelection));
		}
		/// <summary>
		/// Converts the memory bank with Convert.ToInt32 in the same way as RF_READ.
		/// </summary>
		public int RF_NXP_DNA_Authenticate_TAM2(MemoryType scMemType, int blockPtr, int blockLen, EnableState enableSelection)
		{
			return readCpp.RF_NXP_DNA_Authenticate_TAM2(Convert.ToInt32(scMemType), blockPtr, blockLen, Convert.ToBoolean(enableSelection));
		}

		public int RF_StopAccess()
		{
			return readCpp.RF_StopAccess();
		}
		
		public String RF_GetLibVersionInfo()
		{
			return readCpp.RF_GetLibVersionInfo();
		}

        public int RF_GetDutyCycle()
		{
			return readCpp.RF_GetDutyCycle();
		}
		/// <summary>
		/// The value is passed to the native side unchanged; no range check happens here.
		/// </summary>
		public int RF_SetDutyCycle(int millisec)
		{
			return readCpp.RF_SetDutyCycle(millisec);
		}
        public int RF_GetRadioPowerState()
		{
			return readCpp.RF_GetRadioPowerState();
		}
		/// <summary>
		/// Power is a plain int passed through without conversion or range check.
		/// </summary>
		public int RF_SetRadioPowerState(int rfpower)
		{
			return readCpp.RF_SetRadioPowerState(rfpower);
		}
        public int RF_GetRadioMaxPowerLimit()
		{
			return readCpp.RF_GetRadioMaxPowerLimit();
		}
		public int RF_SetRadioMaxPowerLimit(int powerlimit)
		{
			return readCpp.RF_SetRadioMaxPowerLimit(powerlimit);
		}

		public int RF_GetRegion()
		{
			return readCpp.RF_GetRegion();
		}
		/// <summary>
		/// Sends the region enum as its underlying number. RF_GetRegion returns a plain int that
		/// the caller must map back.
		/// </summary>
		public int RF_SetRegion(RegionCode region)
		{
			return readCpp.RF_SetRegion(Convert.ToInt32(region));
		}
		public int RF_GetRFMode()
		{
			return readCpp.RF_GetRFMode();
		}
		/// <summary>
		/// PowerLevel is sent as its underlying number, and RF_GetRFMode reports the setting back
		/// as a plain int.
		/// </summary>
		public int RF_SetRFMode(PowerLevel rfmode)
		{
			return readCpp.RF_SetRFMode(Convert.ToInt32(rfmode));
		}
		public int RF_GetSingulationControl()
		{
			return readCpp.RF_GetSingulationControl();
		}
		/// <summary>
		/// Sends the QValue enum as its underlying number.
		/// </summary>
		public int RF_SetSingulationControl(QValue singulation)
		{
			return readCpp.RF_SetSingulationControl(Convert.ToInt32(singulation));
		}
		public int RF_GetRssiTrackingState()
		{
			return readCpp.RF_GetRssiTrackingState();
		}
		public int RF_GetLocationing()
		{
			return readCpp.RF_GetLocationing();
		}
		/// <summary>
		/// Takes a plain bool, so no enum conversion is involved.
		/// </summary>
		public int RF_SetLocationing(bool onoff)
		{
			return readCpp.RF_SetLocationing(onoff);
		}
		/// <summary>
		/// EnabledState is folded to a bool: its zero member means off and any other member on.
		/// </summary>
		public int RF_SetRssiTrackingState(EnabledState rssimode)
		{
			return readCpp.RF_SetRssiTrackingState(Convert.ToBoolean(rssimode));
		}
		public int RF_GetSession()
		{
			return readCpp.RF_GetSession();
		}
		/// <summary>
		/// SessionId goes down as its underlying number; RF_GetSession returns a raw int.
		/// </summary>
		public int RF_SetSession(SessionId session)
		{
			return readCpp.RF_SetSession(Convert.ToInt32(session));
		}
		public int RF_GetToggle()
		{
			return readCpp.RF_GetToggle();
		}
		/// <summary>
		/// ReadSwitch becomes a bool by the zero-is-false rule.
		/// </summary>
		public int RF_SetToggle(ReadSwitch mode)
		{
			return readCpp.RF_SetToggle(Convert.ToBoolean(mode));
		}
        public int RF_GetDwelltime()
        {
            return readCpp.RF_GetDwelltime();
        }
        public int RF_SetDwelltime(int Dwelltime)
        {
            return readCpp.RF_SetDwelltime(Dwelltime);
        }
        public int RF_GetInventorySessionTarget()
		{
			return readCpp.RF_GetInventorySessionTarget();
		}
		/// <summary>
		/// InventoryFlag goes down as its underlying number.
		/// </summary>
		public int RF_SetInventorySessionTarget(InventoryFlag target)
		{
			return readCpp.RF_SetInventorySessionTarget(Convert.ToInt32(target));
		}

		/// <summary>
		/// Kept private, so only code inside this class can reach it.
		/// </summary>
		private int RF_Recommission()
		{
			return readCpp.RF_Recommission();
		}

        public int RF_UpdateRadioFirmware()
        {
            return readCpp.RF_UpdateRadioFirmware();
        }
        /// <summary>
        /// Returns the native async operation as is; progress reaches subscribers through
        /// FirmwareUpdateStatus and FirmwareFileLength rather than through this result.
        /// </summary>
        public Windows.Foundation.IAsyncOperation<int> RF_UpdateRadioFirmwareAsync()
        {
            return readCpp.RF_UpdateRadioFirmwareAsync();
        }

        public int RF_ResetConfigToFactoryDefaults()
		{
			return readCpp.RF_ResetConfigToFactoryDefaults();
		}
		public int RF_ModuleReboot()
		{
			return readCpp.RF_ModuleReboot();
		}
        /// <summary>
        /// Returns the native operation directly; its bool result is not interpreted here.
        /// </summary>
        public IAsyncOperation<bool> RF_ModuleRebootAsync()
        {
            return readCpp.RF_ModuleRebootAsync();
        }

        public IAsyncOperation<int> RF_FirmwareFileLoadAsync()
        {
            return readCpp.RF_FirmwareFileLoadAsync();
        }

        public int RF_GetMacVersionInfo()
		{
			return readCpp.RF_GetMacVersionInfo();
		}

		public int RF_GetContinueMode()
		{
			return readCpp.RF_GetContinueMode();
		}
		/// <summary>
		/// Convert.ToBoolean goes through the enum's underlying number: zero means false and any
		/// other value true.
		/// </summary>
		public int RF_SetContinueMode(ToggleSetting mode)
		{
			return readCpp.RF_SetContinueMode(Convert.ToBoolean(mode));
		}

		public int RF_SetBaudrate(int nMode)
		{
			return readCpp.RF_SetBaudrate(nMode);
		}
		public int RF_GetBaudrate()
		{
			return readCpp.RF_GetBaudrate();
		}

		/// <summary>
		/// Flattens the criteria list into a native parameter array, in list order, and sends it in
		/// one call. Besides readCpp's own codes, an empty list returns -999 without touching the
		/// device. Any exception while reading the list, building the array or making the native
		/// call, including one from a null argument, returns -998.
		/// </summary>
		public int RF_SetSelection(SelectionCriterias2 criterias)
		{
			try
			{
				IList<CriteriaEntry> _criterias = criterias.GetCriterias();
				int length = _criterias.Count;
				// An empty list falls through to the final return, so -999 means nothing was sent.
				if ( length > 0 )
				{
                    Cydevik.Rfid.WinRTCom.Cpp.Static_Lib.RFSelectParameter[] param = new Cydevik.Rfid.WinRTCom.Cpp.Static_Lib.RFSelectParameter[length];
					for (int i = 0; i < length; i++)
					{
						// Bank and action go over as the numbers the entry holds. StartPosByte
						// lands in bitptr and MaskLengthBit in bitcnt, the same fields
						// RF_GetSelection reads back.
						param[i].bank   = _criterias[i].MemType;
						param[i].mask   = _criterias[i].Mask;
						param[i].bitptr = _criterias[i].StartPosByte;
						param[i].bitcnt = _criterias[i].MaskLengthBit;
						param[i].action = _criterias[i].ActionType;
					}
					return readCpp.RF_SetSelection(param);
				}

			}
			catch (Exception)
			{
				return -998;
			}
			return -999;
		}

		public int RF_SetSimpleSelection(MemoryType scMemType, String mask, int selectStartPosByte, int selectMaskLengthBit, SelectionActionType scActionType)
		{
			return readCpp.RF_SetSimpleSelection(Convert.ToInt32(scMemType), mask, selectStartPosByte, selectMaskLengthBit, Convert.ToInt32(scActionType));
		}
		/// <summary>
		/// Always returns a new SelectionCriterias2. A null list from readCpp yields the object as
		/// freshly constructed, and otherwise one criterion is added per entry, in list order,
		/// using the same conversions as rfidReaderCpp_CriteriaResponse.
		/// </summary>
		public SelectionCriterias2 RF_GetSelection()
		{
			SelectionCriterias2 rc = new SelectionCriterias2();
			IList<Cydevik.Rfid.WinRTCom.Cpp.Static_Lib.RFSelectParameter> param = readCpp.RF_GetSelection();
			if (param != null)
			{
				for (int i = 0; i < param.Count; i++)
				{
                    MemoryType bank = (MemoryType)Enum.ToObject(typeof(MemoryType), param[i].bank);
                    SelectionActionType action = (SelectionActionType)Enum.ToObject(typeof(SelectionActionType), param[i].action);

					rc.MakeCriteria(0, bank, param[i].mask, param[i].bitptr, param[i].bitcnt, action);
				}
			}
			return rc;
		}
		public int RF_GetSelectCriteria()
		{
			return readCpp.RF_GetSelectCriteria();
		}
		public int RF_RemoveSelectionAll()
		{
			return readCpp.RF_RemoveSelectionAll();
		}
		
		/// <summary>
		/// Records the result in nReturnCode before returning it.
		/// </summary>
		public int SD_Connect()
		{
			nReturnCode = readCpp.SD_Connect();
			return nReturnCode;
		}

        /// <summary>
        /// Also records its result in nReturnCode, overwriting any value left by SD_Connect.
        /// </summary>
        public int SD_ConnectBarcode()
		{
			nReturnCode = readCpp.SD_ConnectBarcode();
			return nReturnCode;
		}

        public Windows.Foundation.IAsyncOperation<int> SD_GetConnectStateAsync()
        {
            return readCpp.SD_GetConnectStateAsync();
        }

        public int SD_Disconnect()
		{
			return readCpp.SD_Disconnect();
		}
		
		/// <summary>
		/// Returns the native int state as is; the meaning of each value is not mapped here.
		/// </summary>
		public int SD_GetConnectState()
		{
			return readCpp.SD_GetConnectState();
		}
		
		public int SD_GetSledVersion()
		{
			return readCpp.SD_GetSledVersion();
		}
		public IAsyncOperation<String> SD_GetSledVersionAsync()
		{
			return readCpp.SD_GetSledVersionAsync();
		}
		
		public int SD_GetBatteryStatus()
		{
			return readCpp.SD_GetBatteryStatus();
		}
		
		public IAsyncOperation<int> SD_GetBatteryStatusAsync()
		{
			return readCpp.SD_GetBatteryStatusAsync();
		}

        public int SD_GetBTAddress()
		{
			return readCpp.SD_GetBTAddress();
		}
		public int SD_GetBTDeviceName()
		{
			return readCpp.SD_GetBTDeviceName();
		}
		public int SD_GetSerialNumber()
		{
			return readCpp.SD_GetSerialNumber();
		}

        public IAsyncOperation<String> SD_GetSerialNumberAsync()
		{
			return readCpp.SD_GetSerialNumberAsync();
		}
		
		public int SD_GetTriggerMode()
		{
			return readCpp.SD_GetTriggerMode();
		}
		public IAsyncOperation<int> SD_GetTriggerModeAsync()
		{
			return readCpp.SD_GetTriggerModeAsync();
		}

		/// <summary>
		/// ScanSource goes down as its underlying number, so any member value, not only 0 or 1,
		/// reaches the sled.
		/// </summary>
		public int SD_SetTriggerMode(ScanSource mode)
		{
			return readCpp.SD_SetTriggerMode(Convert.ToInt32(mode));
		}
		
		public int SD_GetBuzzerMode()
		{
			return readCpp.SD_GetBuzzerMode();
		}
		public IAsyncOperation<int> SD_GetBuzzerModeAsync()
		{
			return readCpp.SD_GetBuzzerModeAsync();
		}
		
		/// <summary>
		/// SwitchSetting becomes a bool by the zero-is-false rule, as in the async variant below.
		/// </summary>
		public int SD_SetBuzzerMode(SwitchSetting mode)
		{
			return readCpp.SD_SetBuzzerMode(Convert.ToBoolean(mode));
		}
		public IAsyncOperation<int> SD_SetBuzzerModeAsync(SwitchSetting mode)
		{
			return readCpp.SD_SetBuzzerModeAsync(Convert.ToBoolean(mode));
		}
		
		public int SD_GetBuzzerLevel()
		{
			return readCpp.SD_GetBuzzerLevel();
		}
		public IAsyncOperation<int> SD_GetBuzzerLevelAsync()
		{
			return readCpp.SD_GetBuzzerLevelAsync();
		}
		
		/// <summary>
		/// BuzzerLevel goes down as its underlying number.
		/// </summary>
		public int SD_SetBuzzerLevel(BuzzerLevel level)
		{
			return readCpp.SD_SetBuzzerLevel(Convert.ToInt32(level));
		}
		public IAsyncOperation<int> SD_SetBuzzerLevelAsync(BuzzerLevel level)
		{
			return readCpp.SD_SetBuzzerLevelAsync(Convert.ToInt32(level));
		}

		public int SD_GetAutoSleepTimeout()
		{
			return readCpp.SD_GetAutoSleepTimeout();
		}
		public IAsyncOperation<int> SD_GetAutoSleepTimeoutAsync()
		{
			return readCpp.SD_GetAutoSleepTimeoutAsync();
		}
		
		/// <summary>
		/// The timeout enum is sent as its underlying number; the unit that number stands for is
		/// decided by the native side.
		/// </summary>
		public int SD_SetAutoSleepTimeout(AutoSleepTimeout timeout)
		{
			return readCpp.SD_SetAutoSleepTimeout(Convert.ToInt32(timeout));
		}
		public IAsyncOperation<int> SD_SetAutoSleepTimeoutAsync(AutoSleepTimeout timeout)
		{
			return readCpp.SD_SetAutoSleepTimeoutAsync(Convert.ToInt32(timeout));
		}
		
		/// <summary>
		/// Private synchronous form; outside callers only reach the public async variant below.
		/// </summary>
		private int SD_SetSerialNumber(String serial)
		{
			return readCpp.SD_SetSerialNumber(serial);
		}
		public IAsyncOperation<int> SD_SetSerialNumberAsync(String serial)
		{
			return readCpp.SD_SetSerialNumberAsync(serial);
		}
		
		public int SD_GetChargeStatus()
		{
			return readCpp.SD_GetChargeStatus();
		}
		public IAsyncOperation<int> SD_GetChargeStatusAsync() 
		{
			return readCpp.SD_GetChargeStatusAsync();
		}
		
		public int SD_GetModeKeyStatus()
		{
			return readCpp.SD_GetModeKeyStatus();
		}
		public IAsyncOperation<int> SD_GetModeKeyStatusAsync()
		{
			return readCpp.SD_GetModeKeyStatusAsync();
		}
		
		/// <summary>
		/// OnOffFlag is sent as its underlying number rather than as a bool.
		/// </summary>
		public int SD_SetModeKeyStatus(OnOffFlag onoff)
		{
			return readCpp.SD_SetModeKeyStatus(Convert.ToInt32(onoff));
		}
		public IAsyncOperation<int> SD_SetModeKeyStatusAsync(OnOffFlag onoff)
		{
			return readCpp.SD_SetModeKeyStatusAsync(Convert.ToInt32(onoff));
		}
		
		public int SD_GetTriggerKeyStatus()
		{
			return readCpp.SD_GetTriggerKeyStatus();
		}
		public IAsyncOperation<int> SD_GetTriggerKeyStatusAsync()
		{
			return readCpp.SD_GetTriggerKeyStatusAsync();
		}
		
		/// <summary>
		/// OnOffSetting is sent as its underlying number rather than as a bool.
		/// </summary>
		public int SD_SetTriggerKeyStatus(OnOffSetting onoff)
		{
			return readCpp.SD_SetTriggerKeyStatus(Convert.ToInt32(onoff));
		}
		public IAsyncOperation<int> SD_SetTriggerKeyStatusAsync(OnOffSetting onoff)
		{
			return readCpp.SD_SetTriggerKeyStatusAsync(Convert.ToInt32(onoff));
		}

        public int SD_GetBTFWVersion()
		{
			return readCpp.SD_GetBTFWVersion();
		}
		public IAsyncOperation<String> SD_GetBTFWVersionAsync()
		{
			return readCpp.SD_GetBTFWVersionAsync();
		}

        public int SD_GetBootLoaderVersion()
        {
            return readCpp.SD_GetBootLoaderVersion();
        }
        public IAsyncOperation<String> SD_GetBootLoaderVersionAsync()
        {
            return readCpp.SD_GetBootLoaderVersionAsync();
        }

        
        /// <summary>
        /// Returns an async operation even though the name lacks an Async suffix, so callers must
        /// await it to get the result code.
        /// </summary>
        public IAsyncOperation<int> SD_SetRFR900DefaultSetting()
		{
			return readCpp.SD_SetRFR900DefaultSetting();
		}

		/// <summary>
		/// Private, like the batch and debug helpers below, so it is callable only within this
		/// class.
		/// </summary>
		private int SD_SetUSBActiveSync()
		{
			return readCpp.SD_SetUSBActiveSync();
		}
		
		public int SD_SetSledWakeUp()
		{
			return readCpp.SD_SetSledWakeUp();
		}

		public int SD_SetRfidServiceDeinitialize()
		{
			return readCpp.SD_SetRfidServiceDeinitialize();
		}

		public int SD_SetRfidDriverBaudrate(int nBaudrate)
		{
			return readCpp.SD_SetRfidDriverBaudrate(nBaudrate);
		}

		public int SD_GetRfidDriverBaudrate()
		{
			return readCpp.SD_GetRfidDriverBaudrate();
		}
		public IAsyncOperation<int> SD_ConnectBarcodeAsync()
		{
			return readCpp.SD_ConnectBarcodeAsync();
		}

        public IAsyncOperation<int> SD_SetRfidDriverBaudrateAsync(int nBaudrate)
		{
			return readCpp.SD_SetRfidDriverBaudrateAsync(nBaudrate);
		}
		public IAsyncOperation<int> SD_GetRfidDriverBaudrateAsync()
		{
			return readCpp.SD_GetRfidDriverBaudrateAsync();
		}
		public IAsyncOperation<int> SD_ConnectBarcodeExAsync()
		{
			return readCpp.SD_ConnectBarcodeExAsync();
		}

        /// <summary>
        /// The LED channel enum goes down as its underlying number.
        /// </summary>
        public int SD_SetLedStatus(StatusChannel number)
        {
            return readCpp.SD_SetLedStatus(Convert.ToInt32(number));
        }

        private int SD_GetBatchTotalCount()
		{
			return readCpp.SD_GetBatchTotalCount();
		}

		private int SD_GetBatchRecord(int number)
		{
			return readCpp.SD_GetBatchRecord(number);
		}
		
		private int SD_RemoveAllBatch()
		{
			return readCpp.SD_RemoveAllBatch();
		}

		private int SD_GetBTPincode()
		{
			return readCpp.SD_GetBTPincode();
		}

		private int SetDebugMode(int mode, bool onoff)
		{
			return readCpp.SetDebugMode(mode, onoff);
		}

		/// <summary>
		/// Loads the sled firmware file asynchronously; SD_FirmwareUpdateAsync then performs the
		/// update, and progress arrives through the firmware events.
		/// </summary>
		public IAsyncOperation<int> SD_FirmwareFileLoadAsync()
		{
			return readCpp.SD_FirmwareFileLoadAsync();
		}
		public IAsyncOperation<int> SD_FirmwareUpdateAsync()
		{
			return readCpp.SD_FirmwareUpdateAsync();
		}
		/// <summary>
		/// Overload that takes the firmware file directly and returns the native int result rather
		/// than an async operation.
		/// </summary>
		public int SD_FirmwareUpdateAsync(StorageFile firmwarefile)
		{
			return readCpp.SD_FirmwareUpdateAsync(firmwarefile);
		}

		public IAsyncOperation<int> SD_BootLoaderFileLoadAsync()
		{
			return readCpp.SD_BootLoaderFileLoadAsync();
		}
		/// <summary>
		/// Synchronous counterpart to SD_BootLoaderFileLoadAsync that returns the native int code.
		/// </summary>
		public int SD_BootLoaderFileUpdate()
		{
			return readCpp.SD_BootLoaderFileUpdate();
		}

		private int RF_GetHopping()
		{
			return readCpp.RF_GetHopping();
		}
		/// <summary>
		/// FeatureSwitch is folded to a bool by the zero-is-false rule.
		/// </summary>
		private int RF_SetHopping(FeatureSwitch onoff)
		{
			return readCpp.RF_SetHopping(Convert.ToBoolean(onoff));
		}

		private int RF_GetHoppingChannel()
		{
			return readCpp.RF_GetHoppingChannel();
		}
		private int RF_SetHoppingChannel(int channel)
		{
			return readCpp.RF_SetHoppingChannel(channel);
		}

		private int RF_GetSimpleInventoryMode()
		{
			return readCpp.RF_GetSimpleInventoryMode();
		}
		/// <summary>
		/// LedSwitch is folded to a bool by the zero-is-false rule.
		/// </summary>
		private int RF_SetSimpleInventoryMode(LedSwitch onoff)
		{
			return readCpp.RF_SetSimpleInventoryMode(Convert.ToBoolean(onoff));
		}
		/// <summary>
		/// Private, together with RF_StopCarrierWave, so carrier-wave control is reachable only
		/// within this class.
		/// </summary>
		private int RF_StartCarrierWave()
		{
			return readCpp.RF_StartCarrierWave();
		}
		private int RF_StopCarrierWave()
		{
			return readCpp.RF_StopCarrierWave();
		}

		/// <summary>
		/// ScanControl is folded to a bool, so the zero member stops the scan and any other member
		/// starts it. Results arrive through BarcodeDataReported or BarcodeScanTimeout.
		/// </summary>
		public int SD_StartScanSLEDBarcode(ScanControl start)
		{
			return readCpp.SD_StartScanSLEDBarcode(Convert.ToBoolean(start));
		}

        /// <summary>
        /// The async getters from here on forward the native operation directly, and each yields
        /// the same raw int or string as its synchronous counterpart.
        /// </summary>
        public IAsyncOperation<int> RF_GetDutyCycleAsync()
        {
            return readCpp.RF_GetDutyCycleAsync();
        }

        public IAsyncOperation<int> RF_GetRadioPowerStateAsync()
        {
            return readCpp.RF_GetRadioPowerStateAsync();
        }

        public IAsyncOperation<int> RF_GetRadioMaxPowerLimitAsync()
        {
            return readCpp.RF_GetRadioMaxPowerLimitAsync();
        }

        public IAsyncOperation<int> RF_GetRegionAsync()
        {
            return readCpp.RF_GetRegionAsync();
        }

        public IAsyncOperation<int> RF_GetRFModeAsync()
        {
            return readCpp.RF_GetRFModeAsync();
        }

        public IAsyncOperation<int> RF_GetSingulationControlAsync()
        {
            return readCpp.RF_GetSingulationControlAsync();
        }

        public IAsyncOperation<int> RF_GetRssiTrackingStateAsync()
        {
            return readCpp.RF_GetRssiTrackingStateAsync();
        }

        public IAsyncOperation<int> RF_GetLocationingAsync()
        {
            return readCpp.RF_GetLocationingAsync();
        }

        public IAsyncOperation<int> RF_GetSessionAsync()
        {
            return readCpp.RF_GetSessionAsync();
        }

        public IAsyncOperation<int> RF_GetToggleAsync()
        {
            return readCpp.RF_GetToggleAsync();
        }

        public IAsyncOperation<int> RF_GetDwelltimeAsync()
        {
            return readCpp.RF_GetDwelltimeAsync();
        }

        public IAsyncOperation<int> RF_GetBaudrateAsync()
        {
            return readCpp.RF_GetBaudrateAsync();
        }

        public IAsyncOperation<String> RF_GetMacVersionInfoAsync()
        {
            return readCpp.RF_GetMacVersionInfoAsync();
        }

        public IAsyncOperation<int> RF_GetInventorySessionTargetAsync()
        {
            return readCpp.RF_GetInventorySessionTargetAsync();
        }

        public IAsyncOperation<int> RF_GetContinueModeAsync()
        {
            return readCpp.RF_GetContinueModeAsync();
        }

        /// <summary>
        /// Runs synchronously despite its name. It takes the list readCpp returns and rebuilds the
        /// criteria exactly as RF_GetSelection does, so a null list gives a freshly constructed
        /// object.
        /// </summary>
        public SelectionCriterias2 RF_GetSelectionAsyncAsync()
        {
            SelectionCriterias2 rc = new SelectionCriterias2();
            IList<Cydevik.Rfid.WinRTCom.Cpp.Static_Lib.RFSelectParameter> param = readCpp.RF_GetSelectionAsyncAsync();
            if (param != null)
            {
                for (int i = 0; i < param.Count; i++)
                {
                    MemoryType bank = (MemoryType)Enum.ToObject(typeof(MemoryType), param[i].bank);
                    SelectionActionType action = (SelectionActionType)Enum.ToObject(typeof(SelectionActionType), param[i].action);

                    rc.MakeCriteria(0, bank, param[i].mask, param[i].bitptr, param[i].bitcnt, action);
                }
            }
            return rc;
        }

        /// <summary>
        /// The async setters take raw ints and bools, with no enum conversion, unlike most of their
        /// synchronous counterparts. Callers must pass the same numbers the enums would produce.
        /// </summary>
        public IAsyncOperation<int> RF_SetRadioPowerStateAsync(int power)
        {
            return readCpp.RF_SetRadioPowerStateAsync(power);
        }

        public IAsyncOperation<int> RF_SetRadioMaxPowerLimitAsync(int powerlimit)
        {
            return readCpp.RF_SetRadioMaxPowerLimitAsync(powerlimit);
        }

        /// <summary>
        /// Takes the mode as a plain int, whereas RF_SetRFMode accepts a PowerLevel enum.
        /// </summary>
        public IAsyncOperation<int> RF_SetRFModeAsync(int mode)
        {
            return readCpp.RF_SetRFModeAsync(mode);
        }

        /// <summary>
        /// Takes the region as a plain int, whereas RF_SetRegion accepts a RegionCode.
        /// </summary>
        public IAsyncOperation<int> RF_SetRegionAsync(int region)
        {
            return readCpp.RF_SetRegionAsync(region);
        }

        public IAsyncOperation<int> RF_SetDwelltimeAsync(int Dwelltime)
        {
            return readCpp.RF_SetDwelltimeAsync(Dwelltime);
        }

        public IAsyncOperation<int> RF_SetBaudrateAsync(int nMode)
        {
            return readCpp.RF_SetBaudrateAsync(nMode);
        }

        /// <summary>
        /// Has no synchronous counterpart in this class; the native side chooses the power setting
        /// itself.
        /// </summary>
        public IAsyncOperation<int> RF_SetRadioPowerAutoSettingAsync()
        {
            return readCpp.RF_SetRadioPowerAutoSettingAsync();
        }

        public IAsyncOperation<int> RF_SetDutyCycleAsync(int millisec)
        {
            return readCpp.RF_SetDutyCycleAsync(millisec);
        }

        public IAsyncOperation<int> RF_SetSingulationControlAsync(int singulation)
        {
            return readCpp.RF_SetSingulationControlAsync(singulation);
        }

        /// <summary>
        /// Takes a bool directly, whereas RF_SetRssiTrackingState accepts an EnabledState and folds
        /// it.
        /// </summary>
        public IAsyncOperation<int> RF_SetRssiTrackingStateAsync(bool RFRssi)
        {
            return readCpp.RF_SetRssiTrackingStateAsync(RFRssi);
        }

        public IAsyncOperation<int> RF_SetLocationingAsync(bool enable)
        {
            return readCpp.RF_SetLocationingAsync(enable);
        }

        public IAsyncOperation<int> RF_SetSessionAsync(int session)
        {
            return readCpp.RF_SetSessionAsync(session);
        }

        /// <summary>
        /// Takes a bool directly, whereas RF_SetToggle accepts a ReadSwitch and folds it.
        /// </summary>
        public IAsyncOperation<int> RF_SetToggleAsync(bool onoff)
        {
            return readCpp.RF_SetToggleAsync(onoff);
        }

        public IAsyncOperation<int> RF_SetInventorySessionTargetAsync(int RFInvSessionTarget)
        {
            return readCpp.RF_SetInventorySessionTargetAsync(RFInvSessionTarget);
        }

        /// <summary>
        /// Takes a bool directly, whereas RF_SetContinueMode accepts a ToggleSetting and converts
        /// it through int first.
        /// </summary>
        public IAsyncOperation<int> RF_SetContinueModeAsync (bool onoff)
        {
            return readCpp.RF_SetContinueModeAsync(onoff);
        }

	}
}
