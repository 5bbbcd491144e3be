using System.ComponentModel;

namespace NYCTSystemDatabase.Models
{
    /// <summary>
    /// Yard groups: those of PropertiesBank.ADivision.ConsistType (0-5), then those of
    /// PropertiesBank.BDivision.ConsistType (6-12). The Descriptions of Jerome and _239_St key the
    /// StopValues tables; _207_St_B keeps the B Division's "207 St".
    /// </summary>
    public enum ConsistType
    {
        [Description("239 St")] _239_St,
        [Description("Jerome")] Jerome,
        [Description("Westchester")] Westchester,
        [Description("Corona")] Corona,
        [Description("207 St")] _207_St,
        [Description("Lenox")] Lenox,
        [Description("Pitkin")] Pitkin,
        [Description("207 St")] _207_St_B,
        [Description("Concourse")] Concourse,
        [Description("Coney Island")] Coney_Island,
        [Description("Jamaica")] Jamaica,
        [Description("East New York")] East_New_York,
        [Description("Clifton")] Clifton
    }
}
