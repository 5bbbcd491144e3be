/*
 * Values are implicit, from New_Lots_Av at 0 through Wakefield_241_St at 41, and the route
 * template picks its terminal row by that value. Reordering or inserting a member therefore moves
 * every later terminal to another row. Station holds this type as a nullable, which
 * ADivision.Branches fills from terminalMap and leaves null on non-terminals. ProgramData.Terminal
 * is not nullable, so a program whose terminal was never set holds New_Lots_Av, the 0 value.
 */
using System.ComponentModel;

namespace NYCTSystemDatabase.Models
{
    /// <summary>
    /// The A Division terminals of TrainManager.Models.PropertiesBank.ADivision.Terminal, with the
    /// same members and values: the terminal row of the route template is picked by the value.
    /// </summary>
    public enum TerminalType
    {
        [Description("New Lots Av")] New_Lots_Av,
        [Description("Crown Hts-Utica Av")] Crown_Hts_Utica_Av,
        [Description("Flatbush Av")] Flatbush_Av,
        [Description("Atlantic Av-Barclays Ctr")] Atlantic_Av_Barclays_Ctr,
        [Description("Borough Hall")] Borough_Hall,
        [Description("Bowling Green")] Bowling_Green,
        [Description("South Ferry")] South_Ferry,
        [Description("Rector St")] Rector_St,
        /// <summary>
        /// The member name is shortened, but the displayed text is the full "Brooklyn Bridge-City
        /// Hall", because EnumDisplayHelper shows the Description.
        /// </summary>
        [Description("Brooklyn Bridge-City Hall")] Brooklyn_Bridge,
        [Description("Chambers St")] Chambers_St,
        [Description("14 St-7 Av")] _14_St_7Av,
        [Description("34 St-Hudson Yards")] _34_St_Hudson_Yards,
        [Description("34 St-Penn Station")] _34_St_Penn_Station,
        [Description("Grand Central-42 St")] Grand_Central_42_St,
        [Description("Times Sq-42 St")] Times_Sq_42_St,
        [Description("Vernon Blvd")] Vernon_Blvd,
        [Description("Queensboro Plaza")] Queensboro_Plaza,
        /// <summary>
        /// The line in parentheses belongs to the displayed text, not only to the member name.
        /// </summary>
        [Description("86 St (Lex)")] _86_St_Lex,
        [Description("96 St (7 Av)")] _96_St_7Av,
        [Description("111 St")] _111_St,
        [Description("Mets-Willets Pt")] Mets_Willets_Pt,
        [Description("Flushing-Main St")] Flushing_Main_St,
        [Description("125 St")] _125_St,
        [Description("135 St")] _135_St,
        [Description("137 St")] _137_St,
        [Description("3 Av-138 St")] _3_Av_138_St,
        [Description("Harlem-148 St")] Harlem_148_St,
        [Description("149 St-Concourse")] _149_St_Concourse,
        [Description("3 Av-149 St")] _3_Av_149_St,
        [Description("161 St-Yankee Stadium")] _161_St_Yankee_Stadium,
        [Description("Hunts Point Av")] Hunts_Point_Av,
        [Description("Burnside Av")] Burnside_Av,
        [Description("E 180 St")] E_180_St,
        [Description("Parkchester")] Parkchester,
        [Description("Bedford Pk Blvd")] Bedford_Pk_Blvd,
        [Description("Pelham Bay Park")] Pelham_Bay_Park,
        [Description("Gun Hill Rd-White Plains")] Gun_Hill_Rd_White_Plains,
        [Description("Woodlawn")] Woodlawn,
        [Description("Van Cortlandt Pk")] Van_Cortlandt_Pk,
        [Description("Nereid Av")] Nereid_Av,
        [Description("Eastchester-Dyre")] Eastchester_Dyre,
        /// <summary>
        /// Wakefield_241_St, at 41, is the last value; a terminal appended after it takes 42
        /// without moving any other.
        /// </summary>
        [Description("Wakefield-241 St")] Wakefield_241_St
    }
}
