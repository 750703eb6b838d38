/*
 * Runs a receipt print job against an in-process printer object. It wires handlers to all four
 * printer events, then opens, claims and enables the device named by the first argument. It prints
 * the remaining arguments, cuts, makes a DirectIO round trip, and prints two async lines with the
 * paper marked empty before the second. Finally it writes out the captured receipt.
 */
using System;
using OposPOSPrinter_1_5_Lib;
using Stubs;

const int PTR_S_RECEIPT = 2;
string deviceName = args.Length > 0 ? args[0] : "Printer1";

PosPrinterStandIn standIn = new PosPrinterStandIn();
IOPOSPOSPrinter14 printer = standIn;
// The cast succeeds because the printer object also implements the event interface, so handlers
// attach through it.
_IOPOSPOSPrinterEvents_Event events = (_IOPOSPOSPrinterEvents_Event)printer;
events.DirectIOEvent += (int EventNumber, ref int pData, ref string pString) =>
{
	Console.WriteLine($"DirectIOEvent: EventNumber={EventNumber} Data={pData} String={pString}");
	// pData and pString are ref, so edits reach DirectIO's caller: 21 and "status" come back as 42
	// and "STATUS".
	pData *= 2;
	pString = pString.ToUpperInvariant();
};
events.ErrorEvent += (int ResultCode, int ResultCodeExtended, int ErrorLocus, ref int pErrorResponse) =>
{
	Console.WriteLine($"ErrorEvent: ResultCode={ResultCode} ResultCodeExtended={ResultCodeExtended} ErrorLocus={ErrorLocus} Response={pErrorResponse}; paper reloaded, retry");
	// Print checks RecEmpty again after raising the error, so clearing it here lets the second
	// async line print.
	standIn.RecEmpty = false;
};
events.OutputCompleteEvent += OutputID => Console.WriteLine($"OutputCompleteEvent: OutputID={OutputID}");
events.StatusUpdateEvent += Data => Console.WriteLine($"StatusUpdateEvent: Data={Data}");

printer.Open(deviceName);
printer.ClaimDevice(1000);
// Must precede enabling, since the enable setter raises StatusUpdateEvent only when PowerNotify is
// 1.
printer.PowerNotify = 1;
printer.DeviceEnabled = true;
Console.WriteLine($"{printer.DeviceName}: State={printer.State} Claimed={printer.Claimed}");
for (int i = 1; i < args.Length; i++)
{
	printer.PrintNormal(PTR_S_RECEIPT, args[i] + "\n");
}
printer.CutPaper(100);
int data = 21;
string text = "status";
printer.DirectIO(1, ref data, ref text);
Console.WriteLine($"DirectIO returned Data={data} String={text}");
printer.AsyncMode = true;
printer.PrintNormal(PTR_S_RECEIPT, "Thank you\n");
standIn.RecEmpty = true;
printer.PrintNormal(PTR_S_RECEIPT, "Please come again\n");
printer.ReleaseDevice();
printer.Close();
standIn.Dispose();
Console.WriteLine("Receipt:");
Console.Write(standIn.ReceiptText);
