/*
 * GUID-only COM interface with no members, returned opaquely by IGUC_Monitor.GetMonitorTableStyle.
 */
namespace GUC_CalvetixLC
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("322D3828-A09E-4303-9C4E-A0B0CC704A3F")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGUD_MonitorTableStyle
    {
    }
}
