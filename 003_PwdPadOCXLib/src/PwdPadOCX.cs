using System;
using System.Runtime.InteropServices;

namespace PwdPadOCXLib
{
	/// <summary>
	/// The control's event source interface; the control declares no events that this library handles.
	/// </summary>
	[ComImport]
	[Guid("DC75A8BA-0255-4DE8-9230-C00F8C5B085E")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _DPwdPadOCXEvents
	{
	}

	/// <summary>
	/// The .NET side of the event source, served by _DPwdPadOCXEvents_EventProvider.
	/// </summary>
	[ComEventInterface(typeof(_DPwdPadOCXEvents), typeof(_DPwdPadOCXEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _DPwdPadOCXEvents_Event
	{
	}

	/// <summary>
	/// The control's coclass interface: its methods and its events.
	/// </summary>
	[ComImport]
	[Guid("3336D8F5-4EC1-4B9E-A4E4-21E4A8CC0328")]
	[CoClass(typeof(PwdPadOCXClass))]
	public interface PwdPadOCX : _DPwdPadOCX, _DPwdPadOCXEvents_Event
	{
	}

	internal sealed partial class _DPwdPadOCXEvents_EventProvider
	{
		~_DPwdPadOCXEvents_EventProvider()
		{
			Teardown();
		}

		/// <summary>
		/// Detaches every sink still advised and lets the connection point go.
		/// </summary>
		private void Teardown()
		{
			if (m_ConnectionPoint == null)
			{
				return;
			}
			foreach (_DPwdPadOCXEvents_SinkHelper sink in m_aEventSinkHelpers)
			{
				m_ConnectionPoint.Unadvise(sink.m_dwCookie);
			}
			m_aEventSinkHelpers = null;
			m_ConnectionPoint = null;
		}
	}
}
