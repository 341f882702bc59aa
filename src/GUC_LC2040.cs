namespace GUC_CalvetixLC
{
    /// <summary>
    /// The coclass interface: it carries the default interface's IID, and new GUC_LC2040()
    /// makes a GUC_LC2040Class.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("D4550828-072D-4E16-AB09-2BC5ED3299E3")]
    [System.Runtime.InteropServices.CoClass(typeof(GUC_LC2040Class))]
    public interface GUC_LC2040 : IGUC_Initialize
    {
    }
}
