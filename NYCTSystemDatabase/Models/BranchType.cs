/*
 * ProgramData keeps its primary and secondary branch intervals as members of this enum, and
 * EnumDisplayHelper shows their Description texts. Every value after Null is implicit and counts
 * up from -1. Inserting or reordering a member therefore shifts every later value, including the
 * 0-21 block that CyclesType matches value for value and the B Division block aligned with
 * PropertiesBank.
 */
using System.ComponentModel;

namespace NYCTSystemDatabase.Models
{
    /// <summary>
    /// Branch intervals: the A Division route patterns of PropertiesBank.ADivision.BranchType
    /// (Null = -1, then 0-21), followed by the B Division branches of
    /// PropertiesBank.BDivision.branchNames from 22 on.
    /// </summary>
    public enum BranchType
    {
        /// <summary>
        /// Null is -1 so that the next member, _242_St, gets 0 by implicit numbering, and the route
        /// patterns fill 0-21.
        /// </summary>
        [Description("N/A")] Null = -1,
        [Description("242 St")] _242_St,
        [Description("Broadway Local")] Broadway_Local,
        [Description("Bronx Local")] Bronx_Local,
        [Description("Bronx Express")] Bronx_Express,
        [Description("7 Av Local")] _7_Av_Local,
        [Description("7 Av Express")] _7_Av_Express,
        /// <summary>
        /// Short forms such as "7 Av Exp" are separate members with their own value (6 here) and
        /// their own text, not aliases of the longer forms.
        /// </summary>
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
        /// Shuttle, at 21, is the last route pattern; CyclesType ends at this same member and
        /// value.
        /// </summary>
        [Description("Shuttle")] Shuttle,
        /// <summary>
        /// _2_Av takes 22 by counting on from Shuttle, and the B Division branches run from here to
        /// West_End at 43. Broadway at 30 is a different member from Broadway_Local at 1.
        /// </summary>
        [Description("2 Av")] _2_Av,
        [Description("4 Av")] _4_Av,
        [Description("6 Av")] _6_Av,
        [Description("8 Av")] _8_Av,
        [Description("63 St")] _63_St,
        [Description("Archer Av")] Archer_Av,
        [Description("Astoria")] Astoria,
        [Description("Brighton")] Brighton,
        [Description("Broadway")] Broadway,
        [Description("Canarsie")] Canarsie,
        [Description("Concourse")] Concourse,
        [Description("Crosstown")] Crosstown,
        [Description("Culver")] Culver,
        [Description("Franklin Av")] Franklin_Av,
        [Description("Fulton St")] Fulton_St,
        [Description("Jamaica")] Jamaica,
        [Description("Myrtle Av")] Myrtle_Av,
        [Description("Nassau St")] Nassau_St,
        [Description("Queens Blvd")] Queens_Blvd,
        [Description("Rockaway")] Rockaway,
        [Description("Sea Beach")] Sea_Beach,
        [Description("West End")] West_End
    }
}
