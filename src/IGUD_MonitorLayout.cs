/*
 * GUID-only COM interface with no members, returned opaquely by IGUC_Monitor.GetMonitorLayout.
 */
namespace GUC_CalvetixLC
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("BC7738EE-E434-45B7-886D-2E2E1DE9774B")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGUD_MonitorLayout
    {
    }
}
