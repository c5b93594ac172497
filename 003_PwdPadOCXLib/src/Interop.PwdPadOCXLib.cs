/*
 * Declares the managed interop surface for a COM password-pad control: a dispatch interface, a
 * creatable class whose extern methods the runtime forwards to the COM object, and the plumbing
 * for its event interface. The event provider only stores the container in its constructor. Init
 * must then run before any other member uses the connection point or the sink list, because only
 * Init sets them. Each sink helper carries an int cookie that starts at zero.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security.Permissions;

namespace PwdPadOCXLib
{
	/// <summary>
	/// Hidden from type-library browsers and exposes no class interface, so callers see it only
	/// through the event interface it implements.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _DPwdPadOCXEvents_SinkHelper : _DPwdPadOCXEvents
	{
		/// <summary>
		/// Public field rather than a property, so any code holding the helper can read or
		/// overwrite the cookie directly.
		/// </summary>
		public int m_dwCookie;

		internal _DPwdPadOCXEvents_SinkHelper()
		{
			m_dwCookie = 0;
		}
	}

	internal sealed partial class _DPwdPadOCXEvents_EventProvider : _DPwdPadOCXEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Non-generic list that stays null until Init runs.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the event interface's connection point on the stored container, then creates an
		/// empty sink list.
		/// </summary>
		private void Init()
		{
			IConnectionPoint cp = null;
			// The Guid(byte[]) constructor needs exactly 16 bytes and throws ArgumentException for
			// any other length.
			Guid iid = new Guid(new byte[] { 186, 168, 117, 220, 85, 2, 232, 77, 146, 48, 192, 15, 140, 91, 8, 94 });
			// A failing HRESULT here surfaces as an exception, so the sink list below is then
			// never created.
			m_ConnectionPointContainer.FindConnectionPoint(ref iid, out cp);
			m_ConnectionPoint = cp;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public _DPwdPadOCXEvents_EventProvider(object pContainer)
		{
			// The explicit cast throws InvalidCastException if the object lacks
			// IConnectionPointContainer; Init is not called here.
			m_ConnectionPointContainer = (IConnectionPointContainer)pContainer;
		}

		/// <summary>
		/// Teardown detaches the sinks, and SuppressFinalize afterwards stops the garbage collector
		/// from running it a second time.
		/// </summary>
		public void Dispose()
		{
			Teardown();
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Dispatch-only, so each call is made through IDispatch by its DispId; those numbers must
	/// match the control's own.
	/// </summary>
	[ComImport]
	[Guid("3336D8F5-4EC1-4B9E-A4E4-21E4A8CC0328")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _DPwdPadOCX
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1)]
		short ReadPinpad(short iType, int iTimeout, short iEnableEncrypt);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(6)]
		short Evaluate(int iTimeout, short iEnableEncrypt);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(7)]
		short PasswordInput(int iTimeout, short iEnableEncrypt);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(8)]
		short PasswordConfirm(int iTimeout, short iEnableEncrypt);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(9)]
		short ClosePad();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(10)]
		short OpenPad(short iComPort, short iBaudRate);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(11)]
		short SetLevel(short iStar);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(12)]
		short Open();

		/// <summary>
		/// All four strings are marshaled as null-terminated UTF-16 pointers.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(13)]
		int SendData([MarshalAs(UnmanagedType.LPWStr)] string pUserID, [MarshalAs(UnmanagedType.LPWStr)] string pTradeCode, [MarshalAs(UnmanagedType.LPWStr)] string pNetPoint, [MarshalAs(UnmanagedType.LPWStr)] string pServerIpAddress, int pjValue);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(14)]
		int Voice(int nvoice);
	}

	/// <summary>
	/// ComImport with this Guid lets "new PwdPadOCXClass()" create the COM object by its class ID,
	/// and ComSourceInterfaces names its event interface.
	/// </summary>
	[Guid("EB0FE470-6436-4BC2-B713-DB1DCE0F5F2D")]
	[ComSourceInterfaces("PwdPadOCXLib._DPwdPadOCXEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class PwdPadOCXClass : _DPwdPadOCX, PwdPadOCX, _DPwdPadOCXEvents_Event
	{
		/// <summary>
		/// Extern with no body; each method's DispId must equal the one on the same method in
		/// _DPwdPadOCX.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern short ReadPinpad(short iType, int iTimeout, short iEnableEncrypt);

		[DispId(6)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern short Evaluate(int iTimeout, short iEnableEncrypt);

		[DispId(7)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern short PasswordInput(int iTimeout, short iEnableEncrypt);

		[DispId(8)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern short PasswordConfirm(int iTimeout, short iEnableEncrypt);

		[DispId(9)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern short ClosePad();

		[DispId(10)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern short OpenPad(short iComPort, short iBaudRate);

		[DispId(11)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern short SetLevel(short iStar);

		[DispId(12)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern short Open();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(13)]
		public virtual extern int SendData([MarshalAs(UnmanagedType.LPWStr)] string pUserID, [MarshalAs(UnmanagedType.LPWStr)] string pTradeCode, [MarshalAs(UnmanagedType.LPWStr)] string pNetPoint, [MarshalAs(UnmanagedType.LPWStr)] string pServerIpAddress, int pjValue);

		/// <summary>
		/// Returns int, unlike the pad methods above it, which return short.
		/// </summary>
		[DispId(14)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Voice(int nvoice);
	}
}
