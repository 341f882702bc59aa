/*
 * COM interface identity by GUID with no members; casting a wrapper to it only runs
 * QueryInterface.
 */
namespace GUC_CalvetixLC
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("07B5B489-7F1D-42BC-9882-C0126BFF13B1")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGUD_ConfigInfo
    {
    }
}
