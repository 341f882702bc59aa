namespace GUC_CalvetixLC
{
    /// <summary>
    /// The wire form of a window handle (wireHWND): the marshalling context and the handle value.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4)]
    public struct RemotableHandle
    {
        public int fContext;
        public int u;
    }
}
