/*
 * Declares IGUC_Command, a COM interface reached through IUnknown whose five methods each take an
 * identifier string and an opaque context pointer, followed by a data interface, more strings, or
 * int values. The interop layer places these methods in the vtable in declaration order, so that
 * order must match the native interface. The first three methods map a failing HRESULT to an
 * exception and back; the last two use PreserveSig and do not.
 */
namespace GUC_CalvetixLC
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("7D9A0874-19EC-4172-8581-7769B480F8E8")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGUC_Command
    {
        /// <summary>
        /// The context pointer is passed as a raw IntPtr. The runtime neither reads nor frees what
        /// it points to, so both sides must agree on what it means.
        /// </summary>
        void OnNotify(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParmID,
            [System.Runtime.InteropServices.In]
			System.IntPtr pvContext,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			IGUD_NotifyData pIGUD_NotifyData);

        void OnBroadcastInterInst(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParmID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrMode,
            [System.Runtime.InteropServices.In]
			System.IntPtr pvContext,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrBroadcastedInfo);

        void OnErrorInfo(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParmID,
            [System.Runtime.InteropServices.In]
			System.IntPtr pvContext,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			IGUD_ErrorInfo pIGUD_ErrorInfo);

        /// <summary>
        /// With PreserveSig the declared void signature is used as is, so no HRESULT from this call
        /// becomes an exception. The two int arguments are plain 32-bit values.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSig]
        void OnEndAcquisition(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrGUCIdentifier,
            [System.Runtime.InteropServices.In]
			System.IntPtr pvContext,
            [System.Runtime.InteropServices.In]
			int bStopped,
            [System.Runtime.InteropServices.In]
			int lParam);

        [System.Runtime.InteropServices.PreserveSig]
        void OnStartAcquisition(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrGUCIdentifier,
            [System.Runtime.InteropServices.In]
			System.IntPtr pvContext,
            [System.Runtime.InteropServices.In]
			int lParam);
    }
}
