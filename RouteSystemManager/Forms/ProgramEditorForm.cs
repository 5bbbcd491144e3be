/*
 * Edits one ProgramData: its line, direction, two branch intervals, two cycle intervals, comments
 * and an ordered list of stations. Each constructor sets currentProgram and isNewProgram, binds
 * the combo boxes, and fills the controls and the station grid from the program. The station
 * handlers (add, full-branch add, remove, double-click edit, drag reorder) change
 * currentProgram.Stations and the grid rows together. Save reads the controls back, rebuilds the
 * station list from the grid's names, runs ProgramMetadataService over the loaded programs,
 * rewrites each loaded program's files and saves the edited one.
 */
using NYCTSystemDatabase;
using NYCTSystemDatabase.Helpers;
using NYCTSystemDatabase.Models;
using RouteSystemManager.Models;
using RouteSystemManager.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RouteSystemManager.Forms
{
    public partial class ProgramEditorForm : Form
    {
        /// <summary>
        /// The program being edited; the constructors and SetProgramData replace it, and the
        /// station handlers change its Stations list in place, so the caller's object is changed
        /// even if the form is cancelled.
        /// </summary>
        private ProgramData currentProgram;
        /// <summary>
        /// Passed to ProgramMetadataService.Calculate on save; it is true for the parameterless
        /// constructor and SetProgramData, and false when an existing program is passed in.
        /// </summary>
        private bool isNewProgram;
        /// <summary>
        /// The other programs known to the caller; a null argument becomes an empty list, and on
        /// save each one's files are rewritten.
        /// </summary>
        private List<ProgramData> LoadedPrograms { get; set; }
        /// <summary>
        /// Set only by btnSave_Click, after saving, to currentProgram.Path; it stays null when the
        /// form closes any other way.
        /// </summary>
        public string SavedFilePath { get; private set; }

        /// <summary>
        /// New-program path: LoadProgramData is not called, so the combo boxes keep whatever
        /// selection binding gave them and the grid shows the new ProgramData's Stations.
        /// </summary>
        public ProgramEditorForm(List<ProgramData> loadedPrograms)
        {
            InitializeComponent();
            LoadedPrograms = loadedPrograms ?? new List<ProgramData>();
            currentProgram = new ProgramData();
            isNewProgram = true;
            InitializeUIData();
            RefreshStationGrid();
        }

        /// <summary>
        /// Edit path: InitializeUIData must run before LoadProgramData, because the grid columns
        /// and combo items must exist before rows are added and values selected.
        /// </summary>
        public ProgramEditorForm(ProgramData data, List<ProgramData> loadedPrograms)
        {
            InitializeComponent();
            LoadedPrograms = loadedPrograms ?? new List<ProgramData>();
            currentProgram = data;
            isNewProgram = false;
            InitializeUIData();
            LoadProgramData();
            RefreshStationGrid();
        }

        private void InitializeUIData()
        {
            // MouseDown starts a drag only when the press lands in this column, so clicks in the
            // other columns still select rows normally.
            dgvStations.Columns.Add(new DataGridViewTextBoxColumn
            {
                Name = "DragZone",
                HeaderText = "≡",
                Width = 30,
                ReadOnly = true,
                Resizable = DataGridViewTriState.False,
                DefaultCellStyle = new DataGridViewCellStyle { Alignment = DataGridViewContentAlignment.MiddleCenter }
            });
            dgvStations.Columns.Add(new DataGridViewTextBoxColumn { Name = "StationName", HeaderText = "Station Name", Width = 180, Resizable = DataGridViewTriState.False });
            dgvStations.Columns.Add(new DataGridViewTextBoxColumn { Name = "BranchName", HeaderText = "Branch Name", Width = 150, Resizable = DataGridViewTriState.False });
            dgvStations.Columns.Add(new DataGridViewTextBoxColumn { Name = "StationIndex", HeaderText = "Station Index", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, Resizable = DataGridViewTriState.False });

            // Both branch boxes get the same division-dependent bounds, so primary and secondary
            // choose from the same set of BranchType values.
            EnumDisplayHelper.BindEnumToComboBox(typeof(BranchType), cmbPrimaryBranch, RouteSystemService.CurrentSystem.Division == DivisionType.Subway ? 0 : 22, RouteSystemService.CurrentSystem.Division == DivisionType.Subway ? 21 : 50, null);
            EnumDisplayHelper.BindEnumToComboBox(typeof(BranchType), cmbSecondaryBranch, RouteSystemService.CurrentSystem.Division == DivisionType.Subway ? 0 : 22, RouteSystemService.CurrentSystem.Division == DivisionType.Subway ? 21 : 50, null);
            EnumDisplayHelper.BindEnumToComboBox(typeof(DirectionType), cmbDirection);
            EnumDisplayHelper.BindEnumToComboBox(typeof(LineType), cmbLine, RouteSystemService.CurrentSystem.Division == DivisionType.Subway ? 1 : 8, RouteSystemService.CurrentSystem.Division == DivisionType.Subway ? 7 : 25, new[] { 21 });
            // The upper bound is taken from the enum's largest value, so a new CyclesType member
            // widens both cycle boxes without changing this line.
            EnumDisplayHelper.BindEnumToComboBox(typeof(CyclesType), CmbCycle1, -1, Enum.GetValues(typeof(CyclesType)).Cast<int>().Max());
            EnumDisplayHelper.BindEnumToComboBox(typeof(CyclesType), cmbCycle2, -1, Enum.GetValues(typeof(CyclesType)).Cast<int>().Max());
        }

        private void LoadProgramData()
        {
            // Each SelectEnumValue matches a stored enum value to its item; the grid is then
            // refilled from Stations and the code and terminal labels are recomputed.
            EnumDisplayHelper.SelectEnumValue(cmbLine, typeof(LineType), currentProgram.Line);
            EnumDisplayHelper.SelectEnumValue(cmbDirection, typeof(DirectionType), currentProgram.Direction);
            EnumDisplayHelper.SelectEnumValue(cmbPrimaryBranch, typeof(BranchType), currentProgram.PrimaryBranchInterval);
            EnumDisplayHelper.SelectEnumValue(cmbSecondaryBranch, typeof(BranchType), currentProgram.SecondaryBranchInterval);
            txtComments.Text = currentProgram.Comments;
            EnumDisplayHelper.SelectEnumValue(CmbCycle1, typeof(CyclesType), currentProgram.FirstCycleInterval);
            EnumDisplayHelper.SelectEnumValue(cmbCycle2, typeof(CyclesType), currentProgram.SecondCycleInterval);
            dgvStations.Rows.Clear();
            // IndexOf returns the first equal entry, so a station that appears twice would show
            // the earlier index on both rows.
            foreach (var station in currentProgram.Stations)
            {
                dgvStations.Rows.Add(new object[]
                {
                    "≡", // DragZone column content
                    station.Station.Name,
                    station.Branch.Name,
                    currentProgram.Stations.IndexOf(station)
                });
            }
            UpdateProgramLabels();
        }
        private void UpdateProgramLabels()
        {
            // Terminal is read from the program as it stands, so the label reflects the last
            // Calculate run, not edits made since then.
            var termName = EnumDisplayHelper.GetEnumDescription(typeof(TerminalType), currentProgram.Terminal);
            // The terminal is the last station (Calculate), so the last station with the program's
            // Terminal gives the branch; with none, the branch is left blank.
            var termBranch = currentProgram.Stations.Where(x => x.Station.TerminalType == currentProgram.Terminal).LastOrDefault()?.Branch.Name;
            // A null display code becomes an empty string, so the text box never receives null.
            txtProgramCode.Text = ProgramMetadataService.GenerateDisplayCode(currentProgram) ?? "";
            lblTerminalStation.Text = $"Terminal Station: {termName} ({termBranch})";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Update program data from Editors
            currentProgram.Consist = RouteSystemService.CurrentSystem.ActiveConsist;
            // Each SelectedValue is unboxed straight to its enum, so every combo box needs a
            // selected item when Save is clicked.
            currentProgram.Line = (LineType)cmbLine.SelectedValue;
            currentProgram.Direction = (DirectionType)cmbDirection.SelectedValue;
            currentProgram.PrimaryBranchInterval = (BranchType)cmbPrimaryBranch.SelectedValue;
            currentProgram.SecondaryBranchInterval = (BranchType)cmbSecondaryBranch.SelectedValue;
            currentProgram.FirstCycleInterval = (CyclesType)CmbCycle1.SelectedValue;
            currentProgram.SecondCycleInterval = (CyclesType)cmbCycle2.SelectedValue;
            // The text box holds the display form of the code; ConvertDisplayCodeToProgramCode
            // turns the trimmed text back into the stored program code.
            currentProgram.ProgramCode = ProgramMetadataService.ConvertDisplayCodeToProgramCode(txtProgramCode.Text.Trim());
            currentProgram.Comments = txtComments.Text.Trim();
            // Stations are rebuilt from the grid rows, so the saved order is the grid order. Each
            // row is resolved by name: first the branch in BranchesList, then the station within
            // it; a name with no match leaves Station or Branch null.
            currentProgram.Stations.Clear();
            foreach (DataGridViewRow row in dgvStations.Rows)
            {
                if (!row.IsNewRow)
                {
                    var stationName = row.Cells["StationName"].Value?.ToString();
                    var branchName = row.Cells["BranchName"].Value?.ToString();
                    currentProgram.Stations.Add(new StationData
                    {
                        Station = ADivision.Branches.BranchesList.FirstOrDefault(b => b.Name == branchName)?.Stations.FirstOrDefault(s => s.Name == stationName),
                        Branch = ADivision.Branches.BranchesList.FirstOrDefault(b => b.Name == branchName)
                    });
                }
            }
            // Calculate runs first so the current program's metadata is set before
            // UpdateProgramCodes adjusts codes across all loaded programs.
            ProgramMetadataService.Calculate(currentProgram, LoadedPrograms, isNewProgram);
            ProgramMetadataService.UpdateProgramCodes(LoadedPrograms, currentProgram);
            // Each loaded program's file at its current Path is deleted and then written again, so
            // changes made by UpdateProgramCodes reach disk.
            foreach (var program in LoadedPrograms)
            {
                System.IO.File.Delete(program.Path);
                RouteSystemService.SaveProgramToFiles(program);
            }
            RouteSystemService.SaveProgramToFiles(currentProgram);
            SavedFilePath = currentProgram.Path;

            // Setting DialogResult to OK tells the caller that SavedFilePath is set.
            DialogResult = DialogResult.OK;
            Close();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing without saving leaves the combo box and text values unsaved, but station
            // changes already made to currentProgram.Stations remain on that object.
            Close();
        }
        /// <summary>
        /// Suggests the station after the program's last one. If the last station is at index 3 of
        /// a 10-station branch, index 4 is offered; at index 9, index 9 again; if the station is
        /// not found in the branch, index 0.
        /// </summary>
        private void btnAddStation_Click(object sender, EventArgs e)
        {
            Models.StationData initial = null;
            if (currentProgram.Stations.Count > 0)
            {
                // Default to the station that follows the last one already in the program
                var preceding = currentProgram.Stations.Last();
                // The branch is looked up by name so that IndexOf below searches the division's
                // own station list.
                var precedingBranch = ADivision.Branches.BranchesList?.FirstOrDefault(b => b.Name == preceding.Branch?.Name);
                if (precedingBranch?.Stations != null && precedingBranch.Stations.Count > 0)
                {
                    var preIndex = precedingBranch.Stations.IndexOf(preceding.Station);
                    Station nextStation = null;
                    if (preIndex >= 0)
                    {
                        if (preIndex + 1 < precedingBranch.Stations.Count)
                            nextStation = precedingBranch.Stations[preIndex + 1];
                        else
                            nextStation = precedingBranch.Stations[preIndex];
                    }
                    else
                    {
                        nextStation = precedingBranch.Stations[0];
                    }
                    if (nextStation != null)
                        initial = new Models.StationData { Branch = precedingBranch, Station = nextStation };
                }

                // initial stays null when the preceding branch is not found or has no stations, so
                // the dialog then opens without defaults.
                var addForm = new StationEditorForm(initial);
                if (addForm.ShowDialog() == DialogResult.OK && addForm.StationData != null)
                {
                    currentProgram.Stations.Add(addForm.StationData);
                    // The row is appended at the end, matching the Add to Stations, so grid and
                    // list indexes stay aligned.
                    dgvStations.Rows.Add(new object[]
                    {
                        "≡", // DragZone column content
                        addForm.StationData.Station?.Name,
                        addForm.StationData.Branch?.Name,
                        currentProgram.Stations.IndexOf(addForm.StationData)
                    });
                }
            }
            else
            {
                // No preceding station found — open dialog without defaults
                var addForm = new StationEditorForm(null);
                if (addForm.ShowDialog() == DialogResult.OK && addForm.StationData != null)
                {
                    currentProgram.Stations.Add(addForm.StationData);
                    dgvStations.Rows.Add(new object[]
                    {
                        "≡", // DragZone column content
                        addForm.StationData.Station?.Name,
                        addForm.StationData.Branch?.Name,
                        currentProgram.Stations.IndexOf(addForm.StationData)
                    });
                }
            }
        }

        private void btnRemoveStation_Click(object sender, EventArgs e)
        {
            // Rows are removed from the highest index down, so each removal leaves the indexes of
            // the rows still to be removed unchanged; with rows 1 and 3 selected, 3 goes first,
            // then 1.
            foreach (DataGridViewRow row in dgvStations.SelectedRows.Cast<DataGridViewRow>().OrderByDescending(r => r.Index))
            {
                if (!row.IsNewRow && row.Index < currentProgram.Stations.Count)
                {
                    currentProgram.Stations.RemoveAt(row.Index);
                    dgvStations.Rows.Remove(row);
                }
            }
            // Rebuilding the grid renumbers the Station Index column after the gaps left by
            // removal.
            RefreshStationGrid();
        }

        private void dgvStations_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header double-click gives RowIndex -1 and is ignored, as is any row beyond the
            // list.
            if (e.RowIndex < 0 || e.RowIndex >= currentProgram.Stations.Count)
                return;

            var existing = currentProgram.Stations[e.RowIndex];
            // Branch and station are found again by name in BranchesList, so the editor receives
            // the division's objects; a name with no match passes null.
            var existingBranch = ADivision.Branches.BranchesList?.FirstOrDefault(b => b.Name == existing.Branch.Name);
            var existingStation = existingBranch?.Stations?.FirstOrDefault(s => s.Name == existing.Station.Name);
            var editData = new Models.StationData
            {
                Branch = existingBranch,
                Station = existingStation
            };

            var editForm = new StationEditorForm(editData);
            if (editForm.ShowDialog() == DialogResult.OK && editForm.StationData != null)
            {
                // Only the edited entry and its row are replaced; the other rows keep their
                // values.
                currentProgram.Stations[e.RowIndex] = editForm.StationData;
                dgvStations.Rows[e.RowIndex].SetValues(new object[]
                {
                    "≡", // DragZone column content
                    editForm.StationData.Station?.Name,
                    editForm.StationData.Branch?.Name,
                    currentProgram.Stations.IndexOf(editForm.StationData)
                });
            }
        }

        private void btnAddBranch_Click(object sender, EventArgs e)
        {
            // The using block disposes the selector dialog once the branch has been read from it.
            using (var branchSelector = new BranchSelectorDialog())
            {
                if (branchSelector.ShowDialog() == DialogResult.OK)
                {
                    var selectedBranch = branchSelector.SelectedBranch;
                    if (selectedBranch == null)
                    {
                        MessageBox.Show("Please select a valid branch.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    var stationsInBranch = selectedBranch.Stations;
                    // The null-conditional count is not above zero when Stations is null or empty,
                    // which leads to the error message.
                    if (stationsInBranch?.Count > 0)
                    {
                        // Every station in the branch is appended in the branch's own order, after
                        // any stations already in the program.
                        foreach (var station in stationsInBranch)
                        {
                            var stationData = new Models.StationData
                            {
                                Branch = selectedBranch,
                                Station = station
                            };
                            currentProgram.Stations.Add(stationData);
                            dgvStations.Rows.Add(new object[]
                            {
                        "≡", // DragZone column content
                        station.Name,
                        stationData.Branch,
                        currentProgram.Stations.IndexOf(stationData)
                            });
                        }
                        MessageBox.Show($"Branch '{selectedBranch}' added successfully!", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show($"No stations found for branch: {selectedBranch}.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Set the program data shown in the editor
        /// </summary>
        public void SetProgramData(ProgramData programData)
        {
            // Marks the program as new, so Calculate on save receives true; LoadProgramData then
            // refreshes the controls and the grid.
            currentProgram = programData;
            isNewProgram = true;
            LoadProgramData();
        }

        private void dgvStations_MouseDown(object sender, MouseEventArgs e)
        {
            // MouseEventArgs gives client coordinates, so HitTest takes them directly.
            var hit = dgvStations.HitTest(e.X, e.Y);
            if (hit.ColumnIndex == dgvStations.Columns["DragZone"].Index && hit.RowIndex >= 0)
            {
                dragSourceIndex = hit.RowIndex;
                // The row passed as drag data is not read back; DragDrop moves the entry at
                // dragSourceIndex instead.
                dgvStations.DoDragDrop(dgvStations.Rows[dragSourceIndex], DragDropEffects.Move);
            }
        }

        private void dgvStations_DragOver(object sender, DragEventArgs e)
        {
            // Move is accepted anywhere over the grid; DragDrop decides whether a drop does
            // anything.
            e.Effect = DragDropEffects.Move;
        }

        private void dgvStations_DragDrop(object sender, DragEventArgs e)
        {
            // DragEventArgs gives screen coordinates, so they are converted to client coordinates
            // before HitTest. A drop below the last row gives -1 and does nothing. Dragging row 0
            // onto row 2 removes it, so rows 1 and 2 become 0 and 1, and inserts it at 2.
            var client = dgvStations.PointToClient(new System.Drawing.Point(e.X, e.Y));
            int target = dgvStations.HitTest(client.X, client.Y).RowIndex;
            if (target >= 0 && dragSourceIndex >= 0 && dragSourceIndex != target)
            {
                var item = currentProgram.Stations[dragSourceIndex];
                currentProgram.Stations.RemoveAt(dragSourceIndex);
                currentProgram.Stations.Insert(target, item);
                RefreshStationGrid();
                // The index is reset only after a move; otherwise it keeps its value until the
                // next press in the drag column overwrites it.
                dragSourceIndex = -1;
            }
        }
        /// <summary>
        /// -1 means no drag is in progress.
        /// </summary>
        private int dragSourceIndex = -1;

        /// <summary>
        /// Clears and rebuilds every row so the Station Index column matches list positions; each
        /// entry needs both Station and Branch set, since their names are read without null checks.
        /// </summary>
        private void RefreshStationGrid()
        {
            dgvStations.Rows.Clear();
            foreach (var station in currentProgram.Stations)
            {
                dgvStations.Rows.Add(new object[] // New row added here
                {
                    "≡", // DragZone column content
                    station.Station.Name,
                    station.Branch.Name,
                    currentProgram.Stations.IndexOf(station)
                });
            }
            dgvStations.Refresh(); // Refresh the grid to update UI
        }
    }
}
