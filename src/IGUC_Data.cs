/*
 * Declares IGUC_Data, an IUnknown-based COM interface that returns an IGUD_2DDataItem pointer for
 * a parameter id, and gets or sets VARIANT values keyed by a parameter id and an unsigned 32-bit
 * flag.
 */
namespace GUC_CalvetixLC
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("663C01C3-8ACE-41AC-A367-78B786C60569")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGUC_Data
    {
        void Get2DInfo(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			out IGUD_2DDataItem ppIGUD_2DDataItem);

        void GetData(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In]
			uint dwFlag,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			out object pvValue);

        /// <summary>
        /// [In] on a ref VARIANT passes a pointer to the value but marshals it in only, so changes
        /// the callee makes are not copied back into the caller's object.
        /// </summary>
        void SetData(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In]
			uint dwFlag,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			ref object pvValue);
    }
}
