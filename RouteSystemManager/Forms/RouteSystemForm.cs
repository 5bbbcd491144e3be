/*
 * Works on RouteSystemService.CurrentSystem and its active consist. LoadPrograms reads that
 * consist's programs into loadedPrograms and fills the list with one display code each, in the
 * same order, so a list index is also an index into loadedPrograms. The New, Edit and Copy buttons
 * open ProgramEditorForm modally with loadedPrograms and reload the list after it closes. Assemble
 * hands the in-memory list to the system, and the last button writes station objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NYCTSystemDatabase.Helpers;
using NYCTSystemDatabase.Models;
using RouteSystemManager.Models;
using RouteSystemManager.Services;

namespace RouteSystemManager.Forms
{
    /// <summary>
    /// The route system of the active consist: its saved programs, listed by display code, and
    /// the files made from them.
    /// </summary>
    public class RouteSystemForm : Form
    {
        /// <summary>
        /// Kept parallel to lstPrograms.Items: any change to one has to be made to the other, as
        /// LoadPrograms does.
        /// </summary>
        private List<ProgramData> loadedPrograms;

        private Label lblSystem;
        private ListBox lstPrograms;
        private Button btnNewProgram;
        private Button btnEditProgram;
        private Button btnCopyProgram;
        private Button btnAssemble;
        private Button btnGenerateStations;

        public RouteSystemForm()
        {
            InitializeComponent();
            var system = RouteSystemService.CurrentSystem;
            lblSystem.Text = $"Train: {system.Name}    Consist: {EnumDisplayHelper.GetEnumDescription(typeof(ConsistType), system.ActiveConsist)}";
            LoadPrograms();
        }

        private void LoadPrograms()
        {
            // The consist is read again on every load, so a changed active consist shows at the
            // next reload, while lblSystem keeps the text set in the constructor.
            loadedPrograms = RouteSystemService.LoadPrograms(RouteSystemService.CurrentSystem.ActiveConsist);
            lstPrograms.Items.Clear();
            lstPrograms.Items.AddRange(loadedPrograms.Select(ProgramMetadataService.GenerateDisplayCode).ToArray());
        }

        private ProgramData SelectedProgram()
        {
            // SelectedIndex is -1 when nothing is selected; the warning is shown here, so callers
            // only need to check for null.
            if (lstPrograms.SelectedIndex < 0)
            {
                MessageBox.Show("Please select a program first.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            return loadedPrograms[lstPrograms.SelectedIndex];
        }

        /// <summary>
        /// The list is read again from the files once the editor closes: a Save that is refused
        /// has already changed the program in memory.
        /// </summary>
        private void btnNewProgram_Click(object sender, EventArgs e)
        {
            new ProgramEditorForm(loadedPrograms).ShowDialog();
            LoadPrograms();
        }

        private void btnEditProgram_Click(object sender, EventArgs e)
        {
            var selected = SelectedProgram();
            if (selected == null)
                return;

            new ProgramEditorForm(selected, loadedPrograms).ShowDialog();
            LoadPrograms();
        }

        private void btnCopyProgram_Click(object sender, EventArgs e)
        {
            var selected = SelectedProgram();
            if (selected == null)
                return;

            // The copy is read from the selected program's file and has no file of its own yet.
            var copy = RouteSystemService.LoadProgram(selected.Path);
            copy.Path = null;
            var editor = new ProgramEditorForm(loadedPrograms);
            editor.SetProgramData(copy);
            editor.ShowDialog();
            LoadPrograms();
        }

        private void btnAssemble_Click(object sender, EventArgs e)
        {
            // The count in the message is loadedPrograms.Count, taken from the list and not from
            // anything AssemblePrograms returns.
            RouteSystemService.CurrentSystem.AssemblePrograms(loadedPrograms);
            MessageBox.Show($"Assembly.animated lists {loadedPrograms.Count} programs.", "Assemble", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnGenerateStations_Click(object sender, EventArgs e)
        {
            // Runs without regard to the selection or the loaded programs.
            RouteSystemService.GenerateStationObjects();
            MessageBox.Show("Station objects written.", "Generate Station Objects", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void InitializeComponent()
        {
            this.lblSystem = new Label();
            this.lstPrograms = new ListBox();
            this.btnNewProgram = new Button();
            this.btnEditProgram = new Button();
            this.btnCopyProgram = new Button();
            this.btnAssemble = new Button();
            this.btnGenerateStations = new Button();
            // 
            // lblSystem
            // 
            this.lblSystem.SetBounds(20, 15, 400, 20);
            // 
            // lstPrograms
            // 
            this.lstPrograms.SetBounds(20, 45, 200, 260);
            // 
            // btnNewProgram
            // 
            this.btnNewProgram.Text = "New Program";
            this.btnNewProgram.SetBounds(240, 45, 180, 30);
            this.btnNewProgram.Click += new EventHandler(this.btnNewProgram_Click);
            // 
            // btnEditProgram
            // 
            this.btnEditProgram.Text = "Edit Program";
            this.btnEditProgram.SetBounds(240, 85, 180, 30);
            this.btnEditProgram.Click += new EventHandler(this.btnEditProgram_Click);
            // 
            // btnCopyProgram
            // 
            this.btnCopyProgram.Text = "Copy Program";
            this.btnCopyProgram.SetBounds(240, 125, 180, 30);
            this.btnCopyProgram.Click += new EventHandler(this.btnCopyProgram_Click);
            // 
            // btnAssemble
            // 
            this.btnAssemble.Text = "Assemble";
            this.btnAssemble.SetBounds(240, 195, 180, 30);
            this.btnAssemble.Click += new EventHandler(this.btnAssemble_Click);
            // 
            // btnGenerateStations
            // 
            this.btnGenerateStations.Text = "Generate Station Objects";
            this.btnGenerateStations.SetBounds(240, 235, 180, 30);
            this.btnGenerateStations.Click += new EventHandler(this.btnGenerateStations_Click);
            // 
            // RouteSystemForm
            // 
            this.ClientSize = new System.Drawing.Size(440, 325);
            this.Controls.Add(this.lblSystem);
            this.Controls.Add(this.lstPrograms);
            this.Controls.Add(this.btnNewProgram);
            this.Controls.Add(this.btnEditProgram);
            this.Controls.Add(this.btnCopyProgram);
            this.Controls.Add(this.btnAssemble);
            this.Controls.Add(this.btnGenerateStations);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Route System";
        }
    }
}
