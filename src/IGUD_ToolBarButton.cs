/*
 * Declares a COM interface with no methods beyond IUnknown's, so its vtable holds only those three
 * calls.
 */
namespace GUC_CalvetixLC
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("B3F4173C-1132-4770-8167-DB77E4B9BC64")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGUD_ToolBarButton
    {
    }
}
