/*
 * Member-less COM interface by GUID, usable from managed code only as an opaque reference.
 */
namespace GUC_CalvetixLC
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("3F823C35-88E8-4DC5-93F0-79630DEF510C")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGUD_DisplayMessageInfo
    {
    }
}
