/*
 * Checks the files the R142 route system writes: .animated files that come out the same after a
 * program is reloaded, the assembly that includes every program of a consist, and the per-station
 * meshes with their texture bands. It also checks which optional blocks appear in a program's
 * .animated and when stripmap objects are written. Each test starts from a fresh R142 with the
 * Programs folder removed.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using NYCTSystemDatabase;
using NYCTSystemDatabase.Helpers;
using NYCTSystemDatabase.Models;
using RouteSystemManager.Models;
using RouteSystemManager.Services;
using Xunit;

namespace TrainManager.Tests
{
    public class RouteSystemTests
    {
        public RouteSystemTests()
        {
            Helpers.Start(new R142());
        }

        [Fact]
        public void AProgramLoadedBackGivesTheAnimatedFileItWasSavedWith()
        {
            // ProgramOf reads the direction from the code's parity, so 2002 is even and the
            // program is southbound.
            RouteSystemService.SaveProgramToFiles(Helpers.ProgramOf(ConsistType._239_St, 2002, "White Plains Rd", "Lexington Av"));

            var saved = File.ReadAllText(Path.Combine(PathHelper.GetFolderForConsist(ConsistType._239_St), "2002.animated"));
            var loaded = RouteSystemService.LoadPrograms(ConsistType._239_St).Single();
            // The reloaded program passes through XmlSerializer and LoadProgram's lookup of its
            // branches and stations. It must still produce exactly the text that was saved.
            Assert.Equal(saved, RouteSystemService.CurrentSystem.GenerateAnimatedFile(new Program(loaded)));
            // A "{" followed by a word character would be a placeholder left unfilled.
            Assert.DoesNotMatch(@"\{\w", saved);
            Assert.Contains("States = ../../Body/Signage/Interior/Object Files/Stations/White Plains Rd/Wakefield-241 St.b3d,", saved);
            // Carriage returns are removed first, then the lazy match takes everything from the
            // First Cycle heading to the first ";'\" after it.
            var firstCycle = Regex.Match(saved.Replace("\r", ""), @"Phase 2 - First Cycle[\s\S]*?;'\\").Value;
            Assert.Equal(2, Regex.Matches(firstCycle, "TextureShift.*").Cast<Match>().Select(shift => shift.Value).Distinct().Count());
        }

        [Fact]
        public void AssemblyListsEveryProgramOfTheConsist()
        {
            RouteSystemService.SaveProgramToFiles(Helpers.ProgramOf(ConsistType.Jerome, 4002, "Jerome Av"));
            // The programs are saved with the higher code first, to show that the assembly order
            // comes from the codes.
            RouteSystemService.SaveProgramToFiles(Helpers.ProgramOf(ConsistType.Jerome, 4001, "Lexington Av"));

            RouteSystemService.CurrentSystem.AssemblePrograms(RouteSystemService.LoadPrograms(ConsistType.Jerome));

            var assembly = File.ReadAllText(Path.Combine(PathHelper.GetFolderForConsist(ConsistType.Jerome), "Assembly.animated"));
            // LoadPrograms sorts by code, so 4001 is included before 4002.
            Assert.EndsWith("[Include]" + Environment.NewLine + "4001.animated" + Environment.NewLine + "4002.animated" + Environment.NewLine, assembly);
            Assert.Contains("Object Files/Jerome Stripmap/Stripmap.b3d", assembly);
        }

        [Fact]
        public void StationObjectsShowTheStationsBandOfItsBranchTexture()
        {
            RouteSystemService.GenerateStationObjects();

            // The folder names with two spaces match the keys GenerateStationObjects writes to.
            string Mesh(string folder) => File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder, "Lexington Av", "125 St.b3d"));
            string Bound(double value) => value.ToString(CultureInfo.InvariantCulture);
            // 125 St is station 1 of Lexington Av's 24, so its band runs from 1/24 to 2/24.
            Assert.Contains($"Coordinates 0,0.5,{Bound(1.0 / 24)}\nCoordinates 1,0,{Bound(1.0 / 24)}\nCoordinates 2,0,{Bound(2.0 / 24)}", Mesh("3D  cab/TOD/Stations").Replace("\r", ""));
            Assert.Contains("Load ../../Lexington Av Stations-SP.png", Mesh("3D  cab/TOD/Stations-SP"));
            Assert.Contains($"Coordinates 7, 1, {Bound(2.0 / 24)}", Mesh("Body/Signage/Interior/Object Files/Stations"));
            Assert.Contains("Vertex 1.326519, 2.7406, 2.7444", Mesh("Body/Signage/Side/Object Files/Destinations"));
            Assert.Contains("Vertex 1.326519, 2.7406, 2.7702", Mesh("Body/Signage/Side/Object Files/DestinationsB"));
            // One TOD mesh is written for every station of every branch.
            Assert.Equal(ADivision.Branches.BranchesList.Sum(b => b.Stations.Count), Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "3D  cab/TOD/Stations"), "*.b3d", SearchOption.AllDirectories).Length);
        }

        [Fact]
        public void NoSecondBranchOrCycleCutsTheirBlocksAndOthersAreFilledIn()
        {
            var program = Helpers.ProgramOf(ConsistType.Lenox, 2002, "Lenox Av");
            // The program has no second branch and no second cycle.
            var without = RouteSystemService.CurrentSystem.GenerateAnimatedFile(new Program(program));
            program.SecondaryBranchInterval = BranchType.Bronx_Local;
            program.SecondCycleInterval = CyclesType._7_Av_Express;
            var with = RouteSystemService.CurrentSystem.GenerateAnimatedFile(new Program(program));

            Assert.DoesNotContain(";-> BRANCH 2", without);
            Assert.DoesNotContain("Phase 3 - Second Cycle", without);
            // This block shows up filled in even when the optional blocks are cut.
            Assert.Contains(";||;;;;;--;== LEDs ==;--;;;;;||", without);
            Assert.DoesNotMatch(@"\{\w", without);
            // With both set, their blocks appear with values worked out from them.
            Assert.Contains("TextureShiftYFunction = Reciprocal[23] * 2", with);
            Assert.Contains("mod[5,64]", with);
        }

        /// <summary>
        /// Only the first row expects stripmap objects. The other rows change one thing: the
        /// consist, a train made without stripmaps (which ValidateStripmapAssignments turns down at
        /// once), or the second branch.
        /// </summary>
        [Theory]
        [InlineData(ConsistType._239_St, false, 30, "White Plains Rd", "Lexington Av")]
        [InlineData(ConsistType.Lenox, false, 0, "White Plains Rd", "Lexington Av")]
        [InlineData(ConsistType._239_St, true, 0, "White Plains Rd", "Lexington Av")]
        [InlineData(ConsistType._239_St, false, 0, "White Plains Rd", "Dyre Av")]
        public void StripmapObjectsOnlyForStationsInTheStripmapsOrder(ConsistType consist, bool r160, int stripmapObjects, params string[] branches)
        {
            if (r160)
                RouteSystemService.AssignType(new RouteSystemManager.R160(TrainType.R160, DivisionType.SMS, false));
            var animated = RouteSystemService.CurrentSystem.GenerateAnimatedFile(new Program(Helpers.ProgramOf(consist, 2002, branches)));

            // The pattern counts stripmap objects with numeric file names.
            Assert.Equal(stripmapObjects, Regex.Matches(animated, @"Stripmap/\d+\.b3d").Count);
            if (stripmapObjects > 0)
                Assert.Contains("239 St Stripmap/5.b3d", animated);
        }
    }
}
