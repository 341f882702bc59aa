/*
 * Member-less COM interface known by GUID; GetTimeProgramCurve returns it as an opaque reference
 * only.
 */
namespace GUC_CalvetixLC
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("A42AC668-B2AB-497F-920B-F50A3E3198AF")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGUD_2DData
    {
    }
}
