/*
 * Declares, by GUID, a COM interface exchanging strings by parameter ID: two getters return BSTR
 * text, one call takes two int arguments and reports an update flag, and one checks a string
 * value. Slots follow declaration order after IUnknown, and a failing HRESULT surfaces as an
 * exception.
 */
namespace GUC_CalvetixLC
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("54BA84A7-4527-4481-9BA6-52F3B2B622A2")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGUC_SampleIntroductionInfo
    {
        /// <summary>
        /// The map comes back as a single BSTR converted to a string.
        /// </summary>
        void GetSampleIntroductionMap(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrXMLSampleIntroductionMap);

        /// <summary>
        /// The out flag sits between the ID and the two int inputs, so arguments must follow this
        /// declared order rather than grouping inputs first.
        /// </summary>
        void LaunchMapSetting(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            out int pbIsUpdated,
            [System.Runtime.InteropServices.In]
			int lParam1,
            [System.Runtime.InteropServices.In]
			int Param2);

        void GetDisplayInfo(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrXMLSamplerDisplayInfo);

        /// <summary>
        /// Takes a second string value alongside the ID and returns any error text through an out
        /// BSTR.
        /// </summary>
        void ValidateDisplayInfo(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrXMLSamplerValue,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrErrInfo);
    }
}
