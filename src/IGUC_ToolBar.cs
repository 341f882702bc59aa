/*
 * Declares, by GUID, a COM interface for toolbar state: status updates by parameter ID, filling
 * bar and button objects, and running or checking commands by unsigned 32-bit ID. Slots follow
 * declaration order after IUnknown.
 */
namespace GUC_CalvetixLC
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("CA0E09E2-0785-4A32-BE5E-9248E57358D7")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGUC_ToolBar
    {
        /// <summary>
        /// wData is an unsigned 16-bit value.
        /// </summary>
        void SetControlStatus(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In]
			ushort wData);

        void GetBarData(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			IGUD_ToolBarBar pIGUDToolBarBar);

        void AllocateBuffer(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			IGUD_ToolBarButton pIGUDToolBarButton);

        /// <summary>
        /// The mode is a 16-bit short that follows the button object.
        /// </summary>
        void GetButtonData(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			IGUD_ToolBarButton pIGUDToolBarButton,
            [System.Runtime.InteropServices.In]
			short nMode);

        /// <summary>
        /// The argument is a VARIANT built from the managed object's runtime type.
        /// </summary>
        void OnCommand(
            [System.Runtime.InteropServices.In]
			uint nID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			object vtValue);

        /// <summary>
        /// The answer is a raw 32-bit int, not a bool.
        /// </summary>
        void CanCommand(
            [System.Runtime.InteropServices.In]
			uint nID,
            out int pbCanCommand);
    }
}
