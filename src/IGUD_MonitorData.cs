/*
 * Member-less COM interface by GUID; IGUC_Monitor's buffer and data methods take it as their
 * argument.
 */
namespace GUC_CalvetixLC
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("48E1972A-4E7C-49D8-85E6-89D7F06B3E72")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGUD_MonitorData
    {
    }
}
