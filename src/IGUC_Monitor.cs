/*
 * Declares, by GUID, a COM interface that returns layout and table-style objects, fills
 * caller-supplied monitor data objects, and sets and checks parameters by string ID with VARIANT
 * values. Each method returns void, so a failing HRESULT surfaces as an exception, and slots
 * follow declaration order after IUnknown.
 */
namespace GUC_CalvetixLC
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("BD6C453D-EF37-43AB-84F8-20A0CDABD69E")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGUC_Monitor
    {
        /// <summary>
        /// Returns the layout through an out interface pointer wrapped in a runtime callable
        /// wrapper.
        /// </summary>
        void GetMonitorLayout(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			out IGUD_MonitorLayout ppIGUD_MonitorLayout);

        void GetMonitorTableStyle(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			out IGUD_MonitorTableStyle ppIGUD_MonitorTableStyle);

        /// <summary>
        /// AllocateBuffer and GetMonitorData both take the caller's IGUD_MonitorData as an In
        /// interface and return nothing, so any result stays in that object or arrives as an
        /// exception.
        /// </summary>
        void AllocateBuffer(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			IGUD_MonitorData pIGUD_MonitorData);

        void GetMonitorData(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			IGUD_MonitorData pIGUD_MonitorData);

        /// <summary>
        /// The Detail pair repeats the same one-argument shape at separate slots, so swapping them
        /// still compiles.
        /// </summary>
        void AllocateBufferDetail(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			IGUD_MonitorData pIGUD_MonitorData);

        void GetMonitorDataDetail(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			IGUD_MonitorData pIGUD_MonitorData);

        /// <summary>
        /// SetParameter, IsParamValid and IsActualParamValid copy the signatures of the same-named
        /// members of IGUC_Method but sit at different slot positions, since the interfaces are
        /// distinct.
        /// </summary>
        void SetParameter(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			object vtValue);

        /// <summary>
        /// Error text returns through an out BSTR converted to a string and freed by the
        /// marshaller.
        /// </summary>
        void IsParamValid(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			object vtValue,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrErrMsg);

        void IsActualParamValid(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			object vtValue,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrErrMsg);
    }
}
