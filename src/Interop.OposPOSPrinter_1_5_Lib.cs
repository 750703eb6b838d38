/*
 * Connects .NET event handlers to a COM printer control's outgoing events and declares that
 * control's dispatch interface. The event provider wraps an object that must implement
 * IConnectionPointContainer. The first handler added looks up one connection point, and each added
 * handler gets its own sink advised on it; the sink forwards device events to the single delegate
 * it holds. Handlers are removed by delegate equality, and when the last sink is unadvised the
 * connection point is released, so the next add starts over. All add and remove calls serialize on
 * a lock on the provider instance.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace OposPOSPrinter_1_5_Lib
{
	/// <summary>
	/// Receives calls from the connection point and forwards each one to its delegate field. The
	/// provider sets only one of the four delegates per sink, so the other three event methods do
	/// nothing on that sink. Ref arguments pass straight through, so a handler that writes pData,
	/// pString or pErrorResponse changes what goes back to the caller of the event.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _IOPOSPOSPrinterEvents_SinkHelper : _IOPOSPOSPrinterEvents
	{
		public _IOPOSPOSPrinterEvents_DirectIOEventEventHandler m_DirectIOEventDelegate;

		public _IOPOSPOSPrinterEvents_ErrorEventEventHandler m_ErrorEventDelegate;

		public _IOPOSPOSPrinterEvents_OutputCompleteEventEventHandler m_OutputCompleteEventDelegate;

		public _IOPOSPOSPrinterEvents_StatusUpdateEventEventHandler m_StatusUpdateEventDelegate;

		/// <summary>
		/// Filled by Advise. The remove methods pass it to Unadvise so that exactly this sink is
		/// disconnected.
		/// </summary>
		public int m_dwCookie;

		public void DirectIOEvent(int EventNumber, ref int pData, ref string pString)
		{
			// This null check is what lets a sink that carries another event's handler ignore this
			// event.
			if (m_DirectIOEventDelegate != null)
			{
				m_DirectIOEventDelegate(EventNumber, ref pData, ref pString);
			}
		}

		public void ErrorEvent(int ResultCode, int ResultCodeExtended, int ErrorLocus, ref int pErrorResponse)
		{
			if (m_ErrorEventDelegate != null)
			{
				m_ErrorEventDelegate(ResultCode, ResultCodeExtended, ErrorLocus, ref pErrorResponse);
			}
		}

		public void OutputCompleteEvent(int OutputID)
		{
			if (m_OutputCompleteEventDelegate != null)
			{
				m_OutputCompleteEventDelegate(OutputID);
			}
		}

		public void StatusUpdateEvent(int Data)
		{
			if (m_StatusUpdateEventDelegate != null)
			{
				m_StatusUpdateEventDelegate(Data);
			}
		}

		internal _IOPOSPOSPrinterEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_DirectIOEventDelegate = null;
			m_ErrorEventDelegate = null;
			m_OutputCompleteEventDelegate = null;
			m_StatusUpdateEventDelegate = null;
		}
	}

	internal sealed partial class _IOPOSPOSPrinterEvents_EventProvider : _IOPOSPOSPrinterEvents_Event, IDisposable
	{
		/// <summary>
		/// Set once in the constructor. Init asks it for the connection point each time the sink
		/// list is rebuilt.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Holds one sink per added handler, in add order. It is null before the first add and
		/// again after the last removal, and the remove methods treat null as nothing to remove.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Null doubles as the not-initialized flag that each add method checks before calling
		/// Init.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			// Identifies the event interface whose connection point is requested. It must match
			// what the container exposes, or the lookup does not succeed.
			Guid guid = new Guid(new byte[] { 83, 1, 185, 204, 30, 184, 210, 17, 171, 116, 0, 64, 5, 76, 55, 25 });
			m_ConnectionPointContainer.FindConnectionPoint(ref guid, out m_ConnectionPoint);
			m_aEventSinkHelpers = new ArrayList();
		}

		public void add_DirectIOEvent(_IOPOSPOSPrinterEvents_DirectIOEventEventHandler value)
		{
			// Locking on this keeps the lazy Init and the list updates of concurrent adds and
			// removes from interleaving.
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				// A new sink is made even for a handler that was already added. Adding the same
				// delegate twice gives two sinks, two callbacks per event, and needs two removes.
				_IOPOSPOSPrinterEvents_SinkHelper sink = new _IOPOSPOSPrinterEvents_SinkHelper();
				// Advise writes the cookie straight into the sink's field, so the cookie is stored
				// before the sink enters the list.
				m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
				sink.m_DirectIOEventDelegate = value;
				m_aEventSinkHelpers.Add(sink);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_DirectIOEvent(_IOPOSPOSPrinterEvents_DirectIOEventEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					// count is read before RemoveAt, so after a match it still includes the
					// removed sink. count > 1 therefore means other sinks remain.
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (i < count)
					{
						while (true)
						{
							_IOPOSPOSPrinterEvents_SinkHelper sink = (_IOPOSPOSPrinterEvents_SinkHelper)m_aEventSinkHelpers[i];
							// Equals on delegates matches the same target and method. Only the
							// first match in add order is removed, and then the loop stops.
							if (sink.m_DirectIOEventDelegate != null && sink.m_DirectIOEventDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(sink.m_dwCookie);
								if (count > 1)
								{
									break;
								}
								// Example: with two sinks, removing one sees count 2 and keeps the
								// connection point. Removing the last sees count 1, releases the
								// COM connection point and nulls both fields, so a later add runs
								// Init again.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							// A handler that was never added runs the index up to count and leaves
							// all state unchanged.
							i++;
							if (i >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void add_ErrorEvent(_IOPOSPOSPrinterEvents_ErrorEventEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				// Same pattern as the DirectIO add, but the sink carries only the error delegate.
				_IOPOSPOSPrinterEvents_SinkHelper sink = new _IOPOSPOSPrinterEvents_SinkHelper();
				m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
				sink.m_ErrorEventDelegate = value;
				m_aEventSinkHelpers.Add(sink);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_ErrorEvent(_IOPOSPOSPrinterEvents_ErrorEventEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (i < count)
					{
						while (true)
						{
							_IOPOSPOSPrinterEvents_SinkHelper sink = (_IOPOSPOSPrinterEvents_SinkHelper)m_aEventSinkHelpers[i];
							// First-match removal as for DirectIO. Removing the last sink of any
							// event type releases the shared connection point.
							if (sink.m_ErrorEventDelegate != null && sink.m_ErrorEventDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(sink.m_dwCookie);
								if (count > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							i++;
							if (i >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void add_OutputCompleteEvent(_IOPOSPOSPrinterEvents_OutputCompleteEventEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				// Sinks of every event type share one list and one connection point. The list
				// count therefore covers all four event kinds together.
				_IOPOSPOSPrinterEvents_SinkHelper sink = new _IOPOSPOSPrinterEvents_SinkHelper();
				m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
				sink.m_OutputCompleteEventDelegate = value;
				m_aEventSinkHelpers.Add(sink);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_OutputCompleteEvent(_IOPOSPOSPrinterEvents_OutputCompleteEventEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (i < count)
					{
						while (true)
						{
							_IOPOSPOSPrinterEvents_SinkHelper sink = (_IOPOSPOSPrinterEvents_SinkHelper)m_aEventSinkHelpers[i];
							if (sink.m_OutputCompleteEventDelegate != null && sink.m_OutputCompleteEventDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(sink.m_dwCookie);
								if (count > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							i++;
							if (i >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void add_StatusUpdateEvent(_IOPOSPOSPrinterEvents_StatusUpdateEventEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				// Same lazy-init and one-sink-per-handler steps as the other add methods.
				_IOPOSPOSPrinterEvents_SinkHelper sink = new _IOPOSPOSPrinterEvents_SinkHelper();
				m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
				sink.m_StatusUpdateEventDelegate = value;
				m_aEventSinkHelpers.Add(sink);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_StatusUpdateEvent(_IOPOSPOSPrinterEvents_StatusUpdateEventEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (i < count)
					{
						while (true)
						{
							_IOPOSPOSPrinterEvents_SinkHelper sink = (_IOPOSPOSPrinterEvents_SinkHelper)m_aEventSinkHelpers[i];
							if (sink.m_StatusUpdateEventDelegate != null && sink.m_StatusUpdateEventDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(sink.m_dwCookie);
								if (count > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							i++;
							if (i >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Only stores the container. The cast throws InvalidCastException if the object lacks
		/// IConnectionPointContainer, and no connection point is looked up until the first add.
		/// </summary>
		public _IOPOSPOSPrinterEvents_EventProvider(object container)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}

		/// <summary>
		/// Hands teardown to Cleanup, then tells the garbage collector not to finalize this object.
		/// </summary>
		public void Dispose()
		{
			Cleanup();
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Imported dual COM interface of the printer control. Calls are bound by vtable slot in
	/// declaration order and by DispId, so neither the member order nor the DispId values may
	/// change. The hidden members mirror the four event signatures. The other members return the
	/// control's int result code, and strings are marshaled as BSTRs.
	/// </summary>
	[Guid("CCB91151-B81E-11D2-AB74-0040054C3719")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IOPOSPOSPrinter
	{
		[DispId(1)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SODataDummy([In] int Status);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(2)]
		void SODirectIO([In] int EventNumber, [In] [Out] ref int pData, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string pString);

		[DispId(3)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SOError([In] int ResultCode, [In] int ResultCodeExtended, [In] int ErrorLocus, [In] [Out] ref int pErrorResponse);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(4)]
		void SOOutputComplete([In] int OutputID);

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void SOStatusUpdate([In] int Data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(9)]
		int SOProcessID();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(31)]
		int CheckHealth([In] int Level);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(32)]
		int ClaimDevice([In] int Timeout);

		[DispId(34)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int ClearOutput();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(35)]
		int Close();

		/// <summary>
		/// pData and pString are in/out, so values the control writes are copied back into the
		/// caller's variables after the call.
		/// </summary>
		[DispId(36)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int DirectIO([In] int Command, [In] [Out] ref int pData, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string pString);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(37)]
		int Open([In] [MarshalAs(UnmanagedType.BStr)] string DeviceName);

		[DispId(38)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int ReleaseDevice();

		[DispId(160)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int BeginInsertion([In] int Timeout);

		[DispId(161)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int BeginRemoval([In] int Timeout);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(162)]
		int CutPaper([In] int Percentage);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(163)]
		int EndInsertion();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(164)]
		int EndRemoval();

		[DispId(165)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int PrintBarCode([In] int Station, [In] [MarshalAs(UnmanagedType.BStr)] string Data, [In] int Symbology, [In] int Height, [In] int Width, [In] int Alignment, [In] int TextPosition);

		[DispId(166)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int PrintBitmap([In] int Station, [In] [MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Width, [In] int Alignment);

		[DispId(167)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int PrintImmediate([In] int Station, [In] [MarshalAs(UnmanagedType.BStr)] string Data);

		[DispId(168)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int PrintNormal([In] int Station, [In] [MarshalAs(UnmanagedType.BStr)] string Data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(169)]
		int PrintTwoNormal([In] int Stations, [In] [MarshalAs(UnmanagedType.BStr)] string Data1, [In] [MarshalAs(UnmanagedType.BStr)] string Data2);

		[DispId(170)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int RotatePrint([In] int Station, [In] int Rotation);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(171)]
		int SetBitmap([In] int BitmapNumber, [In] int Station, [In] [MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Width, [In] int Alignment);

		[DispId(172)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int SetLogo([In] int Location, [In] [MarshalAs(UnmanagedType.BStr)] string Data);

		[DispId(173)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int TransactionPrint([In] int Station, [In] int Control);

		[DispId(174)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int ValidateData([In] int Station, [In] [MarshalAs(UnmanagedType.BStr)] string Data);

		[DispId(175)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int ChangePrintSide([In] int Side);

		[DispId(176)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int MarkFeed([In] int Type);
	}
}
