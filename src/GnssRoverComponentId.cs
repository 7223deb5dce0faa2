namespace DigPilot.GnssPositioning
{
    /// <summary>
    /// The hardware model of a GNSS rover component. No member is named yet.
    /// </summary>
    public enum GnssRoverComponentId
    {
    }
}
