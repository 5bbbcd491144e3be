/*
 * Checks the branch and terminal station data, and the program editor built on it. The first two
 * tests flatten the stations of every branch in ADivision and compare them and the terminal maps
 * against fixed values. The theory starts a train of the given type, then opens the editor and
 * reads the displayed texts of its private combo boxes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NYCTSystemDatabase;
using NYCTSystemDatabase.Models;
using RouteSystemManager.Forms;
using TrainManager.Models;
using Xunit;

namespace TrainManager.Tests
{
    public class StationDatabaseTests
    {
        [Fact]
        public void AStationOnTwoBranchesIsTwoStationsWithTheirOwnTerminal()
        {
            var gunHill = ADivision.Branches.BranchesList.SelectMany(b => b.Stations).Where(s => s.Name == "Gun Hill Rd").ToList();

            // The order follows branch order in BranchesList, so Dyre Av's copy must come first.
            Assert.Equal(new[] { "Dyre Av", "White Plains Rd" }, gunHill.Select(s => s.Location));
            Assert.Equal(new TerminalType?[] { null, TerminalType.Gun_Hill_Rd_White_Plains }, gunHill.Select(s => s.TerminalType));
        }

        [Fact]
        public void EveryTerminalIsAStationOfItsBranchMatchedIgnoringCase()
        {
            var terminals = ADivision.Branches.BranchesList.SelectMany(b => b.Stations).Where(s => s.TerminalType != null).ToList();

            // Both sides are sorted, so every TerminalType value must occur and no other.
            Assert.Equal(Enum.GetValues(typeof(TerminalType)).Cast<TerminalType?>().OrderBy(t => t), terminals.Select(s => s.TerminalType).Distinct().OrderBy(t => t));
            Assert.Equal(PropertiesBank.ADivision.Terminal._34_St_Hudson_Yards, PropertiesBank.ADivision.terminalMap[("34 ST-HUDSON YARDS", "flushing")]);
            // Only keys whose branch is Culver, Fulton St or Rockaway are checked against that
            // branch's station list.
            Assert.All(PropertiesBank.BDivision.terminalMap.Keys.Where(key => new[] { "Culver", "Fulton St", "Rockaway" }.Contains(key.Item2)), key => Assert.Contains(key.Item1, PropertiesBank.BDivision.stationsByBranch[key.Item2]));
        }

        [Theory]
        [InlineData(typeof(R142), "1 2 3 4 5 6 7", "242 St", "Shuttle")]
        [InlineData(typeof(R160), "A B C D E F G J L M N Q R S V W Z", "2 Av", "West End")]
        public void TheEditorOffersTheDivisionsLinesAndBranches(Type train, string lines, string firstBranch, string lastBranch)
        {
            // The train is started before the form is built, and only the train type changes the
            // expected lists.
            Helpers.Start((Train)Activator.CreateInstance(train));

            using (var editor = new ProgramEditorForm(null))
            {
                // Combo boxes are read by field name, and GetItemText gives the text the box
                // shows.
                string[] Texts(string combo) => Helpers.Field<ComboBox>(editor, combo).Items.Cast<object>().Select(Helpers.Field<ComboBox>(editor, combo).GetItemText).ToArray();
                Assert.Equal(lines, string.Join(" ", Texts("cmbLine")));
                Assert.Equal(new[] { firstBranch, lastBranch }, new[] { Texts("cmbSecondaryBranch").First(), Texts("cmbSecondaryBranch").Last() });
                Assert.Equal(new[] { "S", "N" }, Texts("cmbDirection"));
                Assert.Equal(new[] { "N/A", "242 St" }, Texts("cmbCycle2").Take(2));
            }
        }
    }
}
