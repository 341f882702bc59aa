/*
 * Declares a COM interface with two calls after IUnknown's. GetInstrumentLog returns a string
 * through an out BSTR, and StopInstrument takes and returns nothing.
 */
namespace GUC_CalvetixLC
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("6F4867E9-7F80-4301-83AC-E3543D0C1C4E")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGUxCommunicationEngine2
    {
        void GetInstrumentLog(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrLog);

        void StopInstrument();
    }
}
