/*
 * Declares the printer's event dispatch interface, with one method per event, plus a delegate type
 * matching each event's parameters. A .NET event interface exposes those events, and its
 * ComEventInterface attribute names the provider type that the printer object instantiates to
 * carry subscriptions.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace OposPOSPrinter_1_5_Lib
{
	/// <summary>
	/// The printer object's FindConnectionPoint compares the requested interface against this GUID,
	/// so changing it makes subscription fail with a COMException.
	/// </summary>
	[Guid("CCB90153-B81E-11D2-AB74-0040054C3719")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	public interface _IOPOSPOSPrinterEvents
	{
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DirectIOEvent([In] int EventNumber, [In] [Out] ref int pData, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string pString);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ErrorEvent([In] int ResultCode, [In] int ResultCodeExtended, [In] int ErrorLocus, [In] [Out] ref int pErrorResponse);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OutputCompleteEvent([In] int OutputID);

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void StatusUpdateEvent([In] int Data);
	}

	/// <summary>
	/// Each delegate mirrors its interface method exactly, including ref parameters, so handler
	/// edits are visible to the caller.
	/// </summary>
	public delegate void _IOPOSPOSPrinterEvents_DirectIOEventEventHandler(int EventNumber, ref int pData, ref string pString);

	public delegate void _IOPOSPOSPrinterEvents_ErrorEventEventHandler(int ResultCode, int ResultCodeExtended, int ErrorLocus, ref int pErrorResponse);

	public delegate void _IOPOSPOSPrinterEvents_OutputCompleteEventEventHandler(int OutputID);

	public delegate void _IOPOSPOSPrinterEvents_StatusUpdateEventEventHandler(int Data);

	/// <summary>
	/// The printer object reads EventProvider from this attribute via reflection to build its event
	/// provider.
	/// </summary>
	[ComEventInterface(typeof(_IOPOSPOSPrinterEvents), typeof(_IOPOSPOSPrinterEvents_EventProvider))]
	public interface _IOPOSPOSPrinterEvents_Event
	{
		event _IOPOSPOSPrinterEvents_DirectIOEventEventHandler DirectIOEvent;

		event _IOPOSPOSPrinterEvents_ErrorEventEventHandler ErrorEvent;

		event _IOPOSPOSPrinterEvents_OutputCompleteEventEventHandler OutputCompleteEvent;

		event _IOPOSPOSPrinterEvents_StatusUpdateEventEventHandler StatusUpdateEvent;
	}
}
