/*
 * Lets the user pick a branch and then one of that branch's stations, and hands the choice back
 * through the StationData property with an OK dialog result. The constructor builds the controls,
 * wires the buttons, fills the branch list from the shared BranchesList and attaches the
 * branch-change handler, then preselects any station passed in. Choosing a branch refills the
 * station list. On accept, both values are looked up again in BranchesList by name rather than
 * taken straight from the combos.
 */
using NYCTSystemDatabase.Models;
using RouteSystemManager.Models;
using System;
using System.Windows.Forms;

namespace RouteSystemManager.Forms
{
    public class StationEditorForm : Form
    {
        /// <summary>
        /// Assigned only by a successful accept; Cancel leaves it untouched, so it stays null when
        /// the dialog is cancelled.
        /// </summary>
        public StationData StationData { get; private set; }

        private System.ComponentModel.IContainer components = null;

        private ComboBox cmbBranchName;
        private ComboBox cmbStationName;
        private Button btnOK;
        private Button btnCancel;
        private Label lblStationName;
        private Label lblBranchName;

        public StationEditorForm(StationData existingStation = null)
        {
            // Initialize controls
            InitializeComponent();

            // Wire up event handlers
            btnOK.Click += btnOK_Click;
            btnCancel.Click += btnCancel_Click;

            // Initialize dropdown lists
            InitializeDropdowns();

            // Pre-fill fields if editing existing station
            InitializeFields(existingStation);
        }

        private void InitializeDropdowns()
        {
            cmbBranchName.Items.Clear();
            cmbBranchName.Items.AddRange(NYCTSystemDatabase.ADivision.Branches.BranchesList.ToArray());

            // Attached after the items are loaded and before InitializeFields runs, so
            // preselecting a branch there fires this handler and fills the station list.
            cmbBranchName.SelectedIndexChanged += cmbBranchName_SelectedIndexChanged;
        }

        private void cmbBranchName_SelectedIndexChanged(object sender, EventArgs e)
        {
            var selectedItem = cmbBranchName.SelectedItem;

            cmbStationName.Items.Clear();

            if (selectedItem != null) 
            { 
                // The list is rebuilt on every branch change, and the first station is selected so
                // a branch with stations never leaves the station combo empty.
                cmbStationName.Items.AddRange(((Branch)selectedItem).Stations.ToArray());
                
                if (cmbStationName.Items.Count > 0)
                {
                    cmbStationName.SelectedIndex = 0;
                }
            }

        }

        /// <summary>
        /// The branch must be set first: its change handler loads that branch's stations, which the
        /// station assignment then selects from. A null station sets both selections to null.
        /// </summary>
        private void InitializeFields(StationData station)
        {
            cmbBranchName.SelectedItem = station?.Branch;
            cmbStationName.SelectedItem = station?.Station;
        }

        /// <summary>
        /// Both combos need a selection; without one the dialog stays open. The station is taken
        /// from the selected branch, matched by name.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (cmbBranchName.SelectedItem == null || cmbStationName.SelectedItem == null)
            {
                MessageBox.Show("Please select a branch and a station.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Save data to StationData object
            StationData = new StationData
            {
                Station = NYCTSystemDatabase.ADivision.Branches.BranchesList.Find(branch => 
                    branch.Name == ((Branch)cmbBranchName.SelectedItem).Name
                    ).Stations.Find(station => 
                        station.Name == ((Station)cmbStationName.SelectedItem).Name
                    ),
                Branch = NYCTSystemDatabase.ADivision.Branches.BranchesList.Find(branch =>
                    branch.Name == ((Branch)cmbBranchName.SelectedItem).Name
                )
            };

            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Close without saving
            DialogResult = DialogResult.Cancel;
            // StationData is not assigned on this path.
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls are placed at fixed pixel bounds. DropDownList style allows no typed text, so
        /// both selections always come from the loaded items.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmbStationName = new System.Windows.Forms.ComboBox();
            this.cmbBranchName = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblStationName = new System.Windows.Forms.Label();
            this.lblBranchName = new System.Windows.Forms.Label();
            // 
            // lblBranchName
            // 
            this.lblBranchName.Text = "Branch Name:";
            this.lblBranchName.SetBounds(20, 15, 120, 20);

            // 
            // lblStationName
            // 
            this.lblStationName.Text = "Station Name:";
            this.lblStationName.SetBounds(20, 55, 120, 20);

            // 
            // cmbBranchName
            // 
            this.cmbBranchName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBranchName.SetBounds(140, 15, 140, 21);
            // 
            // cmbStationName
            // 
            this.cmbStationName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStationName.SetBounds(140, 55, 140, 21);
            // 
            // btnOK
            // 
            this.btnOK.Text = "Accept Selection";
            this.btnOK.SetBounds(50, 140, 100, 30);
            // 
            // btnCancel
            // 
            this.btnCancel.Text = "Cancel";
            this.btnCancel.SetBounds(160, 140, 100, 30);
            
            // 
            // StationEditorForm
            // 
            this.ClientSize = new System.Drawing.Size(320, 190);
            this.Controls.Add(lblBranchName);
            this.Controls.Add(lblStationName);
            this.Controls.Add(cmbBranchName);
            this.Controls.Add(cmbStationName);
            this.Controls.Add(btnOK);
            this.Controls.Add(btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Station Editor";
        }
    }
}
