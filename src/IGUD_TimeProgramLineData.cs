/*
 * Member-less COM interface by GUID, passed to and returned from IGUC_Method's program step
 * methods.
 */
namespace GUC_CalvetixLC
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("A3F60DD2-4A7A-484D-99C1-9B6EBF3D0C3B")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGUD_TimeProgramLineData
    {
    }
}
