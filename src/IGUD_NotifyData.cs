/*
 * COM interface identity by GUID with no members; references can only be held, cast or passed on.
 */
namespace GUC_CalvetixLC
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("3FE486E4-9534-4CDC-9083-B122CAC71E71")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGUD_NotifyData
    {
    }
}
