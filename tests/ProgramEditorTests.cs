/*
 * Checks how program codes are made, shown and kept apart, and drives the editor windows the way a
 * user would. Private handlers are called through reflection. Modal dialogs are answered by the
 * timer in Helpers.Answering while the handler blocks. Every test starts from a fresh R142 with
 * the Programs folder removed, and Dispose closes every form left open.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NYCTSystemDatabase;
using NYCTSystemDatabase.Helpers;
using NYCTSystemDatabase.Models;
using RouteSystemManager.Forms;
using RouteSystemManager.Models;
using RouteSystemManager.Services;
using Xunit;

namespace TrainManager.Tests
{
    public class ProgramEditorTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this reset runs before every test.
        /// </summary>
        public ProgramEditorTests()
        {
            Helpers.Start(new R142());
        }

        [Fact]
        public void DisplayCodesAndProgramCodesConvertBothWays()
        {
            Assert.Equal("4012", ProgramMetadataService.GenerateDisplayCode(new ProgramData { Line = LineType.Four, ProgramCode = 4012 }));
            // 8012 % 1000 = 12, which is padded to "012" and put after line A's description.
            Assert.Equal("A012", ProgramMetadataService.GenerateDisplayCode(new ProgramData { Line = LineType.A, ProgramCode = 8012 }));
            Assert.Null(ProgramMetadataService.GenerateDisplayCode(new ProgramData { Line = LineType.Four }));
            Assert.Equal(4012, ProgramMetadataService.ConvertDisplayCodeToProgramCode("4012"));
            Assert.Equal(8012, ProgramMetadataService.ConvertDisplayCodeToProgramCode("A012"));
            // Each string is turned down for a different reason: "" and "012" are shorter than
            // four characters, "4000" has route 0, "X012" matches no line description, "-12" fails
            // NumberStyles.None, which allows no sign, and "12a" is not all digits.
            Assert.All(new[] { "", "012", "4000", "X012", "4-12", "412a" }, text => Assert.Null(ProgramMetadataService.ConvertDisplayCodeToProgramCode(text)));
        }

        /// <summary>
        /// The loaded programs hold 4001, 4002 and 4006. A new southbound program starts at 4002,
        /// finds it taken and gets 4004. A new northbound one goes from 4001 to 4003. The code 4007
        /// is odd, so it does not fit southbound and is replaced by 4004. A new program loses even
        /// a fitting 4008.
        /// </summary>
        [Theory]
        [InlineData(null, true, DirectionType.SB, 4004)]
        [InlineData(null, true, DirectionType.NB, 4003)]
        [InlineData(4008, false, DirectionType.SB, 4008)]
        [InlineData(4007, false, DirectionType.SB, 4004)]
        [InlineData(4008, true, DirectionType.SB, 4004)]
        public void CalculateGivesTheTerminalAndTheLowestFreeCodeOfLineAndDirection(int? code, bool isNew, DirectionType direction, int expected)
        {
            // These programs have no stations, because LowestFreeCode only reads their codes.
            var loaded = new List<ProgramData> { Helpers.ProgramOf(ConsistType.Jerome, 4001), Helpers.ProgramOf(ConsistType.Jerome, 4002), Helpers.ProgramOf(ConsistType.Jerome, 4006) };
            // The code 4000 only sets Line to Four. The code under test is put in place next.
            var program = Helpers.ProgramOf(ConsistType.Jerome, 4000, "Jerome Av", "Lexington Av");
            program.ProgramCode = code;
            program.Direction = direction;

            ProgramMetadataService.Calculate(program, loaded, isNew);

            Assert.Equal(expected, program.ProgramCode);
            Assert.Equal(TerminalType.Bowling_Green, program.Terminal);
        }

        [Fact]
        public void CalculateRefusesAProgramThatEndsAtNoTerminal()
        {
            var program = Helpers.ProgramOf(ConsistType.Jerome, 4002, "Lexington Av");
            // Without its last station, the program ends at a station that has no TerminalType.
            program.Stations.RemoveAt(program.Stations.Count - 1);

            var refusal = Assert.Throws<InvalidOperationException>(() => ProgramMetadataService.Calculate(program, new List<ProgramData>(), true));
            // The message names the new last station.
            Assert.Contains("Wall St", refusal.Message);
        }

        [Fact]
        public void AnotherProgramHoldingTheCodeMovesToTheLowestFreeCodeOfItsOwn()
        {
            var holder = Helpers.ProgramOf(ConsistType.Jerome, 4002);
            var other = Helpers.ProgramOf(ConsistType.Jerome, 4004);
            var edited = Helpers.ProgramOf(ConsistType.Jerome, 4006);
            var loaded = new List<ProgramData> { holder, other, edited };
            // The edited program now shares 4002 with the holder.
            edited.ProgramCode = 4002;

            // The holder's search starts at 4002, which the edited program now holds. It passes
            // 4004, which the other holds, and stops at 4006, which the edited program has given
            // up.
            ProgramMetadataService.UpdateProgramCodes(loaded, edited);

            Assert.Equal(new int?[] { 4006, 4004, 4002 }, loaded.Select(p => p.ProgramCode));
        }

        [Fact]
        public void ProgramsAreMadeEditedAndCopiedThroughTheEditor()
        {
            // The folder was emptied in setup, so the editor starts with no loaded programs.
            var editor = new ProgramEditorForm(RouteSystemService.LoadPrograms(ConsistType._239_St));
            Helpers.Field<ComboBox>(editor, "cmbLine").SelectedValue = LineType.Four;
            foreach (var branch in new[] { "Jerome Av", "Lexington Av" })
                Helpers.Answering(dialog => dialog is BranchSelectorDialog && ChooseBranch(dialog, branch), () => Helpers.Click(editor, "btnAddBranch_Click"));
            Helpers.Click(editor, "btnSave_Click");

            var folder = PathHelper.GetFolderForConsist(ConsistType._239_St);
            // Both files are named by the display code the save gave the program.
            Assert.True(File.Exists(Path.Combine(folder, "4002.xml")));
            Assert.Contains("Stations/Lexington Av/Bowling Green.b3d", File.ReadAllText(Path.Combine(folder, "4002.animated")));

            var routeWindow = new RouteSystemForm();
            var programs = Helpers.Field<ListBox>(routeWindow, "lstPrograms");
            programs.SelectedIndex = 0;
            string terminal = null;
            // The ref argument keeps the label of the first editor only, because of the ??
            // operator.
            Helpers.Answering(dialog => dialog is ProgramEditorForm && Save(dialog, ref terminal), () => Helpers.Click(routeWindow, "btnEditProgram_Click"));
            programs.SelectedIndex = 0;
            Helpers.Answering(dialog => dialog is ProgramEditorForm && Save(dialog, ref terminal), () => Helpers.Click(routeWindow, "btnCopyProgram_Click"));

            Assert.Equal("Terminal Station: Bowling Green (Lexington Av)", terminal);
            // The copy is saved under a code of its own instead of overwriting 4002.
            Assert.Equal(new object[] { "4002", "4004" }, programs.Items.Cast<object>());
            // LoadPrograms sorts by code, so Last() is the copy, and it keeps the stations of both
            // branches.
            Assert.Equal(37, RouteSystemService.LoadPrograms(ConsistType._239_St).Last().Stations.Count);
        }

        [Fact]
        public void TheStationDialogTakesTheStationOfTheChosenBranchAndWantsBoth()
        {
            var whitePlains = ADivision.Branches.BranchesList.Single(b => b.Name == "White Plains Rd");
            var dialog = new StationEditorForm(new StationData { Branch = whitePlains, Station = whitePlains.Stations.Single(s => s.Name == "Gun Hill Rd") });
            Helpers.Click(dialog, "btnOK_Click");
            // An editor built from null has no branch or station chosen.
            var empty = new StationEditorForm(null);
            // Returning false closes every modal dialog, such as a message, that OK opens here.
            Helpers.Answering(message => false, () => Helpers.Click(empty, "btnOK_Click"));

            Assert.Equal(TerminalType.Gun_Hill_Rd_White_Plains, dialog.StationData.Station.TerminalType);
            // OK without both choices leaves StationData null.
            Assert.Null(empty.StationData);
        }

        [Fact]
        public void TheTerminalLabelNamesTheBranchOfTheLastStation()
        {
            var program = Helpers.ProgramOf(ConsistType._239_St, 4002, "Jerome Av", "White Plains Rd");
            // With isNew false, 4002 already fits line Four and southbound, so only the terminal
            // is set.
            ProgramMetadataService.Calculate(program, new List<ProgramData>(), false);

            var editor = new ProgramEditorForm(program, null);
            // This passes as long as giving an empty ProgramData to an editor built from null
            // throws nothing.
            new ProgramEditorForm(null).SetProgramData(new ProgramData());

            Assert.Equal("Terminal Station: 149 St-Concourse (White Plains Rd)", Helpers.Field<Label>(editor, "lblTerminalStation").Text);
        }

        private static bool ChooseBranch(Form dialog, string branch)
        {
            // The dialog is expected to hold exactly one ComboBox, and Single() throws if it does
            // not.
            dialog.Controls.OfType<ComboBox>().Single().SelectedItem = ADivision.Branches.BranchesList.Single(b => b.Name == branch);
            dialog.DialogResult = DialogResult.OK;
            // Returning true keeps Answering from closing the dialog.
            return true;
        }

        private static bool Save(Form editor, ref string terminal)
        {
            // The timer keeps ticking while the dialog is open, so this guard stops a dialog whose
            // result is already OK from being saved again.
            if (editor.DialogResult != DialogResult.OK)
            {
                terminal = terminal ?? Helpers.Field<Label>(editor, "lblTerminalStation").Text;
                Helpers.Click(editor, "btnSave_Click");
            }
            return true;
        }

        public void Dispose()
        {
            // Forms left open would still be listed in Application.OpenForms for the next test.
            Helpers.CloseWindows();
        }
    }
}
