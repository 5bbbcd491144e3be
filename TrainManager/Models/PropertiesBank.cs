/*
 * Static reference tables for two subway divisions, each in its own nested class. Each division
 * has lists of branch names, the ordered stations on each branch, enums for branch, consist,
 * direction, line and terminal, a map from a (station, branch) pair to a terminal enum value, and
 * a map from a (consist, station, branch) triple to a stop position. No member computes anything:
 * every field is a static readonly collection filled by its initializer before first use. The
 * tables are joined only through matching strings, so a station or branch name must be spelled the
 * same in every table that uses it, or lookups simply miss.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace TrainManager.Models
{
    /// <summary>
    /// Groups ADivision and BDivision and has no members of its own, so data is reached as
    /// PropertiesBank.ADivision.x or PropertiesBank.BDivision.x. Both nested classes declare types
    /// with the same names (ConsistType, DirectionType, LineType, Terminal). Code that uses both
    /// must therefore qualify each enum by division to get the intended one.
    /// </summary>
    public static class PropertiesBank
    {
        /// <summary>
        /// Data for the numbered lines. The enums here carry DescriptionAttribute labels from
        /// System.ComponentModel, so a display string can be read from each member by reflection,
        /// while the dictionaries are keyed by plain strings. Changing a Description does not
        /// change any dictionary key. For example, the map key for Terminal._14_St_7Av uses the
        /// station string "14 St", not the label "14 St-7 Av", so each side has to be edited
        /// separately.
        /// </summary>
        public static class ADivision
        {
            /// <summary>
            /// Ten branch names in a fixed order. Each entry is also a key of stationsByBranch
            /// below, the second element of terminalMap keys and the third element of StopValues
            /// keys, so renaming a branch here means renaming it in all of those places. readonly
            /// only stops the array reference from being replaced. Element assignments such as
            /// branchNames[0] = ... still compile and change the one shared array for every reader.
            /// </summary>
            public static readonly string[] branchNames = {
                "Dyre Av",
                "White Plains Rd",
                "Pelham",
                "Jerome Av",
                "Flushing",
                "Lexington Av",
                "Lenox Av",
                "7 Av",
                "Eastern Pkwy",
                "Nostrand Av"
            };

            /// <summary>
            /// Service patterns a train can run under, each with a display label. A member without
            /// an explicit value takes the previous value plus one, so after Null = -1 the members
            /// run 0 to 21. Adding a member anywhere but the end renumbers every later member, so a
            /// stored or cast integer, such as 9 for Lexington_Av_Express, would then name a
            /// different pattern.
            /// </summary>
            public enum BranchType
            {
                /// <summary>
                /// The explicit -1 puts the "N/A" placeholder outside the 0-based range of real
                /// patterns. As a result default(BranchType), which is 0, is _242_St rather than
                /// Null, so a field of this type that is never assigned reads as _242_St, not as
                /// N/A.
                /// </summary>
                [Description("N/A")] Null = -1,
                /// <summary>
                /// A C# identifier cannot begin with a digit, so numeric names get a leading
                /// underscore while the Description keeps the readable "242 St". This member has
                /// value 0.
                /// </summary>
                [Description("242 St")] _242_St,
                [Description("Broadway Local")] Broadway_Local,
                [Description("Bronx Local")] Bronx_Local,
                [Description("Bronx Express")] Bronx_Express,
                [Description("7 Av Local")] _7_Av_Local,
                [Description("7 Av Express")] _7_Av_Express,
                /// <summary>
                /// A distinct member with value 6 and its own shorter label, not an alias of
                /// _7_Av_Express (value 5). The two compare unequal, and a switch must handle each
                /// one on its own.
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
                /// <summary>
                /// Value 18, a separate member from Eastern_Pkwy_Local (17) despite the similar
                /// label; equality checks and switch cases treat them as different patterns.
                /// </summary>
                [Description("Eastern Pkwy Lcl")] Eastern_Pkwy_Lcl,
                /// <summary>
                /// Express (19) and Local (20) name no trunk in their labels, unlike the members
                /// above, so the label alone does not say which line section is meant.
                /// </summary>
                [Description("Express")] Express,
                [Description("Local")] Local,                
                /// <summary>
                /// Highest value, 21. Nothing in code links this member to LineType.S; any pairing
                /// of the two is made by whoever reads them.
                /// </summary>
                [Description("Shuttle")] Shuttle
            }

            /// <summary>
            /// Consist groups, numbered 0 to 5 in declaration order. The Description texts double
            /// as lookup keys: "Jerome" and "239 St" are exactly the first key elements used in
            /// StopValues, so a StopValues key can be built from a member's label. "Westchester",
            /// "Corona", "207 St" and "Lenox" have no StopValues entries. For those, the dictionary
            /// indexer throws KeyNotFoundException and TryGetValue returns false.
            /// </summary>
            public enum ConsistType
            {
                [Description("239 St")] _239_St,
                [Description("Jerome")] Jerome,
                [Description("Westchester")] Westchester,
                [Description("Corona")] Corona,
                /// <summary>
                /// _207_St (value 4 here) and BDivision.ConsistType._207_St (value 1) share the
                /// label "207 St" but are different types with different numbers. Casting from one
                /// enum to the other by number does not keep the meaning.
                /// </summary>
                [Description("207 St")] _207_St,
                [Description("Lenox")] Lenox
            }

            /// <summary>
            /// Two directions: SB = 0 with label "S" and NB = 1 with label "N".
            /// default(DirectionType) is SB, so an unset direction reads as southbound.
            /// </summary>
            public enum DirectionType
            {
                [Description("S")] SB, [Description("N")] NB
            }

            /// <summary>
            /// Route designations. One is pinned to 1 so that each numbered member's value matches
            /// its label, for example Four is 4 and its Description is "4". S follows Seven and so
            /// gets 8, and its label "S" breaks that match, so code that turns a value back into a
            /// route number must handle 8 separately. default(LineType) is 0, which names no
            /// member.
            /// </summary>
            public enum LineType
            {
                [Description("1")] One = 1, [Description("2")] Two, [Description("3")] Three, [Description("4")] Four, [Description("5")] Five, [Description("6")] Six, [Description("7")] Seven, [Description("S")] S
            }

            /// <summary>
            /// Ordered station list for every branch in branchNames, one key per branch, with array
            /// order giving station order. For Lenox Av, index 0 is "Harlem-148 St" and index 5 is
            /// "110 St". Station names repeat across branches: "Gun Hill Rd" and "Pelham Pkwy" are
            /// on both Dyre Av and White Plains Rd, and "125 St" is on three branches. A station
            /// string alone therefore does not identify a place, which is why terminalMap and
            /// StopValues also carry the branch. Keys use the default string comparer, so lookups
            /// are case-sensitive.
            /// </summary>
            public static readonly Dictionary<string, string[]> stationsByBranch = new Dictionary<string, string[]>
            {
                { "Dyre Av", new[] { "Eastchester-Dyre", "Baychester Av", "Gun Hill Rd", "Pelham Pkwy", "Morris Park" } },
                { "White Plains Rd", new[] { "Wakefield-241 St", "Nereid Av", "233 St", "225 St", "219 St", "Gun Hill Rd", "Burke Av", "Allerton Av", "Pelham Pkwy", "Bronx Park East", "E 180 St", "West Farms Sq", "174 St", "Freeman St", "Simpson St", "Intervale Av", "Prospect Av", "Jackson Av", "3 Av-149 St", "149 St-Concourse" } },
                { "Pelham", new[] { "Pelham Bay Park", "Buhre Av", "Middletown Rd", "Westchester Sq", "Zerega Av", "Castle Hill Av", "Parkchester", "St Lawrence Av", "Morrison Av", "Elder Av", "Whitlock Av", "Hunts Point Av", "Longwood Av", "E 149 St", "E 143 St", "Cypress Av", "Brook Av", "3 Av-138 St" } },
                { "Jerome Av", new[] { "Woodlawn", "Mosholu Pkwy", "Bedford Pk Blvd", "Kingsbridge Rd", "Fordham Rd", "183 St", "Burnside Av", "176 St", "Mt Eden Av", "170 St", "167 St", "161 St-Yankee Stadium", "149 St-Concourse" } },
                { "Flushing", new[] { "Flushing-Main St", "Mets-Willets Pt", "111 St", "103 St", "Junction Blvd", "90 St", "82 St", "74 St", "69 St", "Woodside-61 St", "52 St", "46 St", "40 St", "33 St", "Queensboro Plaza", "Court Sq", "Hunters Pt Av", "Vernon Blvd", "Grand Central-42 St", "5 Av", "Times Sq-42 St", "34 St-Hudson Yards" } },
                { "Lexington Av", new[] { "138 St-Concourse", "125 St", "116 St", "110 St", "103 St", "96 St", "86 St", "77 St", "68 St", "59 St", "51 St", "Grand Central-42 St", "33 St", "28 St", "23 St", "14 St-Union Sq", "Astor Place", "Bleecker St", "Spring St", "Canal St", "Brooklyn Bridge-City Hall", "Fulton St", "Wall St", "Bowling Green" } },
                { "Lenox Av", new[] { "Harlem-148 St", "145 St", "135 St", "125 St", "116 St", "110 St" } },
                { "7 Av", new[] { "242 St", "238 St", "231 St", "225 St", "215 St", "207 St", "Dyckman St", "191 St", "181 St", "168 St", "157 St", "145 St", "137 St", "125 St", "116 St", "110 St", "103 St", "96 St", "86 St", "79 St", "72 St", "66 St", "59 St", "50 St", "Times Sq-42 St", "34 St-Penn Station", "28 St", "23 St", "18 St", "14 St", "Sheridan Sq", "Houston St", "Canal St", "Franklin St", "Chambers St", "Cortlandt St", "Rector St", "South Ferry", "Park Place", "Fulton St", "Wall St", "Clark St", "Borough Hall", "Hoyt St" } },
                { "Eastern Pkwy", new[] { "Borough Hall", "Nevins St", "Atlantic Av-Barclays Ctr", "Bergen St", "Grand Army Plaza", "Eastern Pkwy-Brooklyn Museum", "Franklin Av", "Nostrand Av", "Kingston Av", "Crown Hts-Utica Av", "Sutter Av-Rutland Rd", "Saratoga Av", "Rockaway Av", "Junius St", "Pennsylvania Av", "Van Siclen Av", "New Lots Av" } },
                { "Nostrand Av", new[] { "President St", "Sterling St", "Winthrop St", "Church Av", "Beverly Rd", "Newkirk Av", "Flatbush Av" } }
            };

            /// <summary>
            /// Terminal stations for the numbered lines, numbered from 0 in declaration order
            /// (New_Lots_Av is 0, Crown_Hts_Utica_Av 1, Flatbush_Av 2). Labels give the display
            /// name and sometimes add a qualifier the member name lacks, as in "86 St (Lex)".
            /// terminalMap turns a (station, branch) pair into one of these members. Going the
            /// other way means searching the map's values, and that search can find several keys,
            /// as with _149_St_Concourse.
            /// </summary>
            public enum Terminal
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
                /// The member name is shortened to Brooklyn_Bridge, while both its label and its
                /// terminalMap key use the full "Brooklyn Bridge-City Hall". Deriving a station
                /// string from the member name therefore does not produce the key.
                /// </summary>
                [Description("Brooklyn Bridge-City Hall")] Brooklyn_Bridge,
                [Description("Chambers St")] Chambers_St,
                /// <summary>
                /// The label "14 St-7 Av" is not the station text. terminalMap reaches this member
                /// through the key ("14 St", "7 Av"), which uses the spelling from the 7 Av station
                /// list, so keys must be built from that list and not from this label.
                /// </summary>
                [Description("14 St-7 Av")] _14_St_7Av,
                [Description("34 St-Hudson Yards")] _34_St_Hudson_Yards,
                [Description("34 St-Penn Station")] _34_St_Penn_Station,
                [Description("Grand Central-42 St")] Grand_Central_42_St,
                [Description("Times Sq-42 St")] Times_Sq_42_St,
                [Description("Vernon Blvd")] Vernon_Blvd,
                [Description("Queensboro Plaza")] Queensboro_Plaza,
                /// <summary>
                /// Keyed as ("86 St", "Lexington Av"). The " (Lex)" suffix exists only in the
                /// label; the Lexington Av station list spells the station "86 St".
                /// </summary>
                [Description("86 St (Lex)")] _86_St_Lex,
                /// <summary>
                /// Keyed as ("96 St", "7 Av"), with the branch appearing only in the label suffix,
                /// as with the member above.
                /// </summary>
                [Description("96 St (7 Av)")] _96_St_7Av,
                [Description("111 St")] _111_St,
                [Description("Mets-Willets Pt")] Mets_Willets_Pt,
                [Description("Flushing-Main St")] Flushing_Main_St,
                [Description("125 St")] _125_St,
                [Description("135 St")] _135_St,
                [Description("137 St")] _137_St,
                [Description("3 Av-138 St")] _3_Av_138_St,
                [Description("Harlem-148 St")] Harlem_148_St,
                /// <summary>
                /// Reached from two terminalMap keys, ("149 St-Concourse", "Jerome Av") and ("149
                /// St-Concourse", "White Plains Rd"), since the station ends both of those branch
                /// lists. A reverse lookup by value therefore returns two pairs, and the branch
                /// cannot be recovered from the terminal alone.
                /// </summary>
                [Description("149 St-Concourse")] _149_St_Concourse,
                [Description("3 Av-149 St")] _3_Av_149_St,
                [Description("161 St-Yankee Stadium")] _161_St_Yankee_Stadium,
                [Description("Hunts Point Av")] Hunts_Point_Av,
                [Description("Burnside Av")] Burnside_Av,
                [Description("E 180 St")] E_180_St,
                [Description("Parkchester")] Parkchester,
                [Description("Bedford Pk Blvd")] Bedford_Pk_Blvd,
                [Description("Pelham Bay Park")] Pelham_Bay_Park,
                /// <summary>
                /// Keyed as ("Gun Hill Rd", "White Plains Rd"). The Dyre Av list also has "Gun Hill
                /// Rd", but ("Gun Hill Rd", "Dyre Av") has no terminalMap entry, so only the White
                /// Plains Rd station resolves to this member.
                /// </summary>
                [Description("Gun Hill Rd-White Plains")] Gun_Hill_Rd_White_Plains,
                [Description("Woodlawn")] Woodlawn,
                /// <summary>
                /// Labelled "Van Cortlandt Pk" but keyed by the station text ("242 St", "7 Av"),
                /// the first entry of the 7 Av list. Neither the member name nor the label appears
                /// in any station list.
                /// </summary>
                [Description("Van Cortlandt Pk")] Van_Cortlandt_Pk,
                [Description("Nereid Av")] Nereid_Av,
                [Description("Eastchester-Dyre")] Eastchester_Dyre,
                [Description("Wakefield-241 St")] Wakefield_241_St
            }

            /// <summary>
            /// Resolves a (station, branch) pair to a Terminal, with the branch half telling apart
            /// same-named stations on different branches. Key equality and hashing go through the
            /// TupleInsensitiveComparer passed to the constructor, not the default tuple equality
            /// used by StopValues, so the two maps may accept differently written strings for the
            /// same station. The collection initializer calls Add for each pair. Two keys this
            /// comparer judges equal would throw ArgumentException while the static fields are set
            /// up, which surfaces as a TypeInitializationException on first use of ADivision.
            /// </summary>
            public static readonly Dictionary<(string, string), Terminal> terminalMap =
                new Dictionary<(string, string), Terminal>(new TupleInsensitiveComparer())
                {
                    { ("New Lots Av", "Eastern Pkwy"), Terminal.New_Lots_Av },
                    { ("Crown Hts-Utica Av", "Eastern Pkwy"), Terminal.Crown_Hts_Utica_Av },
                    { ("Flatbush Av", "Nostrand Av"), Terminal.Flatbush_Av },
                    { ("Atlantic Av-Barclays Ctr", "Eastern Pkwy"), Terminal.Atlantic_Av_Barclays_Ctr },
                    { ("Borough Hall", "Eastern Pkwy"), Terminal.Borough_Hall },
                    { ("Bowling Green", "Lexington Av"), Terminal.Bowling_Green },
                    { ("South Ferry", "7 Av"), Terminal.South_Ferry },
                    { ("Rector St", "7 Av"), Terminal.Rector_St },
                    { ("Brooklyn Bridge-City Hall", "Lexington Av"), Terminal.Brooklyn_Bridge },
                    { ("Chambers St", "7 Av"), Terminal.Chambers_St },
                    { ("14 St", "7 Av"), Terminal._14_St_7Av },
                    { ("34 St-Hudson Yards", "Flushing"), Terminal._34_St_Hudson_Yards },
                    { ("34 St-Penn Station", "7 Av"), Terminal._34_St_Penn_Station },
                    { ("Grand Central-42 St", "Lexington Av"), Terminal.Grand_Central_42_St },
                    { ("Times Sq-42 St", "7 Av"), Terminal.Times_Sq_42_St },
                    { ("Vernon Blvd", "Flushing"), Terminal.Vernon_Blvd },
                    { ("Queensboro Plaza", "Flushing"), Terminal.Queensboro_Plaza },
                    { ("86 St", "Lexington Av"), Terminal._86_St_Lex },
                    { ("96 St", "7 Av"), Terminal._96_St_7Av },
                    { ("111 St", "Flushing"), Terminal._111_St },
                    { ("Mets-Willets Pt", "Flushing"), Terminal.Mets_Willets_Pt },
                    { ("Flushing-Main St", "Flushing"), Terminal.Flushing_Main_St },
                    { ("125 St", "Lexington Av"), Terminal._125_St },
                    { ("135 St", "Lenox Av"), Terminal._135_St },
                    { ("137 St", "7 Av"), Terminal._137_St },
                    { ("3 Av-138 St", "Pelham"), Terminal._3_Av_138_St },
                    { ("Harlem-148 St", "Lenox Av"), Terminal.Harlem_148_St },
                    { ("149 St-Concourse", "Jerome Av"), Terminal._149_St_Concourse },
                    { ("149 St-Concourse", "White Plains Rd"), Terminal._149_St_Concourse },
                    { ("3 Av-149 St", "White Plains Rd"), Terminal._3_Av_149_St },
                    { ("161 St-Yankee Stadium", "Jerome Av"), Terminal._161_St_Yankee_Stadium },
                    { ("Hunts Point Av", "Pelham"), Terminal.Hunts_Point_Av },
                    { ("Burnside Av", "Jerome Av"), Terminal.Burnside_Av },
                    { ("E 180 St", "White Plains Rd"), Terminal.E_180_St },
                    { ("Parkchester", "Pelham"), Terminal.Parkchester },
                    { ("Bedford Pk Blvd", "Jerome Av"), Terminal.Bedford_Pk_Blvd },
                    { ("Pelham Bay Park", "Pelham"), Terminal.Pelham_Bay_Park },
                    { ("Gun Hill Rd", "White Plains Rd"), Terminal.Gun_Hill_Rd_White_Plains },
                    { ("Woodlawn", "Jerome Av"), Terminal.Woodlawn },
                    { ("242 St", "7 Av"), Terminal.Van_Cortlandt_Pk },
                    { ("Nereid Av", "White Plains Rd"), Terminal.Nereid_Av },
                    { ("Eastchester-Dyre", "Dyre Av"), Terminal.Eastchester_Dyre },
                    { ("Wakefield-241 St", "White Plains Rd"), Terminal.Wakefield_241_St }
                };

            /// <summary>
            /// Gives a stop's position along a consist's route, keyed by (consist label, station,
            /// branch). Within each consist the values start at 0 and rise by one per entry: Jerome
            /// runs from Woodlawn 0 to New Lots Av 53. Only listed stops are counted, not
            /// stationsByBranch positions: ("239 St", "86 St", "Lexington Av") is 27, while 86 St
            /// is index 6 of the Lexington Av list. Subtracting two values for one consist counts
            /// the listed stops between them, for example Grand Central-42 St 24 minus 125 St 14 is
            /// 10. Keys use default ordinal tuple equality.
            /// </summary>
            public static readonly Dictionary<(string, string, string), int> StopValues
                = new Dictionary<(string, string, string), int>
                {
                    {("Jerome", "Woodlawn", "Jerome Av"), 0},
                    {("Jerome", "Mosholu Pkwy", "Jerome Av"), 1},
                    {("Jerome", "Bedford Pk Blvd", "Jerome Av"), 2},
                    {("Jerome", "Kingsbridge Rd", "Jerome Av"), 3},
                    {("Jerome", "Fordham Rd", "Jerome Av"), 4},
                    {("Jerome", "183 St", "Jerome Av"), 5},
                    {("Jerome", "Burnside Av", "Jerome Av"), 6},
                    {("Jerome", "176 St", "Jerome Av"), 7},
                    {("Jerome", "Mt Eden Av", "Jerome Av"), 8},
                    {("Jerome", "170 St", "Jerome Av"), 9},
                    {("Jerome", "167 St", "Jerome Av"), 10},
                    {("Jerome", "161 St-Yankee Stadium", "Jerome Av"), 11},
                    {("Jerome", "149 St-Concourse", "Jerome Av"), 12},
                    {("Jerome", "138 St-Concourse", "Lexington Av"), 13},
                    {("Jerome", "125 St", "Lexington Av"), 14},
                    {("Jerome", "116 St", "Lexington Av"), 15},
                    {("Jerome", "110 St", "Lexington Av"), 16},
                    {("Jerome", "103 St", "Lexington Av"), 17},
                    {("Jerome", "96 St", "Lexington Av"), 18},
                    {("Jerome", "86 St", "Lexington Av"), 19},
                    {("Jerome", "77 St", "Lexington Av"), 20},
                    {("Jerome", "68 St", "Lexington Av"), 21},
                    {("Jerome", "59 St", "Lexington Av"), 22},
                    {("Jerome", "51 St", "Lexington Av"), 23},
                    {("Jerome", "Grand Central-42 St", "Lexington Av"), 24},
                    {("Jerome", "33 St", "Lexington Av"), 25},
                    {("Jerome", "28 St", "Lexington Av"), 26},
                    {("Jerome", "23 St", "Lexington Av"), 27},
                    {("Jerome", "14 St-Union Sq", "Lexington Av"), 28},
                    {("Jerome", "Astor Place", "Lexington Av"), 29},
                    {("Jerome", "Bleecker St", "Lexington Av"), 30},
                    {("Jerome", "Spring St", "Lexington Av"), 31},
                    {("Jerome", "Canal St", "Lexington Av"), 32},
                    {("Jerome", "Brooklyn Bridge-City Hall", "Lexington Av"), 33},
                    {("Jerome", "Fulton St", "Lexington Av"), 34},
                    {("Jerome", "Wall St", "Lexington Av"), 35},
                    {("Jerome", "Bowling Green", "Lexington Av"), 36},
                    {("Jerome", "Borough Hall", "Eastern Pkwy"), 37},
                    {("Jerome", "Nevins St", "Eastern Pkwy"), 38},
                    {("Jerome", "Atlantic Av-Barclays Ctr", "Eastern Pkwy"), 39},
                    {("Jerome", "Bergen St", "Eastern Pkwy"), 40},
                    {("Jerome", "Grand Army Plaza", "Eastern Pkwy"), 41},
                    {("Jerome", "Eastern Pkwy-Brooklyn Museum", "Eastern Pkwy"), 42},
                    {("Jerome", "Franklin Av", "Eastern Pkwy"), 43},
                    {("Jerome", "Nostrand Av", "Eastern Pkwy"), 44},
                    {("Jerome", "Kingston Av", "Eastern Pkwy"), 45},
                    {("Jerome", "Crown Hts-Utica Av", "Eastern Pkwy"), 46},
                    {("Jerome", "Sutter Av-Rutland Rd", "Eastern Pkwy"), 47},
                    {("Jerome", "Saratoga Av", "Eastern Pkwy"), 48},
                    {("Jerome", "Rockaway Av", "Eastern Pkwy"), 49},
                    {("Jerome", "Junius St", "Eastern Pkwy"), 50},
                    {("Jerome", "Pennsylvania Av", "Eastern Pkwy"), 51},
                    {("Jerome", "Van Siclen Av", "Eastern Pkwy"), 52},
                    {("Jerome", "New Lots Av", "Eastern Pkwy"), 53},
                    {("239 St", "Eastchester-Dyre", "Dyre Av"), 0},
                    {("239 St", "Baychester Av", "Dyre Av"), 1},
                    {("239 St", "Gun Hill Rd", "Dyre Av"), 2},
                    {("239 St", "Pelham Pkwy", "Dyre Av"), 3},
                    {("239 St", "Morris Park", "Dyre Av"), 4},
                    {("239 St", "Wakefield-241 St", "White Plains Rd"), 5},
                    {("239 St", "Nereid Av", "White Plains Rd"), 6},
                    {("239 St", "233 St", "White Plains Rd"), 7},
                    {("239 St", "225 St", "White Plains Rd"), 8},
                    {("239 St", "219 St", "White Plains Rd"), 9},
                    {("239 St", "Gun Hill Rd", "White Plains Rd"), 10},
                    {("239 St", "Burke Av", "White Plains Rd"), 11},
                    {("239 St", "Allerton Av", "White Plains Rd"), 12},
                    {("239 St", "Pelham Pkwy", "White Plains Rd"), 13},
                    {("239 St", "Bronx Park East", "White Plains Rd"), 14},
                    {("239 St", "E 180 St", "White Plains Rd"), 15},
                    {("239 St", "West Farms Sq", "White Plains Rd"), 16},
                    {("239 St", "174 St", "White Plains Rd"), 17},
                    {("239 St", "Freeman St", "White Plains Rd"), 18},
                    {("239 St", "Simpson St", "White Plains Rd"), 19},
                    {("239 St", "Intervale Av", "White Plains Rd"), 20},
                    {("239 St", "Prospect Av", "White Plains Rd"), 21},
                    {("239 St", "Jackson Av", "White Plains Rd"), 22},
                    {("239 St", "3 Av-149 St", "White Plains Rd"), 23},
                    {("239 St", "149 St-Concourse", "White Plains Rd"), 24},
                    {("239 St", "138 St-Concourse", "Lexington Av"), 25},
                    {("239 St", "125 St", "Lexington Av"), 26},
                    {("239 St", "86 St", "Lexington Av"), 27},
                    {("239 St", "59 St", "Lexington Av"), 28},
                    {("239 St", "Grand Central-42 St", "Lexington Av"), 29},
                    {("239 St", "14 St-Union Sq", "Lexington Av"), 30},
                    {("239 St", "Brooklyn Bridge-City Hall", "Lexington Av"), 31},
                    {("239 St", "Fulton St", "Lexington Av"), 32},
                    {("239 St", "Wall St", "Lexington Av"), 33},
                    {("239 St", "Bowling Green", "Lexington Av"), 34},
                    {("239 St", "135 St", "Lenox Av"), 35},
                    {("239 St", "125 St", "Lenox Av"), 36},
                    {("239 St", "116 St", "Lenox Av"), 37},
                    {("239 St", "110 St", "Lenox Av"), 38},
                    {("239 St", "96 St", "7 Av"), 39},
                    {("239 St", "72 St", "7 Av"), 40},
                    {("239 St", "Times Sq-42 St", "7 Av"), 41},
                    {("239 St", "34 St-Penn Station", "7 Av"), 42},
                    {("239 St", "14 St", "7 Av"), 43},
                    {("239 St", "Chambers St", "7 Av"), 44},
                    {("239 St", "Park Place", "7 Av"), 45},
                    {("239 St", "Fulton St", "7 Av"), 46},
                    {("239 St", "Wall St", "7 Av"), 47},
                    {("239 St", "Clark St", "7 Av"), 48},
                    {("239 St", "Borough Hall", "7 Av"), 49},
                    {("239 St", "Hoyt St", "7 Av"), 50},
                    {("239 St", "Nevins St", "Eastern Pkwy"), 51},
                    {("239 St", "Atlantic Av-Barclays Ctr", "Eastern Pkwy"), 52},
                    {("239 St", "Bergen St", "Eastern Pkwy"), 53},
                    {("239 St", "Grand Army Plaza", "Eastern Pkwy"), 54},
                    {("239 St", "Eastern Pkwy-Brooklyn Museum", "Eastern Pkwy"), 55},
                    {("239 St", "Franklin Av", "Eastern Pkwy"), 56},
                    {("239 St", "President St", "Nostrand Av"), 57},
                    {("239 St", "Sterling St", "Nostrand Av"), 58},
                    {("239 St", "Winthrop St", "Nostrand Av"), 59},
                    {("239 St", "Church Av", "Nostrand Av"), 60},
                    {("239 St", "Beverly Rd", "Nostrand Av"), 61},
                    {("239 St", "Newkirk Av", "Nostrand Av"), 62},
                    {("239 St", "Flatbush Av", "Nostrand Av"), 63}
                };
        }

        /// <summary>
        /// Data for the lettered lines, laid out like ADivision but with 22 branches. Only
        /// ConsistType here carries Description labels; DirectionType, LineType and Terminal use
        /// bare member names. Reading a DescriptionAttribute from those members finds none, so any
        /// display text for them has to be produced some other way, such as from the member name.
        /// </summary>
        public static class BDivision
        {
            /// <summary>
            /// Branch names for the lettered lines, 22 entries. Each is also a key of
            /// stationsByBranch below and the spelling used as the second element of terminalMap
            /// keys. As in ADivision, readonly only guards the reference, and the array elements
            /// can still be written.
            /// </summary>
            public static readonly string[] branchNames = {
                "2 Av",
                "4 Av",
                "6 Av",
                "8 Av",
                "63 St",
                "Archer Av",
                "Astoria",
                "Brighton",
                "Broadway",
                "Canarsie",
                "Concourse",
                "Crosstown",
                "Culver",
                "Franklin Av",
                "Fulton St",
                "Jamaica",
                "Myrtle Av",
                "Nassau St",
                "Queens Blvd",
                "Rockaway",
                "Sea Beach",
                "West End"
            };

            /// <summary>
            /// Ordered station list per branch, keyed by the names in branchNames, with array order
            /// giving station order: for 63 St, index 0 is "21 St-Queensbridge" and index 2 is
            /// "Lexington Av-63 St". The same station text often recurs across branches. "Jay
            /// St-MetroTech" is on 4 Av, Culver and Fulton St, and "Coney Island-Stillwell Av" ends
            /// the Brighton, Culver, Sea Beach and West End lists, so a station is only pinned down
            /// once its branch is known.
            /// </summary>
            public static readonly Dictionary<string, string[]> stationsByBranch = new Dictionary<string, string[]>
            {
                { "2 Av", new[] { "96 St", "86 St", "72 St" } },
                { "4 Av", new[] { "Court St", "Jay St-MetroTech", "DeKalb Av", "Atlantic Av-Barclays Ctr", "Union St", "4 Av-9 St", "Prospect Av", "25 St", "36 St", "45 St", "53 St", "59 St", "Bay Ridge Av", "77 St", "86 St", "Bay Ridge-95 St" } },
                { "6 Av", new[] { "57 St", "7 Av-53 St", "Rockefeller Ctr", "42 St-Bryant Pk", "34 St-Herald Sq", "23 St", "14 St", "West 4 St", "Broadway-Lafayette St", "Grand St", "2 Av", "Delancey St", "East Broadway", "York St" } },
                { "8 Av", new[] { "Inwood-207 St", "Dyckman St", "190 St", "181 St", "175 St", "168 St", "163 St", "155 St", "145 St", "135 St", "125 St", "116 St", "110 St", "103 St", "96 St", "86 St", "81 St", "72 St", "59 St-Columbus Circle", "50 St", "42 St-PABT", "34 St-Penn Station", "23 St", "14 St", "West 4 St", "Spring St", "Canal St", "Chambers St", "World Trade Ctr", "Fulton St", "High St" } },
                { "63 St", new[] { "21 St-Queensbridge", "Roosevelt Island", "Lexington Av-63 St" } },
                { "Archer Av", new[] { "Jamaica Center", "Sutphin Blvd-Archer Av", "Jamaica Van-Wyck" } },
                { "Astoria", new[] { "Astoria-Ditmars Blvd", "Astoria Blvd", "30 Av", "Broadway", "36 Av", "39 Av", "Queensboro Plaza" } },
                { "Brighton", new[] { "DeKalb Av", "Atlantic Av-Barclays Ctr", "7 Av", "Prospect Park", "Parkside Av", "Church Av", "Beverly Rd", "Cortelyou Rd", "Newkirk Plaza", "Av H", "Av J", "Av M", "Kings Hwy", "Av U", "Neck Rd", "Sheepshead Bay", "Brighton Beach", "Ocean Pkwy", "West 8 St-New York Aquarium", "Coney Island-Stillwell Av" } },
                { "Broadway", new[] { "Lexington Av-59 St", "5 Av-59 St", "57 St", "49 St", "Times Sq-42 St", "34 St-Herald Sq", "28 St", "23 St", "14 St-Union Sq", "8 St-NYU", "Prince St", "Canal St", "City Hall", "Cortlandt St", "Rector St", "Whitehall St" } },
                { "Canarsie", new[] { "8 Av-14 St", "6 Av", "14 St-Union Sq", "3 Av", "1 Av", "Bedford Av", "Lorimer St", "Graham Av", "Grand St", "Montrose Av", "Morgan Av", "Jefferson St", "DeKalb Av", "Myrtle-Wyckoff Avs", "Halsey St", "Wilson Av", "Bushwick Av", "Broadway Junction", "Atlantic Av", "Sutter Av", "Livonia Av", "New Lots Av", "E 105 St", "Canarsie-Rockaway Pkwy" } },
                { "Concourse", new[] { "Norwood-205 St", "Bedford Pk Blvd", "Kingsbridge Rd", "Fordham Rd", "182-183 Sts", "Tremont Av", "174-175 Sts", "170 St", "167 St", "161 St-Yankee Stadium", "155 St" } },
                { "Crosstown", new[] { "Court Sq", "21 St", "Greenpoint Av", "Nassau Av", "Metropolitan Av", "Broadway", "Flushing Av", "Myrtle-Willoughby Avs", "Bedford-Nostrand Avs", "Classon Av", "Clinton-Washington Avs", "Fulton St", "Hoyt-Schermerhorn Sts" } },
                { "Culver", new[] { "Jay St-MetroTech", "Bergen St", "Carroll St", "Smith-9 Sts", "4 Av-9 St", "7 Av", "15 St-Prospect Park", "Fort Hamilton Pkwy", "Church Av", "Ditmas Av", "18 Av", "Av I", "Bay Pkwy", "Av N", "Av P", "Kings Hwy", "Av U", "Av X", "Neptune Av", "West 8 St-New York Aquarium", "Coney Island-Stillwell Av" } },
                { "Franklin Av", new[] { "Franklin Av", "Park Place", "Botanic Garden", "Prospect Park" } },
                { "Fulton St", new[] { "Jay St-MetroTech", "Hoyt-Schermerhorn Sts", "Lafayette Av", "Clinton-Washington Avs", "Franklin Av", "Nostrand Av", "Kingston-Throop Avs", "Utica Av", "Ralph Av", "Rockaway Av", "Broadway Junction", "Liberty Av", "Van Siclen Av", "Shepherd Av", "Euclid Av", "Grant Av", "80 St", "88 St", "Rockaway Blvd", "104 St", "111 St", "Lefferts Blvd" } },
                { "Jamaica", new[] { "121 St", "111 St", "104 St", "Woodhaven Blvd", "85 St", "75 St", "Cypress Hills", "Crescent St", "Norwood Av", "Cleveland St", "Van Siclen Av", "Alabama Av", "Broadway Junction", "Chauncey St", "Halsey St", "Gates Av", "Kosciuszko St", "Myrtle Av-Broadway", "Flushing Av", "Lorimer St", "Hewes St", "Marcy Av" } },
                { "Myrtle Av", new[] { "Metropolitan Av", "Fresh Pond Rd", "Forest Av", "Seneca Av", "Myrtle-Wyckoff Avs", "Knickerbocker Av", "Central Av" } },
                { "Nassau St", new[] { "Essex St", "Bowery", "Canal St", "Chambers St", "Fulton St", "Broad St" } },
                { "Queens Blvd", new[] { "Jamaica-179 St", "169 St", "Parsons Blvd", "Sutphin Blvd", "Briarwood", "Kew Gardens-Union Tpke", "75 Av", "Forest Hills-71 Av", "67 Av", "63 Dr-Rego Park", "Woodhaven Blvd", "Grand Av-Newtown", "Elmhurst Av", "Jackson Hts-Roosevelt Av", "65 St", "Northern Blvd", "46 St", "Steinway St", "36 St", "Queens Plaza", "Court Sq", "Lexington Av-53 St", "5 Av-53 St", "7 Av-53 St" } },
                { "Rockaway", new[] { "Aqueduct-Racetrack", "Aqueduct-N Conduit Av", "Howard Beach-JFK Airport", "Broad Channel", "Beach 67 St", "Beach 60 St", "Beach 44 St", "Beach 36 St", "Beach 25 St", "Far Rockaway-Mott Av", "Beach 90 St", "Beach 98 St", "Beach 105 St", "Rockaway Park-Beach 116 St" } },
                { "Sea Beach", new[] { "8 Av", "Fort Hamilton Pkwy", "New Utrecht Av-62 St", "18 Av", "20 Av", "Bay Pkwy", "Kings Hwy", "Ave U", "86 St", "Coney Island-Stillwell Av" } },
                { "West End", new[] { "9 Av", "Fort Hamilton Pkwy", "50 St", "55 St", "62 St", "71 St", "79 St", "18 Av", "20 Av", "Bay Pkwy", "25 Av", "Bay 50 St", "Coney Island-Stillwell Av" } }
            };

            /// <summary>
            /// Consist groups for the lettered lines, with values 0 (Pitkin) to 6 (Clifton) in
            /// declaration order. The trailing comma after Clifton is allowed by C# and adds no
            /// member. These members have no numeric relation to ADivision.ConsistType even where a
            /// label repeats.
            /// </summary>
            public enum ConsistType
            {
                [Description("Pitkin")] Pitkin,
                [Description("207 St")] _207_St,
                [Description("Concourse")] Concourse,
                [Description("Coney Island")] Coney_Island,
                [Description("Jamaica")] Jamaica,
                [Description("East New York")] East_New_York,
                [Description("Clifton")] Clifton,
            }

            /// <summary>
            /// SB = 0 and NB = 1, the same numbers as ADivision.DirectionType, but with no labels,
            /// so "S" or "N" cannot be read from this enum's attributes. The two enums are still
            /// distinct types and need an explicit cast to convert between them.
            /// </summary>
            public enum DirectionType
            {
                SB, NB
            }

            public enum LineType
            {
                A = 1, B, C, D, E, F, G, J, L, M, N, Q, R, S, V, W, Z
            }

            /// <summary>
            /// Terminal stations for the lettered lines, numbered from 0 in declaration order, so
            /// Norwood_205_St is 0 and Tremont_Av is 5. Where stations on different branches share
            /// a name, the member names carry a branch suffix instead of a label. The trailing
            /// comma after the last member adds nothing.
            /// </summary>
            public enum Terminal
            {
                Norwood_205_St, Bedford_Pk_Blvd, Kingsbridge_Rd, Fordham_Rd, _207_St, Tremont_Av,
                /// <summary>
                /// Astoria_Boulevard is keyed by the abbreviated station text "Astoria Blvd".
                /// Member names do not always follow the station spelling: Lefferts_Boulevard is
                /// keyed by "Lefferts Blvd" and Far_Rockaway by "Far Rockaway-Mott Av". Swapping
                /// underscores for spaces in a member name therefore does not rebuild its key in
                /// general.
                /// </summary>
                _168_St, _145_St, _125_St, Astoria_Ditmars_Blvd, Astoria_Boulevard, Jamaica_179_St,
                _96_St, Kew_Gardens_Union_Turnpike, Forest_Hills_71_Av, Jackson_Heights_Roosevelt_Av,
                /// <summary>
                /// Queens_Plaza and Queensboro_Plaza are separate members with separate keys,
                /// ("Queens Plaza", "Queens Blvd") and ("Queensboro Plaza", "Astoria").
                /// </summary>
                _21_St_Queensbridge, Lexington_Av_63_St, Jamaica_Center, Queens_Plaza, Queensboro_Plaza,
                Lexington_Av_59_St, _59_St_Columbus_Circle, _57_St_6_Av, _57_St_7_Av, Court_Sq_23_St,
                Lexington_Av_53_St, Long_Island_City_Court_Sq, _47_50_St_Rockefeller_Ctr,
                /// <summary>
                /// Metropolitan_Av_Middle_Village is keyed as ("Metropolitan Av", "Myrtle Av"). The
                /// Crosstown list also contains "Metropolitan Av", but that pair has no terminalMap
                /// entry.
                /// </summary>
                Metropolitan_Av_Middle_Village, _42_St_Bryant_Pk, Times_Sq_42_St, _42_St_PABT,
                _34_St_Herald_Sq, _34_St_Penn_Station, Lefferts_Boulevard, Crescent_St, Myrtle_Av_Wyckoff_Av,
                Lorimer_St, Bedford_Av, _14_St_Union_Sq, _14_St_6_Av, _14_St_8_Av, Far_Rockaway, Aqueduct_Racetrack,
                Rockaway_Blvd, Aqueduct_North_Conduit_Av, Broadway_Lafayette_St, West_4_St, Howard_Beach_JFK_Airport,
                Lower_East_Side_2_Av, Euclid_Av, Broadway_Junction, Myrtle_Av_Broadway, Hewes_St, Marcy_Av,
                Delancey_St, Essex_St, East_Broadway, Grand_St, Canal_St, Broad_Channel, Atlantic_Av, Chambers_St,
                Utica_Av, Beach_67_St, World_Trade_Ctr, E_105_St, Franklin_Av, Broad_St,
                Rockaway_Park_Beach_116_St, Canarsie_Rockaway_Parkway, Jay_St_MetroTech, Whitehall_St,
                Atlantic_Av_Barclays_Ctr, Hoyt_Schermerhorn_Sts, Prospect_Park, _4_Av_9_St, Parkside_Av,
                /// <summary>
                /// Church_Av_Brighton and Church_Av_Culver are reached from ("Church Av",
                /// "Brighton") and ("Church Av", "Culver"). The station halves are identical, so
                /// only the branch half tells terminalMap which one to return.
                /// </summary>
                Church_Av_Brighton, _15_St_Prospect_Pk, Fort_Hamilton_Parkway, Newkirk_Plaza, _36_St_4_Av, Church_Av_Culver,
                _9_Av_West_End, Kings_Hwy_Brighton, _59_St_4_Av, _62_St_West_End, Brighton_Beach,
                /// <summary>
                /// The same pattern holds for Kings Hwy (Culver here, Brighton on the previous
                /// line) and for 86 St, keyed as ("86 St", "4 Av") for _86_St_4_Av and ("86 St",
                /// "Sea Beach") for _86_St_Sea_Beach.
                /// </summary>
                Kings_Hwy_Culver, Av_X, _86_St_4_Av, Bay_Pkwy_West_End, Bay_Ridge_95_St, _86_St_Sea_Beach,
                Bay_50_St_West_End,
                /// <summary>
                /// Reached only through ("Coney Island-Stillwell Av", "Brighton"). The same station
                /// also ends the Culver, Sea Beach and West End lists, but those pairs have no
                /// terminalMap entry and so find nothing.
                /// </summary>
                Coney_Island_Stillwell_Av,
            }

            /// <summary>
            /// Resolves (station, branch) to a Terminal for the lettered lines, using the same
            /// TupleInsensitiveComparer as the ADivision map. Each Terminal member appears as the
            /// value of exactly one entry, so unlike the ADivision map a reverse search by terminal
            /// finds a single pair. As there, a duplicate key under the comparer would fail the
            /// whole class's static setup.
            /// </summary>
            public static readonly Dictionary<(string, string), Terminal> terminalMap =
                new Dictionary<(string, string), Terminal>(new TupleInsensitiveComparer())
                {
                    { ("Norwood-205 St", "Concourse"), Terminal.Norwood_205_St },
                    { ("Bedford Pk Blvd", "Concourse"), Terminal.Bedford_Pk_Blvd },
                    { ("Kingsbridge Rd", "Concourse"), Terminal.Kingsbridge_Rd },
                    { ("Fordham Rd", "Concourse"), Terminal.Fordham_Rd },
                    { ("207 St", "8 Av"), Terminal._207_St },
                    { ("Tremont Av", "Concourse"), Terminal.Tremont_Av },
                    { ("168 St", "8 Av"), Terminal._168_St },
                    { ("145 St", "8 Av"), Terminal._145_St },
                    { ("125 St", "8 Av"), Terminal._125_St },
                    { ("Astoria-Ditmars Blvd", "Astoria"), Terminal.Astoria_Ditmars_Blvd },
                    { ("Astoria Blvd", "Astoria"), Terminal.Astoria_Boulevard },
                    { ("Jamaica-179 St", "Queens Blvd"), Terminal.Jamaica_179_St },
                    { ("96 St", "2 Av"), Terminal._96_St },
                    { ("Kew Gardens-Union Tpke", "Queens Blvd"), Terminal.Kew_Gardens_Union_Turnpike },
                    { ("Forest Hills-71 Av", "Queens Blvd"), Terminal.Forest_Hills_71_Av },
                    { ("Jackson Hts-Roosevelt Av", "Queens Blvd"), Terminal.Jackson_Heights_Roosevelt_Av },
                    { ("21 St-Queensbridge", "63 St"), Terminal._21_St_Queensbridge },
                    { ("Lexington Av-63 St", "63 St"), Terminal.Lexington_Av_63_St },
                    { ("Jamaica Center", "Archer Av"), Terminal.Jamaica_Center },
                    { ("Queens Plaza", "Queens Blvd"), Terminal.Queens_Plaza },
                    { ("Queensboro Plaza", "Astoria"), Terminal.Queensboro_Plaza },
                    { ("Lexington Av-59 St", "Broadway"), Terminal.Lexington_Av_59_St },
                    { ("59 St-Columbus Circle", "8 Av"), Terminal._59_St_Columbus_Circle },
                    { ("57 St-6 Av", "6 Av"), Terminal._57_St_6_Av },
                    { ("57 St-7 Av", "Broadway"), Terminal._57_St_7_Av },
                    { ("Court Sq-23 St", "Crosstown"), Terminal.Court_Sq_23_St },
                    { ("Lexington Av-53 St", "Queens Blvd"), Terminal.Lexington_Av_53_St },
                    { ("Long Island City-Court Sq", "Crosstown"), Terminal.Long_Island_City_Court_Sq },
                    { ("47-50 St-Rockefeller Ctr", "6 Av"), Terminal._47_50_St_Rockefeller_Ctr },
                    { ("Metropolitan Av", "Myrtle Av"), Terminal.Metropolitan_Av_Middle_Village },
                    { ("42 St-Bryant Pk", "6 Av"), Terminal._42_St_Bryant_Pk },
                    { ("Times Sq-42 St", "Broadway"), Terminal.Times_Sq_42_St },
                    { ("42 St-PABT", "8 Av"), Terminal._42_St_PABT },
                    { ("34 St-Herald Sq", "6 Av"), Terminal._34_St_Herald_Sq },
                    { ("34 St-Penn Station", "8 Av"), Terminal._34_St_Penn_Station },
                    { ("Lefferts Blvd", "Fulton St"), Terminal.Lefferts_Boulevard },
                    { ("Crescent St", "Jamaica"), Terminal.Crescent_St },
                    { ("Myrtle-Wyckoff Avs", "Myrtle Av"), Terminal.Myrtle_Av_Wyckoff_Av },
                    { ("Lorimer St", "Canarsie"), Terminal.Lorimer_St },
                    { ("Bedford Av", "Canarsie"), Terminal.Bedford_Av },
                    { ("14 St-Union Sq", "Broadway"), Terminal._14_St_Union_Sq },
                    { ("14 St-6 Av", "6 Av"), Terminal._14_St_6_Av },
                    { ("14 St-8 Av", "8 Av"), Terminal._14_St_8_Av },
                    { ("Far Rockaway-Mott Av", "Rockaway"), Terminal.Far_Rockaway },
                    { ("Aqueduct-Racetrack", "Rockaway"), Terminal.Aqueduct_Racetrack },
                    { ("Rockaway Blvd", "Fulton St"), Terminal.Rockaway_Blvd },
                    { ("Aqueduct-N Conduit Av", "Rockaway"), Terminal.Aqueduct_North_Conduit_Av },
                    { ("Broadway-Lafayette St", "6 Av"), Terminal.Broadway_Lafayette_St },
                    { ("West 4 St", "6 Av"), Terminal.West_4_St },
                    { ("Howard Beach-JFK Airport", "Rockaway"), Terminal.Howard_Beach_JFK_Airport },
                    { ("Lower East Side-2 Av", "6 Av"), Terminal.Lower_East_Side_2_Av },
                    { ("Euclid Av", "Fulton St"), Terminal.Euclid_Av },
                    { ("Broadway Junction", "Canarsie"), Terminal.Broadway_Junction },
                    { ("Myrtle Av-Broadway", "Myrtle Av"), Terminal.Myrtle_Av_Broadway },
                    { ("Hewes St", "Jamaica"), Terminal.Hewes_St },
                    { ("Marcy Av", "Jamaica"), Terminal.Marcy_Av },
                    { ("Delancey St", "Nassau St"), Terminal.Delancey_St },
                    { ("Essex St", "Nassau St"), Terminal.Essex_St },
                    { ("East Broadway", "6 Av"), Terminal.East_Broadway },
                    { ("Grand St", "6 Av"), Terminal.Grand_St },
                    { ("Canal St", "Broadway"), Terminal.Canal_St },
                    { ("Broad Channel", "Rockaway"), Terminal.Broad_Channel },
                    { ("Atlantic Av", "Canarsie"), Terminal.Atlantic_Av },
                    { ("Chambers St", "Nassau St"), Terminal.Chambers_St },
                    { ("Utica Av", "Fulton St"), Terminal.Utica_Av },
                    { ("Beach 67 St", "Rockaway"), Terminal.Beach_67_St },
                    { ("World Trade Ctr", "8 Av"), Terminal.World_Trade_Ctr },
                    { ("E 105 St", "Canarsie"), Terminal.E_105_St },
                    { ("Franklin Av", "Franklin Av"), Terminal.Franklin_Av },
                    { ("Broad St", "Nassau St"), Terminal.Broad_St },
                    { ("Rockaway Park-Beach 116 St", "Rockaway"), Terminal.Rockaway_Park_Beach_116_St },
                    { ("Canarsie-Rockaway Parkway", "Canarsie"), Terminal.Canarsie_Rockaway_Parkway },
                    { ("Jay St-MetroTech", "Fulton St"), Terminal.Jay_St_MetroTech },
                    { ("Whitehall St", "Broadway"), Terminal.Whitehall_St },
                    { ("Atlantic Av-Barclays Ctr", "4 Av"), Terminal.Atlantic_Av_Barclays_Ctr },
                    { ("Hoyt-Schermerhorn Sts", "Fulton St"), Terminal.Hoyt_Schermerhorn_Sts },
                    { ("Prospect Park", "Brighton"), Terminal.Prospect_Park },
                    { ("4 Av-9 St", "4 Av"), Terminal._4_Av_9_St },
                    { ("Parkside Av", "Brighton"), Terminal.Parkside_Av },
                    { ("Church Av", "Brighton"), Terminal.Church_Av_Brighton },
                    { ("15 St-Prospect Park", "Culver"), Terminal._15_St_Prospect_Pk },
                    { ("Fort Hamilton Pkwy", "Culver"), Terminal.Fort_Hamilton_Parkway },
                    { ("Newkirk Plaza", "Brighton"), Terminal.Newkirk_Plaza },
                    { ("36 St", "4 Av"), Terminal._36_St_4_Av },
                    { ("Church Av", "Culver"), Terminal.Church_Av_Culver },
                    { ("9 Av", "West End"), Terminal._9_Av_West_End },
                    { ("Kings Hwy", "Brighton"), Terminal.Kings_Hwy_Brighton },
                    { ("59 St", "4 Av"), Terminal._59_St_4_Av },
                    { ("62 St", "West End"), Terminal._62_St_West_End },
                    { ("Brighton Beach", "Brighton"), Terminal.Brighton_Beach },
                    { ("Kings Hwy", "Culver"), Terminal.Kings_Hwy_Culver },
                    { ("Av X", "Culver"), Terminal.Av_X },
                    { ("86 St", "4 Av"), Terminal._86_St_4_Av },
                    { ("Bay Pkwy", "West End"), Terminal.Bay_Pkwy_West_End },
                    { ("Bay Ridge-95 St", "4 Av"), Terminal.Bay_Ridge_95_St },
                    { ("86 St", "Sea Beach"), Terminal._86_St_Sea_Beach },
                    { ("Bay 50 St", "West End"), Terminal.Bay_50_St_West_End },
                    { ("Coney Island-Stillwell Av", "Brighton"), Terminal.Coney_Island_Stillwell_Av }
                };

            /// <summary>
            /// Same shape as ADivision.StopValues: keyed by (consist label, station, branch) with
            /// default ordinal tuple equality, and values rising by one from 0 within each consist.
            /// The consist strings present are "Jerome" and "239 St". For "239 St" the values run
            /// from Eastchester-Dyre 0 to Flatbush Av 60. Numbers come from this table alone and
            /// cannot be swapped with ADivision's: ("239 St", "Bronx Park East", "White Plains Rd")
            /// is 13 here and 14 there.
            /// </summary>
            public static readonly Dictionary<(string, string, string), int> StopValues
                = new Dictionary<(string, string, string), int>
                {
                    {("Jerome", "Woodlawn", "Jerome Av"), 0},
                    {("Jerome", "Mosholu Pkwy", "Jerome Av"), 1},
                    {("Jerome", "Bedford Pk Blvd", "Jerome Av"), 2},
                    {("Jerome", "Kingsbridge Rd", "Jerome Av"), 3},
                    {("Jerome", "Fordham Rd", "Jerome Av"), 4},
                    {("Jerome", "183 St", "Jerome Av"), 5},
                    {("Jerome", "Burnside Av", "Jerome Av"), 6},
                    {("Jerome", "176 St", "Jerome Av"), 7},
                    {("Jerome", "Mt Eden Av", "Jerome Av"), 8},
                    {("Jerome", "170 St", "Jerome Av"), 9},
                    {("Jerome", "167 St", "Jerome Av"), 10},
                    {("Jerome", "161 St-Yankee Stadium", "Jerome Av"), 11},
                    {("Jerome", "149 St-Concourse", "Jerome Av"), 12},
                    {("Jerome", "138 St-Concourse", "Lexington Av"), 13},
                    {("Jerome", "125 St", "Lexington Av"), 14},
                    {("Jerome", "116 St", "Lexington Av"), 15},
                    {("Jerome", "110 St", "Lexington Av"), 16},
                    {("Jerome", "103 St", "Lexington Av"), 17},
                    {("Jerome", "96 St", "Lexington Av"), 18},
                    {("Jerome", "86 St", "Lexington Av"), 19},
                    {("Jerome", "77 St", "Lexington Av"), 20},
                    {("Jerome", "68 St", "Lexington Av"), 21},
                    {("Jerome", "59 St", "Lexington Av"), 22},
                    {("Jerome", "51 St", "Lexington Av"), 23},
                    {("Jerome", "Grand Central-42 St", "Lexington Av"), 24},
                    {("Jerome", "33 St", "Lexington Av"), 25},
                    {("Jerome", "28 St", "Lexington Av"), 26},
                    {("Jerome", "23 St", "Lexington Av"), 27},
                    {("Jerome", "14 St-Union Sq", "Lexington Av"), 28},
                    {("Jerome", "Astor Place", "Lexington Av"), 29},
                    {("Jerome", "Bleecker St", "Lexington Av"), 30},
                    {("Jerome", "Spring St", "Lexington Av"), 31},
                    {("Jerome", "Canal St", "Lexington Av"), 32},
                    {("Jerome", "Brooklyn Bridge-City Hall", "Lexington Av"), 33},
                    {("Jerome", "Fulton St", "Lexington Av"), 34},
                    {("Jerome", "Wall St", "Lexington Av"), 35},
                    {("Jerome", "Bowling Green", "Lexington Av"), 36},
                    {("Jerome", "Borough Hall", "Eastern Pkwy"), 37},
                    {("Jerome", "Nevins St", "Eastern Pkwy"), 38},
                    {("Jerome", "Atlantic Av-Barclays Ctr", "Eastern Pkwy"), 39},
                    {("Jerome", "Bergen St", "Eastern Pkwy"), 40},
                    {("Jerome", "Grand Army Plaza", "Eastern Pkwy"), 41},
                    {("Jerome", "Eastern Pkwy-Brooklyn Museum", "Eastern Pkwy"), 42},
                    {("Jerome", "Franklin Av", "Eastern Pkwy"), 43},
                    {("Jerome", "Nostrand Av", "Eastern Pkwy"), 44},
                    {("Jerome", "Kingston Av", "Eastern Pkwy"), 45},
                    {("Jerome", "Crown Hts-Utica Av", "Eastern Pkwy"), 46},
                    {("Jerome", "Sutter Av-Rutland Rd", "Eastern Pkwy"), 47},
                    {("Jerome", "Saratoga Av", "Eastern Pkwy"), 48},
                    {("Jerome", "Rockaway Av", "Eastern Pkwy"), 49},
                    {("Jerome", "Junius St", "Eastern Pkwy"), 50},
                    {("Jerome", "Pennsylvania Av", "Eastern Pkwy"), 51},
                    {("Jerome", "Van Siclen Av", "Eastern Pkwy"), 52},
                    {("Jerome", "New Lots Av", "Eastern Pkwy"), 53},
                    {("239 St", "Eastchester-Dyre", "Dyre Av"), 0},
                    {("239 St", "Baychester Av", "Dyre Av"), 1},
                    {("239 St", "Gun Hill Rd", "Dyre Av"), 2},
                    {("239 St", "Pelham Pkwy", "Dyre Av"), 3},
                    {("239 St", "Morris Park", "Dyre Av"), 4},
                    {("239 St", "Wakefield-241 St", "White Plains Rd"), 5},
                    {("239 St", "Nereid Av", "White Plains Rd"), 6},
                    {("239 St", "233 St", "White Plains Rd"), 7},
                    {("239 St", "225 St", "White Plains Rd"), 8},
                    {("239 St", "219 St", "White Plains Rd"), 9},
                    {("239 St", "Gun Hill Rd", "White Plains Rd"), 10},
                    {("239 St", "Burke Av", "White Plains Rd"), 11},
                    {("239 St", "Allerton Av", "White Plains Rd"), 12},
                    {("239 St", "Bronx Park East", "White Plains Rd"), 13},
                    {("239 St", "E 180 St", "White Plains Rd"), 14},
                    {("239 St", "West Farms Sq", "White Plains Rd"), 15},
                    {("239 St", "174 St", "White Plains Rd"), 16},
                    {("239 St", "Freeman St", "White Plains Rd"), 17},
                    {("239 St", "Simpson St", "White Plains Rd"), 18},
                    {("239 St", "Intervale Av", "White Plains Rd"), 19},
                    {("239 St", "Prospect Av", "White Plains Rd"), 20},
                    {("239 St", "Jackson Av", "White Plains Rd"), 21},
                    {("239 St", "3 Av-149 St", "White Plains Rd"), 22},
                    {("239 St", "149 St-Concourse", "White Plains Rd"), 23},
                    {("239 St", "138 St-Concourse", "Lexington Av"), 24},
                    {("239 St", "125 St", "Lexington Av"), 25},
                    {("239 St", "86 St", "Lexington Av"), 26},
                    {("239 St", "59 St", "Lexington Av"), 27},
                    {("239 St", "Grand Central-42 St", "Lexington Av"), 28},
                    {("239 St", "14 St-Union Sq", "Lexington Av"), 29},
                    {("239 St", "Brooklyn Bridge-City Hall", "Lexington Av"), 30},
                    {("239 St", "Fulton St", "Lexington Av"), 31},
                    {("239 St", "Wall St", "Lexington Av"), 32},
                    {("239 St", "Bowling Green", "Lexington Av"), 33},
                    {("239 St", "135 St", "Lenox Av"), 34},
                    {("239 St", "125 St", "Lenox Av"), 35},
                    {("239 St", "116 St", "Lenox Av"), 36},
                    {("239 St", "110 St", "Lenox Av"), 37},
                    {("239 St", "96 St", "7 Av"), 38},
                    {("239 St", "72 St", "7 Av"), 39},
                    {("239 St", "Times Sq-42 St", "7 Av"), 40},
                    {("239 St", "34 St-Penn Station", "7 Av"), 41},
                    {("239 St", "14 St", "7 Av"), 42},
                    {("239 St", "Chambers St", "7 Av"), 43},
                    {("239 St", "Park Place", "7 Av"), 44},
                    {("239 St", "Clark St", "7 Av"), 45},
                    {("239 St", "Borough Hall", "7 Av"), 46},
                    {("239 St", "Hoyt St", "7 Av"), 47},
                    {("239 St", "Nevins St", "Eastern Pkwy"), 48},
                    {("239 St", "Atlantic Av-Barclays Ctr", "Eastern Pkwy"), 49},
                    {("239 St", "Bergen St", "Eastern Pkwy"), 50},
                    {("239 St", "Grand Army Plaza", "Eastern Pkwy"), 51},
                    {("239 St", "Eastern Pkwy-Brooklyn Museum", "Eastern Pkwy"), 52},
                    {("239 St", "Franklin Av", "Eastern Pkwy"), 53},
                    {("239 St", "President St", "Nostrand Av"), 54},
                    {("239 St", "Sterling St", "Nostrand Av"), 55},
                    {("239 St", "Winthrop St", "Nostrand Av"), 56},
                    {("239 St", "Church Av", "Nostrand Av"), 57},
                    {("239 St", "Beverly Rd", "Nostrand Av"), 58},
                    {("239 St", "Newkirk Av", "Nostrand Av"), 59},
                    {("239 St", "Flatbush Av", "Nostrand Av"), 60}
                };
        }
    }
}
