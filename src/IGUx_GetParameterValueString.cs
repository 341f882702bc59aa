/*
 * Declares a COM interface of two calls with identical signatures. Each takes a parameter ID as a
 * BSTR, a value as a VARIANT and a 32-bit unsigned usage word, and returns a string through an out
 * BSTR. With InterfaceIsIUnknown, the two calls take the vtable slots right after IUnknown's, in
 * the order declared.
 */
namespace GUC_CalvetixLC
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("8FD1DEC4-0D07-4277-A6DA-472C4BDBD068")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGUx_GetParameterValueString
    {
        /// <summary>
        /// These methods return void without PreserveSig, so a failing HRESULT from either call
        /// reaches the caller as an exception.
        /// </summary>
        void GetValueString_CFG(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			object vtNewValue,
            [System.Runtime.InteropServices.In]
			uint dwUsage,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrStringValue);

        void GetValueString_MET(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			object vtNewValue,
            [System.Runtime.InteropServices.In]
			uint dwUsage,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrStringValue);
    }
}
