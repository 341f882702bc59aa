/*
 * Declares IGUC_Direct, an IUnknown-based COM interface whose calls pass only strings: each one
 * sends a BSTR, returns one, or does both. A failing HRESULT on any of them becomes an exception.
 */
namespace GUC_CalvetixLC
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("D62598F7-AADA-443F-951C-6AD03B955775")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGUC_Direct
    {
        /// <summary>
        /// A null argument goes as a null BSTR, and a null BSTR returned comes back as null.
        /// </summary>
        void Func(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrXMLFuncParam,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrResult);

        void Get(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrData);

        void Set(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrData);
    }
}
