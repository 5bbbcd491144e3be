/*
 * ProgramData stores its first and second cycle intervals as this enum, and EnumDisplayHelper
 * shows its texts. Values are implicit from Null's -1, so _242_St is 0 and Shuttle is 21.
 * Inserting or moving a member shifts every later value and breaks the value-for-value match with
 * BranchType's first 23 members.
 */
using System.ComponentModel;

namespace NYCTSystemDatabase.Models
{
    /// <summary>
    /// Destination cycles of a side sign: Null (-1) is no cycle, the others are the route-pattern
    /// texts of BranchType with the same values.
    /// </summary>
    public enum CyclesType
    {
        [Description("N/A")] Null = -1,
        [Description("242 St")] _242_St,
        [Description("Broadway Local")] Broadway_Local,
        [Description("Bronx Local")] Bronx_Local,
        [Description("Bronx Express")] Bronx_Express,
        [Description("7 Av Local")] _7_Av_Local,
        [Description("7 Av Express")] _7_Av_Express,
        [Description("7 Av Exp")] _7_Av_Exp,
        [Description("via 7 Av Local")] via_7_Av_Local,
        [Description("via 7 Av Express")] via_7_Av_Express,
        [Description("Lexington Av Express")] Lexington_Av_Express,
        [Description("Lexington Av Local")] Lexington_Av_Local,
        [Description("via Lex Av Express")] via_Lex_Av_Express,
        [Description("via Lex Av Local")] via_Lex_Av_Local,
        [Description("via Bowling Green")] via_Bowling_Green,
        [Description("Flushing Local")] Flushing_Local,
        [Description("Flushing Express")] Flushing_Express,
        [Description("Eastern Pkwy Express")] Eastern_Pkwy_Express,
        [Description("Eastern Pkwy Local")] Eastern_Pkwy_Local,
        [Description("Eastern Pkwy Lcl")] Eastern_Pkwy_Lcl,
        [Description("Express")] Express,
        [Description("Local")] Local,
        /// <summary>
        /// Shuttle, at 21, ends the list; unlike BranchType, no B Division branches follow.
        /// </summary>
        [Description("Shuttle")] Shuttle
    }
}
