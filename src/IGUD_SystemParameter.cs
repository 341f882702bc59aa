/*
 * Member-less COM interface by GUID, exchanged by GetAllParameters, SetAllParameters and
 * GetAllParametersString.
 */
namespace GUC_CalvetixLC
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("07E6EC84-A412-49C1-A0FF-C51A34D39CC9")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGUD_SystemParameter
    {
    }
}
