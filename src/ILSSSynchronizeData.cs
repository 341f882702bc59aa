/*
 * Declares a one-call COM interface: CopyTo hands the callee a bare IUnknown pointer, so a
 * destination of any COM type fits.
 */
namespace GUC_CalvetixLC
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("5D9D6049-4386-4EDE-9B31-F7B597A5D0DD")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILSSSynchronizeData
    {
        void CopyTo(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
			object pIUnkDes);
    }
}
