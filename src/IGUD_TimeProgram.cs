/*
 * Member-less COM interface by GUID, exchanged by GetProgram, SetProgram and GetProgramString.
 */
namespace GUC_CalvetixLC
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("FEB27B57-875A-4D25-8E83-F7015996469E")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGUD_TimeProgram
    {
    }
}
