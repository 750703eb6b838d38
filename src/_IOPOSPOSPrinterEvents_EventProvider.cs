/*
 * Links the four events of the printer's COM event interface to the matching add_ and remove_
 * methods, and undoes every subscription when the provider is finalized. Each explicit event
 * accessor forwards its delegate unchanged. The finalizer calls Cleanup, which locks the instance,
 * unadvises each stored sink helper by its cookie, releases the connection point and drops both
 * the connection point and the sink list.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace OposPOSPrinter_1_5_Lib
{
	internal sealed partial class _IOPOSPOSPrinterEvents_EventProvider
	{
		event _IOPOSPOSPrinterEvents_DirectIOEventEventHandler _IOPOSPOSPrinterEvents_Event.DirectIOEvent
		{
			add
			{
				add_DirectIOEvent(value);
			}
			remove
			{
				remove_DirectIOEvent(value);
			}
		}

		event _IOPOSPOSPrinterEvents_ErrorEventEventHandler _IOPOSPOSPrinterEvents_Event.ErrorEvent
		{
			add
			{
				add_ErrorEvent(value);
			}
			remove
			{
				remove_ErrorEvent(value);
			}
		}

		event _IOPOSPOSPrinterEvents_OutputCompleteEventEventHandler _IOPOSPOSPrinterEvents_Event.OutputCompleteEvent
		{
			add
			{
				add_OutputCompleteEvent(value);
			}
			remove
			{
				remove_OutputCompleteEvent(value);
			}
		}

		event _IOPOSPOSPrinterEvents_StatusUpdateEventEventHandler _IOPOSPOSPrinterEvents_Event.StatusUpdateEvent
		{
			add
			{
				add_StatusUpdateEvent(value);
			}
			remove
			{
				remove_StatusUpdateEvent(value);
			}
		}

		~_IOPOSPOSPrinterEvents_EventProvider()
		{
			Cleanup();
		}

		private void Cleanup()
		{
			Monitor.Enter(this);
			try
			{
				// After one run the connection point is null, so a later call skips the loop and
				// never touches the sink list, which is also null by then.
				if (m_ConnectionPoint != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_IOPOSPOSPrinterEvents_SinkHelper sink = (_IOPOSPOSPrinterEvents_SinkHelper)m_aEventSinkHelpers[i];
						m_ConnectionPoint.Unadvise(sink.m_dwCookie);
					}
					// Released only after every cookie has been unadvised, because Unadvise needs
					// the live connection point.
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
	}
}
