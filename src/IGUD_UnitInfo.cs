/*
 * Declares an empty COM interface: objects passed as this type expose only IUnknown's three calls.
 */
namespace GUC_CalvetixLC
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("9AC40E62-8EA6-403B-9CDC-B36F5356C477")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGUD_UnitInfo
    {
    }
}
