namespace NYCTSystemDatabase.Models
{
    /// <summary>
    /// The division a train runs in. Subway is ST under the name that the editors read: it
    /// selects the A Division tables.
    /// </summary>
    public enum DivisionType
    {
        ST, SMS, Subway = ST
    }
}
