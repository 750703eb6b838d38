using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using OposPOSPrinter_1_5_Lib;
using Stubs;
using Xunit;

public class PrinterTests
{
	/// <summary>
	/// Station argument passed to every print call in these tests.
	/// </summary>
	private const int PTR_S_RECEIPT = 2;

	[Fact]
	public void DrivesThePrinterThroughIOPOSPOSPrinter()
	{
		PosPrinterStandIn standIn = new PosPrinterStandIn();
		IOPOSPOSPrinter printer = standIn;
		Assert.Equal(0, printer.Open("Printer1"));
		Assert.Equal(0, printer.ClaimDevice(1000));
		standIn.DeviceEnabled = true;
		Assert.Equal(0, printer.PrintNormal(PTR_S_RECEIPT, "Coffee\n"));
		Assert.Equal(0, printer.PrintImmediate(PTR_S_RECEIPT, "Tea\n"));
		Assert.Equal(0, printer.PrintTwoNormal(PTR_S_RECEIPT, "Cake\n", "Total\n"));
		Assert.Equal(0, printer.CutPaper(100));
		int data = 7;
		string text = "status";
		Assert.Equal(0, printer.DirectIO(1, ref data, ref text));
		Assert.Equal(0, printer.ReleaseDevice());
		Assert.Equal(0, printer.Close());
		// Expected text holds the four strings in call order, so PrintImmediate output falls
		// between the normal prints, followed by one cut line with the percentage given to
		// CutPaper.
		Assert.Equal("Coffee\nTea\nCake\nTotal\n-- cut 100% --" + Environment.NewLine, standIn.ReceiptText);
	}

	[Fact]
	public void ReadsAndSetsPropertiesThroughIOPOSPOSPrinter14()
	{
		IOPOSPOSPrinter14 printer = new PosPrinterStandIn();
		printer.Open("Printer1");
		printer.ClaimDevice(1000);
		printer.DeviceEnabled = true;
		printer.AsyncMode = true;
		printer.PowerNotify = 1;
		printer.PrintNormal(PTR_S_RECEIPT, "Coffee\n");
		// OutputID is 1 after the one asynchronous PrintNormal call.
		Assert.Equal(("Printer1", 2, true, true, true, 1, 1), (printer.DeviceName, printer.State, printer.Claimed, printer.DeviceEnabled, printer.AsyncMode, printer.PowerNotify, printer.OutputID));
		printer.Close();
		Assert.Equal(1, printer.State);
	}

	[Fact]
	public void EachEventReachesItsOwnHandlerAndRefValuesGoBackToThePrinter()
	{
		PosPrinterStandIn standIn = new PosPrinterStandIn();
		IOPOSPOSPrinter14 printer = standIn;
		_IOPOSPOSPrinterEvents_Event events = (_IOPOSPOSPrinterEvents_Event)printer;
		List<string> seen = new List<string>();
		events.DirectIOEvent += (int EventNumber, ref int pData, ref string pString) =>
		{
			seen.Add($"DirectIO {EventNumber} {pData} {pString}");
			// These ref assignments go back to the DirectIO caller, as the assertion on data and
			// text confirms.
			pData = 8;
			pString = "answer";
		};
		events.ErrorEvent += (int ResultCode, int ResultCodeExtended, int ErrorLocus, ref int pErrorResponse) =>
		{
			seen.Add($"Error {ResultCode} {ResultCodeExtended} {ErrorLocus} {pErrorResponse}");
			standIn.RecEmpty = false;
			// The handler sees a response of 11 coming in, per the expected list, and replaces it
			// with 12.
			pErrorResponse = 12;
		};
		events.OutputCompleteEvent += OutputID => seen.Add($"OutputComplete {OutputID}");
		events.StatusUpdateEvent += Data => seen.Add($"StatusUpdate {Data}");

		printer.Open("Printer1");
		printer.ClaimDevice(1000);
		printer.PowerNotify = 1;
		// The first expected entry, a status update, comes before the DirectIO entry, so one of
		// these four calls raises it.
		printer.DeviceEnabled = true;
		int data = 7;
		string text = "status";
		printer.DirectIO(3, ref data, ref text);
		printer.AsyncMode = true;
		printer.PrintNormal(PTR_S_RECEIPT, "printed\n");
		// With RecEmpty set, the next print raises the error event, and its text never reaches
		// ReceiptText.
		standIn.RecEmpty = true;
		printer.PrintNormal(PTR_S_RECEIPT, "cleared\n");

		Assert.Equal(new[] { "StatusUpdate 2001", "DirectIO 3 7 status", "OutputComplete 1", "Error 114 203 1 11" }, seen);
		Assert.Equal((8, "answer"), (data, text));
		Assert.Equal("printed\n", standIn.ReceiptText);
	}

	[Fact]
	public void RemovingAHandlerLetsGoOfItsOwnSinkOnly()
	{
		IOPOSPOSPrinter printer = new PosPrinterStandIn();
		_IOPOSPOSPrinterEvents_Event events = (_IOPOSPOSPrinterEvents_Event)printer;
		List<string> seen = new List<string>();
		_IOPOSPOSPrinterEvents_StatusUpdateEventEventHandler first = Data => seen.Add($"first {Data}");
		_IOPOSPOSPrinterEvents_StatusUpdateEventEventHandler second = Data => seen.Add($"second {Data}");
		_IOPOSPOSPrinterEvents_StatusUpdateEventEventHandler neverAdded = Data => seen.Add($"never added {Data}");
		// Removing a delegate that was never added, before and after real handlers exist, must not
		// disturb the other handlers.
		events.StatusUpdateEvent -= neverAdded;
		events.OutputCompleteEvent += OutputID => seen.Add($"output {OutputID}");
		events.StatusUpdateEvent += first;
		events.StatusUpdateEvent += second;
		events.StatusUpdateEvent -= neverAdded;
		printer.SOStatusUpdate(1);
		// After this removal only the second handler gets status 2, and the OutputComplete handler
		// still runs.
		events.StatusUpdateEvent -= first;
		printer.SOStatusUpdate(2);
		printer.SOOutputComplete(3);

		Assert.Equal(new[] { "first 1", "second 1", "second 2", "output 3" }, seen);
	}

	[Fact]
	public void ReleasingThePrinterLetsGoOfEverySink()
	{
		IOPOSPOSPrinter printer = new PosPrinterStandIn();
		_IOPOSPOSPrinterEvents_Event events = (_IOPOSPOSPrinterEvents_Event)printer;
		int calls = 0;
		events.StatusUpdateEvent += Data => calls++;
		events.OutputCompleteEvent += OutputID => calls++;
		((IDisposable)printer).Dispose();
		// Both raises come after Dispose, so a zero call count shows every sink was let go.
		printer.SOStatusUpdate(1);
		printer.SOOutputComplete(2);

		Assert.Equal(0, calls);
	}

	[Fact]
	public void APrinterObjectCollectedWithoutReleaseLetsGoOfItsSinks()
	{
		PosPrinterStandIn connectionPoint = new PosPrinterStandIn();
		int calls = 0;
		AddHandlerThroughAProviderLeftUnreleased(connectionPoint, () => calls++);
		// Collecting and waiting for finalizers runs the provider's finalizer, whose Cleanup
		// unadvises the sink before the status update is raised.
		GC.Collect();
		GC.WaitForPendingFinalizers();
		connectionPoint.SOStatusUpdate(1);

		Assert.Equal(0, calls);
	}

	/// <summary>
	/// NoInlining keeps the provider's only reference in this method's frame, so nothing in the
	/// calling test roots it when GC.Collect runs.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private static void AddHandlerThroughAProviderLeftUnreleased(PosPrinterStandIn connectionPoint, Action handler)
	{
		Type providerType = typeof(_IOPOSPOSPrinterEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
		_IOPOSPOSPrinterEvents_Event events = (_IOPOSPOSPrinterEvents_Event)Activator.CreateInstance(providerType, connectionPoint);
		events.StatusUpdateEvent += Data => handler();
	}
}
