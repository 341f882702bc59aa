/*
 * COM interface known only by GUID; with no members, references can be held, cast or passed on.
 */
namespace GUC_CalvetixLC
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("58F13FC1-EE12-4E71-9467-3885F735575D")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGUD_ConfigTree
    {
    }
}
