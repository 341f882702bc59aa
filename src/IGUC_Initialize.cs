/*
 * Declares, by GUID, a COM interface for handing an object its setup values: an outer IUnknown,
 * five 16-bit settings and a language choice. Calls go through the vtable in declaration order
 * after the three IUnknown slots, so each short must stay a 16-bit value to match the native
 * signature.
 */
namespace GUC_CalvetixLC
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("D4550828-072D-4E16-AB09-2BC5ED3299E3")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGUC_Initialize
    {
        /// <summary>
        /// The outer object goes across as its bare IUnknown pointer; a managed object would be
        /// exposed through a COM callable wrapper.
        /// </summary>
        void SetOuterObject(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
			object pIUnkOuter);

        void SetActMode(
            [System.Runtime.InteropServices.In]
			short nActMode);

        void SetGUCNumber(
            [System.Runtime.InteropServices.In]
			short nGUCNumber);

        void SetInstrumentID(
            [System.Runtime.InteropServices.In]
			short nInstrumentID);

        void SetInstrumentCategory(
            [System.Runtime.InteropServices.In]
			short nType);

        void SetGUMNumber(
            [System.Runtime.InteropServices.In]
			short nGUMNumber);

        /// <summary>
        /// The first argument is a raw 32-bit int, not a marshalled bool, and the code string
        /// travels as a BSTR that the marshaller frees after the call.
        /// </summary>
        void SetLanguage(
            [System.Runtime.InteropServices.In]
			int bUseSystemLanguage,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstr3LLanguageCode);
    }
}
