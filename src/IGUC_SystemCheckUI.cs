/*
 * Declares, by GUID, a COM interface with two parallel sets of four page methods, regular and
 * maintenance, whose signatures match pairwise at separate slots. Pages cross as raw IntPtrs
 * without runtime wrapping.
 */
namespace GUC_CalvetixLC
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("07701108-1C7D-4FB0-9D18-FBB906749974")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGUC_SystemCheckUI
    {
        void GetPageCount(
            out int plCount);

        /// <summary>
        /// The display mode is a 16-bit short here.
        /// </summary>
        void GetPage(
            [System.Runtime.InteropServices.In]
			int lIndex,
            [System.Runtime.InteropServices.In]
			short nDispMode,
            out System.IntPtr ppvPPage,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrUnit);

        void GetPageOrder(
            [System.Runtime.InteropServices.In]
			int lIndex,
            out int plOrder);

        void DeletePage(
            [System.Runtime.InteropServices.In]
			int lIndex,
            [System.Runtime.InteropServices.In]
			System.IntPtr pvPPage);

        void GetMaintenancePageCount(
            out int plCount);

        /// <summary>
        /// Same shape as GetPage, so calling the wrong set compiles without error.
        /// </summary>
        void GetMaintenancePage(
            [System.Runtime.InteropServices.In]
			int lIndex,
            [System.Runtime.InteropServices.In]
			short nDispMode,
            out System.IntPtr ppvPPage,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrUnit);

        void GetMaintenancePageOrder(
            [System.Runtime.InteropServices.In]
			int lIndex,
            out int plOrder);

        /// <summary>
        /// Takes the page back as the raw IntPtr that GetMaintenancePage returns.
        /// </summary>
        void DeleteMaintenancePage(
            [System.Runtime.InteropServices.In]
			int lIndex,
            [System.Runtime.InteropServices.In]
			System.IntPtr pvPPage);
    }
}
