/*
 * Declares, by GUID, a COM interface for property pages tied to a parameter ID and a 16-bit mode,
 * plus a modal dialog call. Pages cross the boundary as raw IntPtrs with no wrapper or reference
 * counting from the runtime. Slots follow declaration order after IUnknown, and failures come back
 * as exceptions.
 */
namespace GUC_CalvetixLC
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("F7558BE9-FCA3-4B01-900A-1B07F06D4C1C")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGUC_MethodUI
    {
        /// <summary>
        /// The mode is a 16-bit short while the count is a signed 32-bit int.
        /// </summary>
        void GetPageCount(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In]
			short nMode,
            out int plCount);

        /// <summary>
        /// The page comes back as a raw IntPtr, not a wrapped object, and the unit text as a BSTR
        /// converted to a string.
        /// </summary>
        void GetPage(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In]
			short nMode,
            [System.Runtime.InteropServices.In]
			int lIndex,
            [System.Runtime.InteropServices.In]
			short nEditMode,
            out System.IntPtr ppvPPage,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrUnit);

        void GetPageOrder(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In]
			short nMode,
            [System.Runtime.InteropServices.In]
			int lIndex,
            out int plOrder);

        /// <summary>
        /// Takes the page back in the same raw IntPtr form GetPage returns, together with the ID,
        /// mode and index.
        /// </summary>
        void DeletePage(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In]
			short nMode,
            [System.Runtime.InteropServices.In]
			int lIndex,
            [System.Runtime.InteropServices.In]
			System.IntPtr pvPPage);

        /// <summary>
        /// Only inputs; the 16-bit display mode and the ID are all that cross.
        /// </summary>
        void DoModalDialog(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In]
			short nDispMode);
    }
}
