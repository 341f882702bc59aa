namespace GUC_CalvetixLC
{
    /// <summary>
    /// The event interface of the IGUC_Event source. The class declares no events, so it has none.
    /// </summary>
    public interface IGUC_Event_Event
    {
    }
}
