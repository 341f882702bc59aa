/*
 * Declares a COM interface of three calls, each of which passes an object as a bare IUnknown
 * pointer; UpdateConfigParameters also takes a 32-bit unsigned value.
 */
namespace GUC_CalvetixLC
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("223342AE-71CC-49A4-85FE-8A5D0DD266FD")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IWTS_OIP_Support
    {
        void SetConfigParameters(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
			object pIGUD_SystemParameter);

        /// <summary>
        /// Marked In and Out and passed by reference, the pointer lets the callee replace the
        /// caller's object; SimulatedLC2040 puts a copy of its configuration there.
        /// </summary>
        void GetOfflineConfigParameters(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
			ref object ppIGUD_SystemParameter);

        void UpdateConfigParameters(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
			object pIGUD_SystemParameter_CFG,
            [System.Runtime.InteropServices.In]
			uint lParam);
    }
}
