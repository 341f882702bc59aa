/*
 * Declares, by GUID, a COM interface that hands out pages by index as raw IntPtrs and creates
 * status buttons under a parent handle. Slots follow declaration order after IUnknown.
 */
namespace GUC_CalvetixLC
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("C2AB9614-DCA3-408D-A88A-B671031277A5")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGUC_MonitorUI
    {
        void GetPageCount(
            out int plCount);

        /// <summary>
        /// The display mode here is a signed 32-bit int, unlike the 16-bit short in
        /// IGUC_SystemCheckUI.GetPage.
        /// </summary>
        void GetPage(
            [System.Runtime.InteropServices.In]
			int lIndex,
            [System.Runtime.InteropServices.In]
			int lDispMode,
            out System.IntPtr ppvPPage,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrUnit);

        void DeletePage(
            [System.Runtime.InteropServices.In]
			int lIndex,
            [System.Runtime.InteropServices.In]
			System.IntPtr pvPPage);

        /// <summary>
        /// The parent handle is passed by reference as a RemotableHandle under the wireHWND alias,
        /// and the object as a raw IntPtr.
        /// </summary>
        void CreateStatusButton(
            [System.Runtime.InteropServices.In]
			short nIndex,
            [System.Runtime.InteropServices.In]
			System.IntPtr pvObject,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("GUC_CalvetixLC.wireHWND")]
			ref RemotableHandle hParentWnd);

        /// <summary>
        /// Unlike GetPage and DeletePage, this takes a parameter ID before the index.
        /// </summary>
        void GetPageOrder(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In]
			int lIndex,
            out int plOrder);
    }
}
