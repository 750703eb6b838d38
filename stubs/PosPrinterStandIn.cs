// Stand-in for the OPOS POS Printer control object ("OPOS.POSPrinter", a Windows COM server) with a receipt
// printer behind it, which these machines lack. It keeps the receipt as text, and raises the printer's events to
// the sinks advised on its connection point, through the event provider that the library names for them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Text;
using OposPOSPrinter_1_5_Lib;

namespace Stubs
{
	public sealed class PosPrinterStandIn : IOPOSPOSPrinter14, IConnectionPointContainer, IConnectionPoint, _IOPOSPOSPrinterEvents_Event, IDisposable
	{
		private readonly Dictionary<int, _IOPOSPOSPrinterEvents> sinks = new Dictionary<int, _IOPOSPOSPrinterEvents>();
		private readonly StringBuilder receipt = new StringBuilder();
		private _IOPOSPOSPrinterEvents_Event provider;
		private int lastCookie;
		private bool deviceEnabled;

		public string ReceiptText => receipt.ToString();

		/// <summary>
		/// Any name opens and 0 is returned, whereas the OPOS control object fails Open for a
		/// device that is not configured.
		/// </summary>
		public int Open(string DeviceName)
		{
			this.DeviceName = DeviceName;
			State = 2;
			return 0;
		}

		/// <summary>
		/// Close here only resets State, while OPOS Close also disables and releases a claimed
		/// device, so Claimed keeps its value here.
		/// </summary>
		public int Close()
		{
			State = 1;
			return 0;
		}

		/// <summary>
		/// Timeout is ignored and the claim always succeeds.
		/// </summary>
		public int ClaimDevice(int Timeout)
		{
			Claimed = true;
			return 0;
		}

		public int ReleaseDevice()
		{
			Claimed = false;
			return 0;
		}

		public int PrintNormal(int Station, string Data) => Print(Data);

		public int PrintImmediate(int Station, string Data) => Print(Data);

		public int PrintTwoNormal(int Stations, string Data1, string Data2) => Print(Data1 + Data2);

		private int Print(string data)
		{
			if (State == 1)
			{
				return 101;
			}
			if (!Claimed)
			{
				return 103;
			}
			if (!DeviceEnabled)
			{
				return 105;
			}
			if (!AsyncMode)
			{
				receipt.Append(data);
				return 0;
			}
			// OPOS returns from an async print at once and raises its events later, whereas here
			// the error and completion events are raised before Print returns.
			OutputID++;
			if (RecEmpty)
			{
				int response = 11;
				SOError(114, 203, 1, ref response);
				if (RecEmpty || response != 11)
				{
					return 0;
				}
			}
			receipt.Append(data);
			SOOutputComplete(OutputID);
			return 0;
		}

		/// <summary>
		/// Unlike Print, this appends without checking State, Claimed or DeviceEnabled, whereas the
		/// OPOS control object rejects it when closed, unclaimed or disabled.
		/// </summary>
		public int CutPaper(int Percentage)
		{
			receipt.AppendLine($"-- cut {Percentage}% --");
			return 0;
		}

		public int DirectIO(int Command, ref int pData, ref string pString)
		{
			SODirectIO(Command, ref pData, ref pString);
			return 0;
		}

		public void SODirectIO(int EventNumber, ref int pData, ref string pString)
		{
			foreach (_IOPOSPOSPrinterEvents sink in sinks.Values.ToList())
			{
				sink.DirectIOEvent(EventNumber, ref pData, ref pString);
			}
		}

		public void SOError(int ResultCode, int ResultCodeExtended, int ErrorLocus, ref int pErrorResponse)
		{
			foreach (_IOPOSPOSPrinterEvents sink in sinks.Values.ToList())
			{
				sink.ErrorEvent(ResultCode, ResultCodeExtended, ErrorLocus, ref pErrorResponse);
			}
		}

		public void SOOutputComplete(int OutputID)
		{
			foreach (_IOPOSPOSPrinterEvents sink in sinks.Values.ToList())
			{
				sink.OutputCompleteEvent(OutputID);
			}
		}

		public void SOStatusUpdate(int Data)
		{
			foreach (_IOPOSPOSPrinterEvents sink in sinks.Values.ToList())
			{
				sink.StatusUpdateEvent(Data);
			}
		}

		public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
		{
			if (riid != typeof(_IOPOSPOSPrinterEvents).GUID)
			{
				throw new COMException("CONNECT_E_NOCONNECTION", unchecked((int)0x80040200));
			}
			ppCP = this;
		}

		/// <summary>
		/// No enumerator is returned, only null, and EnumConnections does the same.
		/// </summary>
		public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => ppEnum = null;

		public void GetConnectionInterface(out Guid pIID) => pIID = typeof(_IOPOSPOSPrinterEvents).GUID;

		public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => ppCPC = this;

		public void Advise(object pUnkSink, out int pdwCookie)
		{
			pdwCookie = ++lastCookie;
			sinks.Add(pdwCookie, (_IOPOSPOSPrinterEvents)pUnkSink);
		}

		public void Unadvise(int dwCookie) => sinks.Remove(dwCookie);

		public void EnumConnections(out IEnumConnections ppEnum) => ppEnum = null;

		private _IOPOSPOSPrinterEvents_Event Provider => provider ??= (_IOPOSPOSPrinterEvents_Event)Activator.CreateInstance(
			typeof(_IOPOSPOSPrinterEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider, this);

		event _IOPOSPOSPrinterEvents_DirectIOEventEventHandler _IOPOSPOSPrinterEvents_Event.DirectIOEvent
		{
			add => Provider.DirectIOEvent += value;
			remove => Provider.DirectIOEvent -= value;
		}

		event _IOPOSPOSPrinterEvents_ErrorEventEventHandler _IOPOSPOSPrinterEvents_Event.ErrorEvent
		{
			add => Provider.ErrorEvent += value;
			remove => Provider.ErrorEvent -= value;
		}

		event _IOPOSPOSPrinterEvents_OutputCompleteEventEventHandler _IOPOSPOSPrinterEvents_Event.OutputCompleteEvent
		{
			add => Provider.OutputCompleteEvent += value;
			remove => Provider.OutputCompleteEvent -= value;
		}

		event _IOPOSPOSPrinterEvents_StatusUpdateEventEventHandler _IOPOSPOSPrinterEvents_Event.StatusUpdateEvent
		{
			add => Provider.StatusUpdateEvent += value;
			remove => Provider.StatusUpdateEvent -= value;
		}

		public void Dispose() => (provider as IDisposable)?.Dispose();

		public void SODataDummy(int Status)
		{
		}

		public int SOProcessID() => 0;

		public int CheckHealth(int Level) => 0;

		public int ClearOutput() => 0;

		public int BeginInsertion(int Timeout) => 0;

		public int BeginRemoval(int Timeout) => 0;

		public int EndInsertion() => 0;

		public int EndRemoval() => 0;

		public int PrintBarCode(int Station, string Data, int Symbology, int Height, int Width, int Alignment, int TextPosition) => 0;

		public int PrintBitmap(int Station, string FileName, int Width, int Alignment) => 0;

		public int RotatePrint(int Station, int Rotation) => 0;

		public int SetBitmap(int BitmapNumber, int Station, string FileName, int Width, int Alignment) => 0;

		public int SetLogo(int Location, string Data) => 0;

		public int TransactionPrint(int Station, int Control) => 0;

		public int ValidateData(int Station, string Data) => 0;

		public int ChangePrintSide(int Side) => 0;

		public int MarkFeed(int Type) => 0;

		public int OpenResult { get; }
		public string CheckHealthText { get; }
		public bool Claimed { get; private set; }

		public bool DeviceEnabled
		{
			get => deviceEnabled;
			set
			{
				deviceEnabled = value;
				if (value && PowerNotify == 1)
				{
					SOStatusUpdate(2001);
				}
			}
		}

		/// <summary>
		/// Stored but ignored, since events still go out at once, whereas OPOS holds events while
		/// FreezeEvents is true.
		/// </summary>
		public bool FreezeEvents { get; set; }
		public int OutputID { get; private set; }
		/// <summary>
		/// Always 0, whereas OPOS sets ResultCode to each method's result.
		/// </summary>
		public int ResultCode { get; }
		public int ResultCodeExtended { get; }
		public int State { get; private set; } = 1;
		public string ControlObjectDescription { get; }
		public int ControlObjectVersion { get; }
		public string ServiceObjectDescription { get; }
		public int ServiceObjectVersion { get; }
		public string DeviceDescription { get; }
		public string DeviceName { get; private set; }
		public bool AsyncMode { get; set; }
		public bool CapConcurrentJrnRec { get; }
		public bool CapConcurrentJrnSlp { get; }
		public bool CapConcurrentRecSlp { get; }
		public bool CapCoverSensor { get; }
		public bool CapJrn2Color { get; }
		public bool CapJrnBold { get; }
		public bool CapJrnDhigh { get; }
		public bool CapJrnDwide { get; }
		public bool CapJrnDwideDhigh { get; }
		public bool CapJrnEmptySensor { get; }
		public bool CapJrnItalic { get; }
		public bool CapJrnNearEndSensor { get; }
		public bool CapJrnPresent { get; }
		public bool CapJrnUnderline { get; }
		public bool CapRec2Color { get; }
		public bool CapRecBarCode { get; }
		public bool CapRecBitmap { get; }
		public bool CapRecBold { get; }
		public bool CapRecDhigh { get; }
		public bool CapRecDwide { get; }
		public bool CapRecDwideDhigh { get; }
		public bool CapRecEmptySensor { get; }
		public bool CapRecItalic { get; }
		public bool CapRecLeft90 { get; }
		public bool CapRecNearEndSensor { get; }
		public bool CapRecPapercut { get; }
		public bool CapRecPresent { get; }
		public bool CapRecRight90 { get; }
		public bool CapRecRotate180 { get; }
		public bool CapRecStamp { get; }
		public bool CapRecUnderline { get; }
		public bool CapSlp2Color { get; }
		public bool CapSlpBarCode { get; }
		public bool CapSlpBitmap { get; }
		public bool CapSlpBold { get; }
		public bool CapSlpDhigh { get; }
		public bool CapSlpDwide { get; }
		public bool CapSlpDwideDhigh { get; }
		public bool CapSlpEmptySensor { get; }
		public bool CapSlpFullslip { get; }
		public bool CapSlpItalic { get; }
		public bool CapSlpLeft90 { get; }
		public bool CapSlpNearEndSensor { get; }
		public bool CapSlpPresent { get; }
		public bool CapSlpRight90 { get; }
		public bool CapSlpRotate180 { get; }
		public bool CapSlpUnderline { get; }
		public int CharacterSet { get; set; }
		public string CharacterSetList { get; }
		public bool CoverOpen { get; }
		public int ErrorStation { get; }
		public bool FlagWhenIdle { get; set; }
		public bool JrnEmpty { get; }
		public bool JrnLetterQuality { get; set; }
		public int JrnLineChars { get; set; }
		public string JrnLineCharsList { get; }
		public int JrnLineHeight { get; set; }
		public int JrnLineSpacing { get; set; }
		public int JrnLineWidth { get; }
		public bool JrnNearEnd { get; }
		public int MapMode { get; set; }
		public bool RecEmpty { get; set; }
		public bool RecLetterQuality { get; set; }
		public int RecLineChars { get; set; }
		public string RecLineCharsList { get; }
		public int RecLineHeight { get; set; }
		public int RecLineSpacing { get; set; }
		public int RecLinesToPaperCut { get; }
		public int RecLineWidth { get; }
		public bool RecNearEnd { get; }
		public int RecSidewaysMaxChars { get; }
		public int RecSidewaysMaxLines { get; }
		public bool SlpEmpty { get; }
		public bool SlpLetterQuality { get; set; }
		public int SlpLineChars { get; set; }
		public string SlpLineCharsList { get; }
		public int SlpLineHeight { get; set; }
		public int SlpLinesNearEndToEnd { get; }
		public int SlpLineSpacing { get; set; }
		public int SlpLineWidth { get; }
		public int SlpMaxLines { get; }
		public bool SlpNearEnd { get; }
		public int SlpSidewaysMaxChars { get; }
		public int SlpSidewaysMaxLines { get; }
		public int CapCharacterSet { get; }
		public bool CapTransaction { get; }
		public int ErrorLevel { get; }
		public string ErrorString { get; }
		public string FontTypefaceList { get; }
		public string RecBarCodeRotationList { get; }
		public int RotateSpecial { get; set; }
		public string SlpBarCodeRotationList { get; }
		public int BinaryConversion { get; set; }
		public int CapPowerReporting { get; }
		public int PowerNotify { get; set; }
		public int PowerState { get; }
		public int CapJrnCartridgeSensor { get; }
		public int CapJrnColor { get; }
		public int CapRecCartridgeSensor { get; }
		public int CapRecColor { get; }
		public int CapRecMarkFeed { get; }
		public bool CapSlpBothSidesPrint { get; }
		public int CapSlpCartridgeSensor { get; }
		public int CapSlpColor { get; }
		public int CartridgeNotify { get; set; }
		public int JrnCartridgeState { get; }
		public int JrnCurrentCartridge { get; set; }
		public int RecCartridgeState { get; }
		public int RecCurrentCartridge { get; set; }
		public int SlpCartridgeState { get; }
		public int SlpCurrentCartridge { get; set; }
		public int SlpPrintSide { get; }
	}
}
