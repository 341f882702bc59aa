/*
 * Declares IGUC_ConfigUI, an IUnknown-based COM interface for a modal dialog call, paged objects
 * handed out as raw pointers, unit-tree queries and unit modification. Every method maps a failing
 * HRESULT to an exception.
 */
namespace GUC_CalvetixLC
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("4B363A21-82C7-424D-B0AA-58B19F8BE0C3")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGUC_ConfigUI
    {
        void DoModalConnectInfoDialog(
            [System.Runtime.InteropServices.In]
			short nDispMode);

        void GetPageCount(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            out int plCount);

        /// <summary>
        /// The page comes back as a raw IntPtr that the runtime neither wraps nor releases.
        /// DeletePage takes the same id and index plus a raw pointer of this type.
        /// </summary>
        void GetPage(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In]
			int lIndex,
            [System.Runtime.InteropServices.In]
			short nDispMode,
            out System.IntPtr ppvPPage,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrUnit);

        void DeletePage(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In]
			int lIndex,
            [System.Runtime.InteropServices.In]
			System.IntPtr pvPPage);

        void GetUnitTreeInfo(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			out IGUD_ConfigTree ppIGUDConfigTree);

        void GetProvidedUnitTreeInfo(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			out IGUD_ConfigTree ppIGUD_ConfigTree);

        /// <summary>
        /// These repeat IGUC_Config's unit methods in their own slots, but ModifyUnit here returns
        /// no short result.
        /// </summary>
        void CanModifyUnit(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			IGUD_UnitInfo pIGUDUnitInfo,
            out int pbIsPermited);

        void ModifyUnit(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			IGUD_UnitInfo pIGUDUnitInfo,
            [System.Runtime.InteropServices.In]
			int bInitProperty);

        /// <summary>
        /// Unlike IGUC_Config.IsValidateConfig, this one takes no index and returns only an int.
        /// </summary>
        void IsValidateConfig(
            out int pbResult);
    }
}
