/*
 * GUID-only COM interface with no declared members, so no calls can be made through it here.
 */
namespace GUC_CalvetixLC
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("9E237CE7-AFD1-480B-9177-0601C736139E")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGUD_ErrorInfo
    {
    }
}
