/*
 * Builds the animated-object and B3D mesh text that drives cab and car-body signage for one train
 * type, working from route program data. GetAnimatedTemplates supplies two verbatim templates.
 * AssemblePrograms fills the assembly template once per consist, listing each program's .animated
 * file under [Include], and writes Assembly.animated into that consist's folder.
 * GenerateAnimatedFile fills the per-program template and returns it: it substitutes placeholders,
 * cuts blocks a program leaves unused, expands each station path into a States list ordered like
 * program.Stations, and appends one stripmap object per stripmap stop on the route.
 * GetB3DTemplates and GetB3DTemplatesB hand out mesh templates whose {Branch Name}, {Lower Bounds}
 * and {Upper Bounds} placeholders are left for callers to fill; no state is kept between calls
 * apart from the four properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using NYCTSystemDatabase.Helpers;
using NYCTSystemDatabase.Models;
using RouteSystemManager.Models;
using System.Text;
using RouteSystemManager.Services;

namespace RouteSystemManager
{
    /// <summary>
    /// Represents a route system for R142 trains.
    /// </summary>
    public class R142 : RouteSystem
    {
        public override TrainType Name { get; set; }
        public override DivisionType Division { get; set; }
        public override bool HasStripmaps { get; set; }
        public override ConsistType ActiveConsist { get; set; }
        /// <summary>
        /// Sets three of the four overridden properties; ActiveConsist keeps its default until a
        /// caller assigns it.
        /// </summary>
        public R142(TrainType name, DivisionType division, bool hasStripmaps)
        {
            Name = name;
            Division = division;
            HasStripmaps = hasStripmaps;
        }
        /// <summary>
        /// Writes one Assembly.animated per distinct Consist among programs, and an empty list
        /// writes nothing. Each group starts from a fresh copy of the template, so entries from one
        /// consist never appear in another's file.
        /// </summary>
        public override void AssemblePrograms(List<ProgramData> programs)
        {
            GetAnimatedTemplates(out string assemblyTemplate, out _);

            // GroupBy keeps consists in order of first appearance and programs in input order
            // within each group, and that order becomes the include order.
            foreach (var group in programs.GroupBy(p => p.Consist))
            {
                // The enum description becomes the {Consist Name} text, which the template uses in
                // folder paths such as '{Consist Name} Stripmap/Stripmap.b3d'.
                var sectionText = EnumDisplayHelper.GetEnumDescription(typeof(ConsistType), group.Key);

                var assemblyContent = new StringBuilder(assemblyTemplate);
                // A template without [Include] aborts the whole call with
                // InvalidOperationException, and files already written for earlier consist groups
                // stay on disk.
                var includeIndex = assemblyContent.ToString().IndexOf("[Include]");
                if (includeIndex == -1)
                    throw new InvalidOperationException("The [Include] section was not found in the Assembly template.");

                var includeEntries = new StringBuilder();

                foreach (var pd in group)
                {
                    // Entries are named by display code, so a display code of X lists
                    // 'X.animated'; changing GenerateDisplayCode's output changes which files the
                    // assembly pulls in.
                    string fileName = ProgramMetadataService.GenerateDisplayCode(pd) + ".animated";
                    includeEntries.AppendLine(fileName);
                }

                // Insertion lands just past the header, at includeIndex + 9 (the length of
                // '[Include]'). The leading newline puts the first entry on its own line, and
                // AppendLine already ends every entry with Environment.NewLine.
                assemblyContent.Insert(includeIndex + "[Include]".Length, Environment.NewLine + includeEntries.ToString());

                // Every {Consist Name} occurrence is replaced, including the several stripmap
                // paths, not just the first.
                var assemblyText = assemblyContent.ToString().Replace("{Consist Name}", sectionText);
                // Overwrites any existing Assembly.animated in the consist's folder.
                // File.WriteAllText does not create directories, so that folder must already
                // exist.
                File.WriteAllText(
                    Path.Combine(PathHelper.GetFolderForConsist(group.Key), "Assembly.animated"),
                    assemblyText
                );
            }
        }
        /// <summary>
        /// Returns the per-program animated text without writing anything to disk. Steps run in a
        /// fixed order: scalar placeholders, removal of unused optional blocks, station-list
        /// expansion, then stripmap objects appended after the template's closing STRIPMAP banner.
        /// </summary>
        public override string GenerateAnimatedFile(Program program)
        {
            GetAnimatedTemplates(out _, out string animatedTemplate);

            // The template compares {Route Code} with pluginstate[20] + 1000 * pluginstate[22], so
            // a ProgramCode of 2015 matches pluginstate[22] = 2 and pluginstate[20] = 15. {Index
            // of Terminal} is the IndexOf of the last station: 4 for five distinct stations, the
            // first equal entry if the last one repeats, and -1 for an empty list. Intervals are
            // written as their integer values and pick texture rows: terminal previews shift by
            // Reciprocal[42] * value, branch previews by Reciprocal[23] * value.
            var animated = animatedTemplate
                .Replace("{Consist Name}", EnumDisplayHelper.GetEnumDescription(typeof(ConsistType), program.Consist) )
                .Replace("{Route Code}", program.ProgramCode.ToString())
                .Replace("{Index of Terminal}", program.Stations.IndexOf(program.Stations.LastOrDefault()).ToString())
                .Replace("{Primary Branch Interval}", ((int)program.PrimaryBranchInterval).ToString())
                .Replace("{Terminal Interval}", ((int)program.Terminal).ToString())
                .Replace("{First Cycle Interval}", ((int)program.FirstCycleInterval).ToString());
            // BranchType.Null marks a program with no second branch. In that case the BRANCH 2
            // object is cut out rather than left holding an unreplaced {Secondary Branch Interval}.
            if (program.SecondaryBranchInterval == BranchType.Null)
            {
                // The block runs from its ';-> BRANCH 2' header to just before the next ';\',
                // which is the first line of the LEDs banner, so the object goes and the banner
                // stays. If the header is missing, nothing is removed and {Secondary Branch
                // Interval} stays in the text.
                var branchIndex = animated.IndexOf(";-> BRANCH 2");
                if (branchIndex != -1)
                {
                    // The search for the end starts at the header, so an earlier ';\' can never be
                    // taken as the end. Without an end marker, everything from the header onward
                    // is dropped.
                    var branchEndIndex = animated.IndexOf(";\\", branchIndex);
                    if (branchEndIndex != -1)
                        animated = animated.Remove(branchIndex, branchEndIndex - branchIndex);
                    else
                        animated = animated.Remove(branchIndex);
                }
            }
            else
            {
                // This placeholder appears only in the BRANCH 2 object, which uses the same
                // Reciprocal[23] row scale as the primary branch.
                animated = animated
                    .Replace("{Secondary Branch Interval}", ((int)program.SecondaryBranchInterval).ToString());
            }
            // CyclesType.Null marks a program with no second cycle; the exterior Phase 3 block is
            // then removed.
            if (program.SecondCycleInterval == CyclesType.Null)
            {
                // The verbatim template takes its line breaks from this source file, which
                // .gitattributes keeps at LF, so the search text spells them as LF. The banner
                // text occurs once in the template, on the exterior LED block.
                var phase3StartIndex = animated.IndexOf(";=====================\n;+++++++++++++++++++++\n;Phase 3 - Second Cycle\n;+++++++++++++++++++++\n;=====================");
                // If the banner isn't found, nothing is removed and {Second Cycle Interval}
                // remains in the output unreplaced.
                if (phase3StartIndex != -1)
                {
                    // Removal stops just before the ';'\\---------------------------;' line that
                    // closes the Phase 3 block, so that comment line survives. Searching from the
                    // banner keeps the identical closing lines of earlier blocks from matching.
                    var phase3EndIndex = animated.IndexOf(";'\\\\---------------------------;", phase3StartIndex);
                    if (phase3EndIndex != -1)
                        animated = animated.Remove(phase3StartIndex, phase3EndIndex - phase3StartIndex);
                    else
                        animated = animated.Remove(phase3StartIndex);
                }
            }    
            else
            {
                // Both Cycles objects take mod[value,64] as the texture row and shift half a width
                // when floor[value/64] == 1. So 70 shows row 6 in the right half and 10 shows row
                // 10 in the left; the first-cycle placeholder filled above uses the same scale.
                animated = animated
                    .Replace("{Second Cycle Interval}", ((int)program.SecondCycleInterval).ToString());
            }
            // Five parallel lists, one per station-image family, each holding one path per station
            // in program.Stations order. Position k in every States list is therefore station k,
            // which is what pluginstate[65], pluginstate[66], pluginstate[67] and pluginstate[1] -
            // 4 select in the template.
            var todStations = new StringBuilder();
            var todStationsSP = new StringBuilder();
            var intLedStations = new StringBuilder();
            var destStations = new StringBuilder();
            var destStationsB = new StringBuilder();
            foreach (var station in program.Stations)
            {
                // The folder is the one branch whose Stations contains the station. Single throws
                // InvalidOperationException when a station is in no branch or in more than one, so
                // every station must belong to exactly one. Branch and station are written through
                // ToString, and the double space in '3D  cab' must match the template path.
                todStations.Append(string.Format(
                    @"../../3D  cab/TOD/Stations/{0}/{1}.b3d,",
                    program.Branches.Where(b => b.Stations.Contains(station)).Single(),
                    station
                ));
                // Stations-SP images feed the ten stopping-pattern slots, which show stations
                // pluginstate[1] - 4 through pluginstate[1] + 5.
                todStationsSP.Append(string.Format(
                    @"../../3D  cab/TOD/Stations-SP/{0}/{1}.b3d,",
                    program.Branches.Where(b => b.Stations.Contains(station)).Single(),
                    station
                ));
                // One interior list serves both the Phase 1 destination object and the Phase 3
                // stations object, because Replace substitutes every occurrence.
                intLedStations.Append(string.Format(
                    @"../../Body/Signage/Interior/Object Files/Stations/{0}/{1}.b3d,",
                    program.Branches.Where(b => b.Stations.Contains(station)).Single(),
                    station
                ));
                // The template shows Destinations on cars 0, 4, 5 and 9 and DestinationsB, built
                // next, on all other cars.
                destStations.Append(string.Format(
                    @"../../Body/Signage/Side/Object Files/Destinations/{0}/{1}.b3d,",
                    program.Branches.Where(b => b.Stations.Contains(station)).Single(),
                    station
                ));
                destStationsB.Append(string.Format(
                    @"../../Body/Signage/Side/Object Files/DestinationsB/{0}/{1}.b3d,",
                    program.Branches.Where(b => b.Stations.Contains(station)).Single(),
                    station
                ));
            }
            // Each path was appended with a trailing comma, and dropping the last character turns
            // 'a,b,c,' into 'a,b,c'. Empty lists are left alone, so a program with no stations
            // leaves each States value empty.
            if (todStations.Length > 0) --todStations.Length;
            if (todStationsSP.Length > 0) --todStationsSP.Length;
            if (intLedStations.Length > 0) --intLedStations.Length;
            if (destStations.Length > 0) --destStations.Length;
            if (destStationsB.Length > 0) --destStationsB.Length;
            // Each placeholder path is replaced at every occurrence: TOD Stations twice,
            // Stations-SP ten times, interior twice, and each side path once. No placeholder path
            // contains another, so the order of these calls doesn't matter.
            animated = animated
                .Replace(@"../../3D  cab/TOD/Stations/{Branch Folder Name}/{Station File Name}.b3d", todStations.ToString())
                .Replace(@"../../3D  cab/TOD/Stations-SP/{Branch Folder Name}/{Station File Name}.b3d", todStationsSP.ToString())
                .Replace(@"../../Body/Signage/Interior/Object Files/Stations/{Branch Folder Name}/{Station File Name}.b3d", intLedStations.ToString())
                .Replace(@"../../Body/Signage/Side/Object Files/Destinations/{Branch Folder Name}/{Station File Name}.b3d", destStations.ToString())
                .Replace(@"../../Body/Signage/Side/Object Files/DestinationsB/{Branch Folder Name}/{Station File Name}.b3d", destStationsB.ToString());

            // With no stripmap stations, or when ValidateStripmapAssignments returns false, the
            // text is returned with nothing after the closing STRIPMAP banner.
            if (!Stripmap.GetStations(program).Any() || !ValidateStripmapAssignments(program))
                return animated;

            var stripmapStations = new StringBuilder();
            // The list is fetched again here, and its order sets each stop's {Stripmap Stop Index}
            // through IndexOf.
            var stripmaps = Stripmap.GetStations(program);
            foreach (var station in stripmaps)
            {
                // One object per stripmap stop. {Stripmap Stop Index} is the stop's position in
                // the stripmap list and names its .b3d. {Station Index} is the position in
                // program.Stations of the station with the same Name and Location, compared
                // against pluginstate[25], pluginstate[65] and pluginstate[100 + index]. For
                // stripmap [P, Q, R] and route [Q, R], Q gets stop index 1 and station index 0.
                // The verbatim string keeps its source indentation.
                var stationSection = @"
                [Object]
                States = ../../Body/Signage/Stripmap/Object Files/{Consist Name} Stripmap/{Stripmap Stop Index}.b3d
                RotateXFunction = -acceleration/1000
                RotateXDamping = 10, 0.25
                StateFunction = if[(pluginstate[20] + (1000*pluginstate[22])) == {Route Code} & cameramode , if[(!pluginstate[100 + {Station Index}]) * (pluginstate[25] == {Station Index}) * ((pluginstate[23] == 1 | pluginstate[23] == 2) | pluginstate[23] == 4) , value == 0 , (!pluginstate[100 + {Station Index}]) * (pluginstate[65] <= ({Station Index})) - 1 ], -1]
                RefreshRate = 0.70
                "
                .Replace("{Consist Name}", EnumDisplayHelper.GetEnumDescription(typeof(ConsistType), program.Consist))
                .Replace("{Route Code}", program.ProgramCode.ToString())
                .Replace("{Stripmap Stop Index}", stripmaps.IndexOf(station).ToString())
                .Replace("{Station Index}", program.Stations.IndexOf(program.Stations.Find(s => s.Name == station.Name && s.Location == station.Location)).ToString())
                .Replace("{Index of Terminal}", program.Stations.IndexOf(program.Stations.LastOrDefault()).ToString());

                // Stops whose Name and Location match no route station get index -1 and add no
                // object. In the example above P is skipped, while Q and R keep stop indices 1 and
                // 2, so the file numbering follows the stripmap rather than the route.
                if (program.Stations.IndexOf(program.Stations.Find(s => s.Name == station.Name && s.Location == station.Location)) != -1)
                {
                    stripmapStations.AppendLine(stationSection);
                    stripmapStations.AppendLine();
                }
            }
            // The stripmap objects follow the template's final STRIPMAP banner, each followed by a
            // blank line.
            return animated + stripmapStations.ToString();
        }

        /// <summary>
        /// Returns both templates as verbatim strings, and callers discard whichever one they don't
        /// need. Line breaks inside them come from this source file.
        /// </summary>
        public override void GetAnimatedTemplates(out string assemblyTemplate, out string animatedTemplate)
        {
            // Substituting {Consist Name} is all this template needs, and AssemblePrograms inserts
            // the program list right after the [Include] header; no object here tests {Route
            // Code}. The clock formulas divide pluginstate[29] by 3600 and 600: with 0, mod[0 +
            // 39600, 43200] + 3600 = 43200 gives tens digit 1 and units digit 2, while 46800 gives
            // 3600, hiding the tens digit and showing 1. The expression pluginstate[22] - 11 *
            // (pluginstate[22] == 21) folds 21 onto the slot for 10.
            assemblyTemplate = @"
;=======================================
;+++++++++++++++++++++++++++++++++++++++

;IRT NTT ROUTE SYSTEM By RouteAuthor/team

;+++++++++++++++++++++++++++++++++++++++
;=======================================


;==========
;TOD SECTION
;==========

;+++++++++++++++++++++++++++++

;-> Destination bullet

[Object]
States = ../../3D  cab/TOD/Bullets.b3d
StateFunction = ( pluginstate[22] != 0 & (!pluginstate[10]) ) - 1
TextureShiftXFunction = 0.1 * (pluginstate[22] - (11 * (pluginstate[22] == 21)) - 1)
RefreshRate = 1

;+++++++++++++++++++++++++++++

;================
;STRIPMAP SECTION
;================

;+++++++++++++++++++++++++++++

;-> Stripmap

[Object]
States = ../../Body/Signage/Stripmap/Object Files/{Consist Name} Stripmap/Stripmap.b3d
RotateXFunction = -acceleration/1000
RotateXDamping = 10, 0.25
StateFunction = cameramode - 1


;-> Route Direction
[Object]
States = ../../Body/Signage/Stripmap/Object Files/{Consist Name} Stripmap/Left Direction.b3d,../../Body/Signage/Stripmap/Object Files/{Consist Name} Stripmap/Right Direction.b3d
RotateXFunction = -acceleration/1000
RotateXDamping = 10, 0.25
StateFunction = Sign[mod[(pluginstate[20] + (1000*pluginstate[22])) , 1000]] - 1 + mod[(pluginstate[20] + (1000*pluginstate[22])),2]

;-> Route Change
[Object]
States = ../../Body/Signage/Stripmap/Object Files/{Consist Name} Stripmap/RC.b3d
RotateXFunction = -acceleration/1000
RotateXDamping = 10, 0.25
StateFunction = if[cameramode == 1 & pluginstate[20] > 0, pluginstate[28] - 1 , -1]

;+++++++++++++++++++++++++++++

;========================
;INTERIOR LED SECTION
;========================

;+++++++++++++++++++++++++++++

;=====================
;+++++++++++++++++++++
;Lines
;+++++++++++++++++++++
;=====================

;---------------------------//

[Object]
States = ../../Body/Signage/Interior/Object Files/Lines.b3d
RotateXFunction = -acceleration/1000
RotateXDamping = 10, 0.25
StateFunction = (pluginstate[63] != -1 & pluginstate[22] != 0) * cameramode - 1
TextureShiftYFunction = (155 * (pluginstate[22] - (11 * (pluginstate[22] == 21)) - 1) + ((pluginstate[22] - (11 * (pluginstate[22] == 21)) - 1) * 16)) / 1352

;'\\---------------------------;

;=====================
;+++++++++++++++++++++
;Phases 2 & 5 - Indication
;+++++++++++++++++++++
;=====================

;---------------------------//

[Object]
States = ../../Body/Signage/Interior/Object Files/Indications.b3d
RotateXFunction = -acceleration/1000
RotateXDamping = 10, 0.25
StateFunction = (pluginstate[63] == (2 - (pluginstate[23] == 1 | pluginstate[23] == 4 | pluginstate[23] == 5))) * cameramode - 1
TextureShiftYFunction = (155 * ((pluginstate[23] == 1 | pluginstate[23] == 4) + 3 * (pluginstate[23] == 5)) + (((pluginstate[23] == 1 | pluginstate[23] == 4) + 3 * (pluginstate[23] == 5)) * 16)) / 668


[Object]
States = ../../Body/Signage/Interior/Object Files/Indications.b3d
RotateXFunction = -acceleration/1000
RotateXDamping = 10, 0.25
StateFunction = (pluginstate[63] == 3) * (pluginstate[23] == 4) * cameramode - 1
TextureShiftYFunction = (155 * 2 * (pluginstate[23] == 4) + ((2 * (pluginstate[23] == 4)) * 16)) / 668

;'\\---------------------------;

;=====================
;+++++++++++++++++++++
;Phase 4 - Time
;+++++++++++++++++++++
;=====================

;---------------------------//

[Object]
States = ../../Body/Signage/Interior/Object Files/DigitH01.b3d
RotateXFunction = -acceleration/1000
RotateXDamping = 10, 0.25
StateFunction = (pluginstate[63] == 4) * ((pluginstate[23] != 1) & (pluginstate[23] != 4)) * (floor[(mod[pluginstate[29] + 60*60*11,(60*60*12)] + 60*60) / (60*60*10)] >= 1) * cameramode - 1
TextureShiftYFunction = (155 * (floor[(mod[pluginstate[29] + 60*60*11,(60*60*12)] + 60*60) / (60*60*10)]) + (floor[(mod[pluginstate[29] + 60*60*11,(60*60*12)] + 60*60) / (60*60*10)]) * 16) / 1694
[Object]
States = ../../Body/Signage/Interior/Object Files/DigitH00.b3d
RotateXFunction = -acceleration/1000
RotateXDamping = 10, 0.25
StateFunction = (pluginstate[63] == 4) * ((pluginstate[23] != 1) & (pluginstate[23] != 4)) * cameramode - 1
TextureShiftYFunction = (155 * (floor[mod[mod[pluginstate[29] + 60*60*11,(60*60*12)] + 60*60,(60*60*10)] / (60*60)]) + (floor[mod[mod[pluginstate[29] + 60*60*11,(60*60*12)] + 60*60,(60*60*10)] / (60*60)]) * 16) / 1694
[Object]
States = ../../Body/Signage/Interior/Object Files/Time Separator.b3d
RotateXFunction = -acceleration/1000
RotateXDamping = 10, 0.25
StateFunction = (pluginstate[63] == 4) * ((pluginstate[23] != 1) & (pluginstate[23] != 4)) * cameramode - 1
RotateXFunction = -acceleration/1000
RotateXDamping = 10, 0.25
[Object]
States = ../../Body/Signage/Interior/Object Files/DigitM01.b3d
RotateXFunction = -acceleration/1000
RotateXDamping = 10, 0.25
StateFunction = (pluginstate[63] == 4) * ((pluginstate[23] != 1) & (pluginstate[23] != 4)) * cameramode - 1
TextureShiftYFunction = (155 * (floor[mod[pluginstate[29],(60*60)] / (60*10)]) + ((floor[mod[pluginstate[29],(60*60)] / (60*10)])) * 16) / 1694
[Object]
States = ../../Body/Signage/Interior/Object Files/DigitM00.b3d
RotateXFunction = -acceleration/1000
RotateXDamping = 10, 0.25
StateFunction = (pluginstate[63] == 4) * ((pluginstate[23] != 1) & (pluginstate[23] != 4)) * cameramode - 1
TextureShiftYFunction = (155 * (floor[mod[pluginstate[29],(60*10)] / (60)]) + ((floor[mod[pluginstate[29],(60*10)] / (60)])) * 16) / 1694
[Object]
States = ../../Body/Signage/Interior/Object Files/Time Denotation.b3d
RotateXFunction = -acceleration/1000
RotateXDamping = 10, 0.25
StateFunction = (pluginstate[63] == 4) * ((pluginstate[23] != 1) & (pluginstate[23] != 4)) * cameramode - 1
TextureShiftYFunction = (155 * (pluginstate[29] < 43200) + ((pluginstate[29] < 43200) * 16)) / 497

;'\\---------------------------;

;+++++++++++++++++++++++++++++

;========================
;EXTERIOR LED SECTION
;========================

;+++++++++++++++++++++++++++++

;=====================
;+++++++++++++++++++++
;Lines
;+++++++++++++++++++++
;=====================

;---------------------------//

[Object]
States = ../../Body/Signage/Side/Object Files/Lines.b3d
RotateXFunction = -acceleration/1000
RotateXDamping = 10, 0.25
StateFunction = (pluginstate[64] != -1 & pluginstate[22] != 0) * (carNumber == 0 | carNumber == 4 | carNumber == 5 | carNumber == 9) * cameramode - 1
TextureShiftYFunction = (294 * (pluginstate[22] - (11 * (pluginstate[22] == 21)) - 1)) / 2352

[Object]
States = ../../Body/Signage/Side/Object Files/LinesB.b3d
RotateXFunction = -acceleration/1000
RotateXDamping = 10, 0.25
StateFunction = (pluginstate[64] != -1 & pluginstate[22] != 0) * (carNumber != 0 & carNumber != 4 & carNumber != 5 & carNumber != 9) * cameramode - 1
TextureShiftYFunction = (294 * (pluginstate[22] - (11 * (pluginstate[22] == 21)) - 1)) / 2352

;'\\---------------------------;

;=====================
;+++++++++++++++++++++
;Not In Service Cycle
;+++++++++++++++++++++
;=====================

;---------------------------//

[Object]
States = ../../Body/Signage/Side/Object Files/Cycles.b3d
RotateXFunction = -acceleration/1000
RotateXDamping = 10, 0.25
StateFunction = (pluginstate[64] == 1) * (pluginstate[23] == 5) * (carNumber == 0 | carNumber == 4 | carNumber == 5 | carNumber == 9) * cameramode - 1
TextureShiftYFunction = (pluginstate[23] == 5) * Reciprocal[64] * 4
TextureShiftXFunction = (pluginstate[23] == 5) * (floor[68/64] == 1) * 0.5

[Object]
States = ../../Body/Signage/Side/Object Files/CyclesB.b3d
RotateXFunction = -acceleration/1000
RotateXDamping = 10, 0.25
StateFunction = (pluginstate[64] == 1) * (pluginstate[23] == 5) * (carNumber != 0 & carNumber != 4 & carNumber != 5 & carNumber != 9) * cameramode - 1
TextureShiftYFunction = (pluginstate[23] == 5) * Reciprocal[64] * 4
TextureShiftXFunction = (pluginstate[23] == 5) * (floor[68/64] == 1) * 0.5

;'\\---------------------------;

;+++++++++++++++++++++++++++++

;========================
;FRONT LED SECTION
;========================

;+++++++++++++++++++++++++++++

[Object]
States = ../../Body/Signage/Front/Object Files/1.b3d,../../Body/Signage/Front/Object Files/2.b3d,../../Body/Signage/Front/Object Files/3.b3d,../../Body/Signage/Front/Object Files/4.b3d,../../Body/Signage/Front/Object Files/5.b3d,../../Body/Signage/Front/Object Files/6.b3d,../../Body/Signage/Front/Object Files/7.b3d,../../Body/Signage/Front/Object Files/8.b3d,../../Body/Signage/Front/Object Files/9.b3d,../../Body/Signage/Front/Object Files/S.b3d
RotateXFunction = -acceleration/1000
RotateXDamping = 10, 0.25
StateFunction = (carNumber == 0 | carNumber == 4 | carNumber == 5 | carNumber == 9) * cameramode * (pluginstate[22] - (11 * (pluginstate[22] == 21))) - 1

[Object]
States = ../../Body/Signage/Front/Object Files/Circle.b3d,../../Body/Signage/Front/Object Files/Diamond.b3d
RotateXFunction = -acceleration/1000
RotateXDamping = 10, 0.25
StateFunction = (carNumber == 0 | carNumber == 4 | carNumber == 5 | carNumber == 9) * cameramode * (pluginstate[22] > 0) - 1

;-> List of programs

[Include]";

            // The five station paths with {Branch Folder Name}/{Station File Name} are replaced as
            // whole strings, so editing any of them here needs the same edit in
            // GenerateAnimatedFile's Replace calls. The ';-> BRANCH 2' header, the Phase 3 -
            // Second Cycle banner, and the ';\' and ';'\\---' lines are search anchors for block
            // removal. Each Active-Skip overlay is hidden when its slot index falls outside 0 to
            // {Index of Terminal}.
            animatedTemplate = @"
;{}{}{}{}{}{}{}{}{}{}{}{}{}{}{}{}{}
;AUTOMATIC ANNOUNCEMENTS SYSTEM (AAS)
;Developed by RouteAuthor/team
;{}{}{}{}{}{}{}{}{}{}{}{}{}{}{}{}{}

;====================================
;++++++++++++++++++++++++++++

;Animated sounds not currently supported in-train

;================================
;++++++++++++++++++++++++++++++++

;TOD OPERATION By RouteAuthor/team

;++++++++++++++++++++++++++++++++
;================================

;~~~~~~~~~~~~~~~~
;STATIONS
;~~~~~~~~~~~~~~~~

;-> PREVIOUS

[Object]
States = ../../3D  cab/TOD/Stations/{Branch Folder Name}/{Station File Name}.b3d
StateFunction = if[((pluginstate[20]+(1000*pluginstate[22]))=={Route Code} & (!pluginstate[10])) * (sign[pluginstate[66]] > 0),pluginstate[66], -1]
RefreshRate = 2.5

;-> NEXT

[Object]
States = ../../3D  cab/TOD/Stations/{Branch Folder Name}/{Station File Name}.b3d
StateFunction = if[(pluginstate[20]+(1000*pluginstate[22]))=={Route Code} & (!pluginstate[10]),pluginstate[65], -1]
TextureShiftXFunction = 0.5 * (pluginstate[47] == -1)
Position = 0.0648,0,0
RefreshRate = 2

;-> STOPPING PATTERN

;1
[Object]
States = ../../3D  cab/TOD/Stations-SP/{Branch Folder Name}/{Station File Name}.b3d
StateFunction = if[(pluginstate[20]+(1000*pluginstate[22]))=={Route Code} & (pluginstate[10] == -1), pluginstate[1] - 4, -1]
RefreshRate = 0.5
[Object]
States = ../../3D  cab/TOD/Active-Skip.b3d
StateFunction = ((pluginstate[20]+(1000*pluginstate[22]))=={Route Code} & ((pluginstate[10] == -1) & sign[pluginstate[1] - 4] >= 0) & ((pluginstate[1] - 4) <= {Index of Terminal})) - 1
TextureShiftYFunction = if[!pluginstate[100 + pluginstate[1] - 4],0.5, 0]
RefreshRate = 0.5

;2
[Object]
States = ../../3D  cab/TOD/Stations-SP/{Branch Folder Name}/{Station File Name}.b3d
StateFunction = if[(pluginstate[20]+(1000*pluginstate[22]))=={Route Code} & (pluginstate[10] == -1), pluginstate[1] + 1 - 4, -1]
RefreshRate = 0.5
Position = 0,-0.0059,-0.0032
[Object]
States = ../../3D  cab/TOD/Active-Skip.b3d
StateFunction = ((pluginstate[20]+(1000*pluginstate[22]))=={Route Code} & ((pluginstate[10] == -1) & sign[pluginstate[1] + 1 - 4] >= 0) & ((pluginstate[1] + 1 - 4) <= {Index of Terminal})) - 1
TextureShiftYFunction = if[!pluginstate[100 + pluginstate[1] + 1 - 4],0.5, 0]
RefreshRate = 0.5
Position = 0,-0.0059,-0.0032

;3
[Object]
States = ../../3D  cab/TOD/Stations-SP/{Branch Folder Name}/{Station File Name}.b3d
StateFunction = if[(pluginstate[20]+(1000*pluginstate[22]))=={Route Code} & (pluginstate[10] == -1), pluginstate[1] + 2 - 4, -1]
RefreshRate = 0.5
Position = 0,-0.0118,-0.0064
[Object]
States = ../../3D  cab/TOD/Active-Skip.b3d
StateFunction = ((pluginstate[20]+(1000*pluginstate[22]))=={Route Code} & ((pluginstate[10] == -1) & sign[pluginstate[1] + 2 - 4] >= 0) & ((pluginstate[1] + 2 - 4) <= {Index of Terminal})) - 1
TextureShiftYFunction = if[!pluginstate[100 + pluginstate[1] + 2 - 4],0.5, 0]
RefreshRate = 0.5
Position = 0,-0.0118,-0.0064

;4
[Object]
States = ../../3D  cab/TOD/Stations-SP/{Branch Folder Name}/{Station File Name}.b3d
StateFunction = if[(pluginstate[20]+(1000*pluginstate[22]))=={Route Code} & (pluginstate[10] == -1), pluginstate[1] + 3 - 4, -1]
RefreshRate = 0.5
Position = 0,-0.0177,-0.0096
[Object]
States = ../../3D  cab/TOD/Active-Skip.b3d
StateFunction = ((pluginstate[20]+(1000*pluginstate[22]))=={Route Code} & ((pluginstate[10] == -1) & sign[pluginstate[1] + 3 - 4] >= 0) & ((pluginstate[1] + 3 - 4) <= {Index of Terminal})) - 1
TextureShiftYFunction = if[!pluginstate[100 + pluginstate[1] + 3 - 4],0.5, 0]
RefreshRate = 0.5
Position = 0,-0.0177,-0.0096

;5
[Object]
States = ../../3D  cab/TOD/Stations-SP/{Branch Folder Name}/{Station File Name}.b3d
StateFunction = if[(pluginstate[20]+(1000*pluginstate[22]))=={Route Code} & (pluginstate[10] == -1), pluginstate[1] + 4 - 4, -1]
RefreshRate = 0.5
Position = 0,-0.0236,-0.0128
[Object]
States = ../../3D  cab/TOD/Active-Skip.b3d
StateFunction = ((pluginstate[20]+(1000*pluginstate[22]))=={Route Code} & ((pluginstate[10] == -1) & sign[pluginstate[1] + 4 - 4] >= 0) & ((pluginstate[1] + 4 - 4) <= {Index of Terminal})) - 1
TextureShiftYFunction = if[!pluginstate[100 + pluginstate[1] + 4 - 4],0.5, 0]
RefreshRate = 0.5
Position = 0,-0.0236,-0.0128

;6
[Object]
States = ../../3D  cab/TOD/Stations-SP/{Branch Folder Name}/{Station File Name}.b3d
StateFunction = if[(pluginstate[20]+(1000*pluginstate[22]))=={Route Code} & (pluginstate[10] == -1), pluginstate[1] + 5 - 4, -1]
RefreshRate = 0.5
Position = 0,-0.0295,-0.0160
[Object]
States = ../../3D  cab/TOD/Active-Skip.b3d
StateFunction = ((pluginstate[20]+(1000*pluginstate[22]))=={Route Code} & ((pluginstate[10] == -1) & sign[pluginstate[1] + 5 - 4] >= 0) & ((pluginstate[1] + 5 - 4) <= {Index of Terminal})) - 1
TextureShiftYFunction = if[!pluginstate[100 + pluginstate[1] + 5 - 4],0.5, 0]
RefreshRate = 0.5
Position = 0,-0.0295,-0.0160

;7
[Object]
States = ../../3D  cab/TOD/Stations-SP/{Branch Folder Name}/{Station File Name}.b3d
StateFunction = if[(pluginstate[20]+(1000*pluginstate[22]))=={Route Code} & (pluginstate[10] == -1), pluginstate[1] + 6 - 4, -1]
RefreshRate = 0.5
Position = 0,-0.0354,-0.0192
[Object]
States = ../../3D  cab/TOD/Active-Skip.b3d
StateFunction = ((pluginstate[20]+(1000*pluginstate[22]))=={Route Code} & ((pluginstate[10] == -1) & sign[pluginstate[1] + 6 - 4] >= 0) & ((pluginstate[1] + 6 - 4) <= {Index of Terminal})) - 1
TextureShiftYFunction = if[!pluginstate[100 + pluginstate[1] + 6 - 4],0.5, 0]
RefreshRate = 0.5
Position = 0,-0.0354,-0.0192

;8
[Object]
States = ../../3D  cab/TOD/Stations-SP/{Branch Folder Name}/{Station File Name}.b3d
StateFunction = if[(pluginstate[20]+(1000*pluginstate[22]))=={Route Code} & (pluginstate[10] == -1), pluginstate[1] + 7 - 4, -1]
RefreshRate = 0.5
Position = 0,-0.0413,-0.0224
[Object]
States = ../../3D  cab/TOD/Active-Skip.b3d
StateFunction = ((pluginstate[20]+(1000*pluginstate[22]))=={Route Code} & ((pluginstate[10] == -1) & sign[pluginstate[1] + 7 - 4] >= 0) & ((pluginstate[1] + 7 - 4) <= {Index of Terminal})) - 1
TextureShiftYFunction = if[!pluginstate[100 + pluginstate[1] + 7 - 4],0.5, 0]
RefreshRate = 0.5
Position = 0,-0.0413,-0.0224

;9
[Object]
States = ../../3D  cab/TOD/Stations-SP/{Branch Folder Name}/{Station File Name}.b3d
StateFunction = if[(pluginstate[20]+(1000*pluginstate[22]))=={Route Code} & (pluginstate[10] == -1), pluginstate[1] + 8 - 4, -1]
RefreshRate = 0.5
Position = 0,-0.0472,-0.0256
[Object]
States = ../../3D  cab/TOD/Active-Skip.b3d
StateFunction = ((pluginstate[20]+(1000*pluginstate[22]))=={Route Code} & ((pluginstate[10] == -1) & sign[pluginstate[1] + 8 - 4] >= 0) & ((pluginstate[1] + 8 - 4) <= {Index of Terminal})) - 1
TextureShiftYFunction = if[!pluginstate[100 + pluginstate[1] + 8 - 4],0.5, 0]
RefreshRate = 0.5
Position = 0,-0.0472,-0.0256

;10
[Object]
States = ../../3D  cab/TOD/Stations-SP/{Branch Folder Name}/{Station File Name}.b3d
StateFunction = if[(pluginstate[20]+(1000*pluginstate[22]))=={Route Code} & (pluginstate[10] == -1), pluginstate[1] + 9 - 4, -1]
RefreshRate = 0.5
Position = 0,-0.0531,-0.0288
[Object]
States = ../../3D  cab/TOD/Active-Skip.b3d
StateFunction = ((pluginstate[20]+(1000*pluginstate[22]))=={Route Code} & (((pluginstate[10] == -1)) & sign[pluginstate[1] + 9 - 4] >= 0) & ((pluginstate[1] + 9 - 4) <= {Index of Terminal})) - 1
TextureShiftYFunction = if[!pluginstate[100 + pluginstate[1] + 9 - 4],0.5, 0]
RefreshRate = 0.5
Position = 0,-0.0531,-0.0288

;~~~~~~~~~~~~~~~~~~~
;DESTINATION PREVIEW
;~~~~~~~~~~~~~~~~~~~

[Object]
States = ../../3D  cab/TOD/Terminal Previews.b3d
StateFunction = ( (pluginstate[20]+(1000*pluginstate[22]))=={Route Code} & (!pluginstate[10]) * (pluginstate[23] != 4) ) - 1
TextureShiftYFunction = Reciprocal[42] * {Terminal Interval}
TextureShiftXFunction = 0.5 * (pluginstate[47] == 1)
RefreshRate = 1.5

;-> BRANCH 1

[Object]
States = ../../3D  cab/TOD/Branch Previews.b3d
StateFunction = ( (pluginstate[20]+(1000*pluginstate[22]))=={Route Code} & (!pluginstate[10]) ) - 1
TextureShiftYFunction = if[pluginstate[23] == 4, Reciprocal[23] * 22 ,Reciprocal[23] * {Primary Branch Interval}]
TextureShiftXFunction = 0.5 * (pluginstate[47] == 1)
Position = 0,-0.005,-0.0027
RefreshRate = 1.5

;-> BRANCH 2

[Object]
States = ../../3D  cab/TOD/Branch Previews.b3d
StateFunction = ( (pluginstate[20]+(1000*pluginstate[22]))=={Route Code} & (!pluginstate[10]) * (pluginstate[23] != 4) ) - 1
TextureShiftYFunction = Reciprocal[23] * {Secondary Branch Interval}
TextureShiftXFunction = 0.5 * (pluginstate[47] == 1)
Position = 0,-0.01,-0.0054
RefreshRate = 1.5

;\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\
;//////////////////////////////
;[============================]
;||;;;;;--;== LEDs ==;--;;;;;||
;[============================]
;\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\
;//////////////////////////////

;[============================]
; ------ Interior LEDs -------
;[============================]

;=====================
;+++++++++++++++++++++
;Phase 1 - Destination
;+++++++++++++++++++++
;=====================

;---------------------------//

[Object]
States = ../../Body/Signage/Interior/Object Files/Stations/{Branch Folder Name}/{Station File Name}.b3d
RotateXFunction = -acceleration/1000
RotateXDamping = 10, 0.25
StateFunction = if[(pluginstate[63] == 1) * ((pluginstate[23] != 1) & (pluginstate[23] != 4)) * ((pluginstate[20]+(1000*pluginstate[22]))=={Route Code}) * cameramode, pluginstate[67] , -1]

;'\\---------------------------;

;=====================
;+++++++++++++++++++++
;Phase 3 - Stations
;+++++++++++++++++++++
;=====================

;---------------------------//

[Object]
States = ../../Body/Signage/Interior/Object Files/Stations/{Branch Folder Name}/{Station File Name}.b3d
RotateXFunction = -acceleration/1000
RotateXDamping = 10, 0.25
StateFunction = if[(pluginstate[63] == (3 - (pluginstate[23] == 1 | pluginstate[23] == 4))) * ((pluginstate[20]+(1000*pluginstate[22]))=={Route Code}) * cameramode, pluginstate[65] , -1]

;'\\---------------------------;

;[============================]
; ------ Exterior LEDs -------
;[============================]

;=====================
;+++++++++++++++++++++
;Phase 1 - Destination
;+++++++++++++++++++++
;=====================

;---------------------------//

[Object]
States = ../../Body/Signage/Side/Object Files/Destinations/{Branch Folder Name}/{Station File Name}.b3d
RotateXFunction = -acceleration/1000
RotateXDamping = 10, 0.25
StateFunction = if[ (pluginstate[64] == 1) * (pluginstate[23] != 4) * ((pluginstate[20]+(1000*pluginstate[22]))=={Route Code}) * cameramode * (carNumber == 0 | carNumber == 4 | carNumber == 5 | carNumber == 9) , pluginstate[67] , -1 ]

[Object]
States = ../../Body/Signage/Side/Object Files/DestinationsB/{Branch Folder Name}/{Station File Name}.b3d
RotateXFunction = -acceleration/1000
RotateXDamping = 10, 0.25
StateFunction = if[ (pluginstate[64] == 1) * (pluginstate[23] != 4) * ((pluginstate[20]+(1000*pluginstate[22]))=={Route Code}) * cameramode * (carNumber != 0 & carNumber != 4 & carNumber != 5 & carNumber != 9) , pluginstate[67] , -1 ]

;'\\---------------------------;

;=====================
;+++++++++++++++++++++
;Phase 2 - First Cycle
;+++++++++++++++++++++
;=====================

;---------------------------//

[Object]
States = ../../Body/Signage/Side/Object Files/Cycles.b3d
RotateXFunction = -acceleration/1000
RotateXDamping = 10, 0.25
StateFunction = (pluginstate[64] == 2 - (pluginstate[23] == 4)) * ((pluginstate[20]+(1000*pluginstate[22]))=={Route Code}) * (carNumber == 0 | carNumber == 4 | carNumber == 5 | carNumber == 9) * cameramode - 1
TextureShiftYFunction = (pluginstate[23] != 4) * Reciprocal[64] * mod[{First Cycle Interval},64] + (pluginstate[23] == 4) * Reciprocal[64] * 3
TextureShiftXFunction = (pluginstate[23] != 4) * (floor[{First Cycle Interval}/64] == 1) * 0.5 + (pluginstate[23] == 4) * (floor[67/64] == 1) * 0.5

[Object]
States = ../../Body/Signage/Side/Object Files/CyclesB.b3d
RotateXFunction = -acceleration/1000
RotateXDamping = 10, 0.25
StateFunction = (pluginstate[64] == 2 - (pluginstate[23] == 4)) * ((pluginstate[20]+(1000*pluginstate[22]))=={Route Code}) * (carNumber != 0 & carNumber != 4 & carNumber != 5 & carNumber != 9) * cameramode - 1
TextureShiftYFunction = (pluginstate[23] != 4) * Reciprocal[64] * mod[{First Cycle Interval},64] + (pluginstate[23] == 4) * Reciprocal[64] * 3
TextureShiftXFunction = (pluginstate[23] != 4) * (floor[{First Cycle Interval}/64] == 1) * 0.5 + (pluginstate[23] == 4) * (floor[67/64] == 1) * 0.5

;'\\---------------------------;

;=====================
;+++++++++++++++++++++
;Phase 3 - Second Cycle
;+++++++++++++++++++++
;=====================

;---------------------------//

[Object]
States = ../../Body/Signage/Side/Object Files/Cycles.b3d
RotateXFunction = -acceleration/1000
RotateXDamping = 10, 0.25
StateFunction = (pluginstate[64] == 3) * (pluginstate[23] != 4) * ((pluginstate[20]+(1000*pluginstate[22]))=={Route Code}) * (carNumber == 0 | carNumber == 4 | carNumber == 5 | carNumber == 9) * cameramode - 1
TextureShiftYFunction = (pluginstate[23] != 4) * Reciprocal[64] * mod[{Second Cycle Interval},64]
TextureShiftXFunction = (pluginstate[23] != 4) * (floor[{Second Cycle Interval}/64] == 1) * 0.5

[Object]
States = ../../Body/Signage/Side/Object Files/CyclesB.b3d
RotateXFunction = -acceleration/1000
RotateXDamping = 10, 0.25
StateFunction = (pluginstate[64] == 3) * (pluginstate[23] != 4) * ((pluginstate[20]+(1000*pluginstate[22]))=={Route Code}) * (carNumber != 0 & carNumber != 4 & carNumber != 5 & carNumber != 9) * cameramode - 1
TextureShiftYFunction = (pluginstate[23] != 4) * Reciprocal[64] * mod[{Second Cycle Interval},64]
TextureShiftXFunction = (pluginstate[23] != 4) * (floor[{Second Cycle Interval}/64] == 1) * 0.5

;'\\---------------------------;

;\\---------------------------//;
;////--;-----;======;-----;--\\\;
;    ||  ; STRIPMAP ;    ||     ;
;\\\\--:-----;======;-----;--///;
;//---------------------------\\'
";
        }

        /// <summary>
        /// Supplies four B3D mesh templates: a single quad for the TOD previous and next station, a
        /// wider quad for stopping-pattern rows, and two-quad meshes for interior and side LEDs.
        /// </summary>
        public override void GetB3DTemplates(out string TODStations, out string TODStationsSP, out string LEDStations, out string ExtLEDStations)
        {
            // The U coordinates run from 0.5 to 0, so this quad shows the left half of the
            // stations texture. The NEXT object's TextureShiftXFunction adds 0.5 to reach the
            // right half when pluginstate[47] is -1.
            TODStations = @"
;---------------
;TOD By RouteAuthor/team
;---------------

[MeshBuilder]
Vertex 0.9399,2.1276,7.1155
Vertex 0.8806,2.1276,7.1155
Vertex 0.8806,2.1316,7.1177
Vertex 0.9399,2.1316,7.1177
Face 0,1,2,3
[Texture]
Load ../../{Branch Name} Stations.png
Coordinates 0,0.5,{Lower Bounds}
Coordinates 1,0,{Lower Bounds}
Coordinates 2,0,{Upper Bounds}
Coordinates 3,0.5,{Upper Bounds}

EmissiveColor 255,255,255

Translate 0,0,-0.0002";
            // Unlike TODStations, this one maps the full texture width (U 0 to 1), makes white
            // transparent, and translates -0.0005 on Z instead of -0.0002.
            TODStationsSP = @"
;---------------
;TOD By RouteAuthor/team
;---------------

[MeshBuilder]
Vertex 1.0014,2.1204,7.1117
Vertex 0.8785,2.1204,7.1117
Vertex 0.8785,2.1261,7.1147
Vertex 1.0014,2.1261,7.1147
Face 0,1,2,3
[Texture]
Load ../../{Branch Name} Stations-SP.png
Coordinates 0,1,{Lower Bounds}
Coordinates 1,0,{Lower Bounds}
Coordinates 2,0,{Upper Bounds}
Coordinates 3,1,{Upper Bounds}

EmissiveColor 255,255,255
Transparent 255,255,255
Translate 0,0,-0.0005";
            // Two quads, at Z 3.0776 and Z -3.6566, map the same texture rows, so both faces show
            // the same station image. The texture path goes up one more folder level than the TOD
            // templates.
            LEDStations = @"
;---------------
;LEDs By RouteAuthor/team
;---------------
[MeshBuilder]
Vertex 0.5030, 3.1841, 3.0776
Vertex -0.4900, 3.1841, 3.0776
Vertex -0.4900, 3.2563, 3.0776
Vertex 0.5030, 3.2563, 3.0776

Vertex -0.4900, 3.1841, -3.6566
Vertex 0.5030, 3.1841, -3.6566
Vertex 0.5030, 3.2563, -3.6566
Vertex -0.4900, 3.2563, -3.6566
Face 0, 1, 2, 3
Face 4, 5, 6, 7
[Texture]
Load ../../../Textures/{Branch Name} Stations.png
Coordinates 0, 1, {Lower Bounds}
Coordinates 1, 0, {Lower Bounds}
Coordinates 2, 0, {Upper Bounds}
Coordinates 3, 1, {Upper Bounds}

Coordinates 4, 1, {Lower Bounds}
Coordinates 5, 0, {Lower Bounds}
Coordinates 6, 0, {Upper Bounds}
Coordinates 7, 1, {Upper Bounds}
BlendMode Additive, 0, DivideExponent2,
Emissivecolor 255,255,255";
            // Two quads on opposite sides, at X 1.326519 and X -1.311787, each span about 0.978 in
            // Z and map the same texture rows.
            ExtLEDStations = @"
;---------------
;LEDs By RouteAuthor/team
;---------------
[MeshBuilder]
Vertex 1.326519, 2.7406, 2.7444 
Vertex 1.326519, 2.7406, 1.7667
Vertex 1.326519, 2.8105, 1.7667
Vertex 1.326519, 2.8105, 2.7444

Vertex -1.311787, 2.7406, -3.3862
Vertex -1.311787, 2.7406, -2.4085
Vertex -1.311787, 2.8105, -2.4085
Vertex -1.311787, 2.8105, -3.3862
Face 0, 1, 2, 3
Face 4, 5, 6, 7
[Texture]
Load ../../../Textures/{Branch Name} Stations.png
Coordinates 0, 1, {Lower Bounds}
Coordinates 1, 0, {Lower Bounds}
Coordinates 2, 0, {Upper Bounds}
Coordinates 3, 1, {Upper Bounds}

Coordinates 4, 1, {Lower Bounds}
Coordinates 5, 0, {Lower Bounds}
Coordinates 6, 0, {Upper Bounds}
Coordinates 7, 1, {Upper Bounds}
Emissivecolor 255,255,255
BlendMode Additive";
        }
        
        /// <summary>
        /// Second set of LED meshes; the interior one is an empty string.
        /// </summary>
        public override void GetB3DTemplatesB(out string LEDStationsB, out string ExtLEDStationsB)
        {
            LEDStationsB = "";
            // Differs from ExtLEDStations only in its Z ranges: 1.7922 to 2.7702 and -2.5777 to
            // -1.5988, instead of 1.7667 to 2.7444 and -3.3862 to -2.4085.
            ExtLEDStationsB = @"
;---------------
;LEDs By RouteAuthor/team
;---------------
[MeshBuilder]
Vertex 1.326519, 2.7406, 2.7702 
Vertex 1.326519, 2.7406, 1.7922
Vertex 1.326519, 2.8105, 1.7922
Vertex 1.326519, 2.8105, 2.7702

Vertex -1.311787, 2.7406, -2.5777
Vertex -1.311787, 2.7406, -1.5988
Vertex -1.311787, 2.8105, -1.5988
Vertex -1.311787, 2.8105, -2.5777
Face 0, 1, 2, 3
Face 4, 5, 6, 7
[Texture]
Load ../../../Textures/{Branch Name} Stations.png
Coordinates 0, 1, {Lower Bounds}
Coordinates 1, 0, {Lower Bounds}
Coordinates 2, 0, {Upper Bounds}
Coordinates 3, 1, {Upper Bounds}

Coordinates 4, 1, {Lower Bounds}
Coordinates 5, 0, {Lower Bounds}
Coordinates 6, 0, {Upper Bounds}
Coordinates 7, 1, {Upper Bounds}
Emissivecolor 255,255,255
BlendMode Additive";
        }
    }
}
