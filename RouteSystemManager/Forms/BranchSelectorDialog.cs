/*
 * Modal picker over ADivision.Branches.BranchesList. The buttons only set DialogResult, and an OK
 * with nothing picked still leaves SelectedBranch null.
 */
using System.Windows.Forms;
using NYCTSystemDatabase.Models;

namespace RouteSystemManager.Forms
{
    /// <summary>
    /// Chooses one of the A Division's branches. SelectedBranch is null when none was chosen.
    /// </summary>
    public class BranchSelectorDialog : Form
    {
        private Label lblBranch;
        private ComboBox cmbBranch;
        private Button btnOK;
        private Button btnCancel;

        public Branch SelectedBranch => cmbBranch.SelectedItem as Branch;

        public BranchSelectorDialog()
        {
            InitializeComponent();
            // Items are the shared Branch objects themselves, shown by their names through
            // Branch.ToString.
            cmbBranch.Items.AddRange(NYCTSystemDatabase.ADivision.Branches.BranchesList.ToArray());
        }

        private void InitializeComponent()
        {
            this.lblBranch = new Label();
            this.cmbBranch = new ComboBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            // 
            // lblBranch
            // 
            this.lblBranch.Text = "Branch Name:";
            this.lblBranch.SetBounds(20, 15, 120, 20);
            // 
            // cmbBranch
            // 
            this.cmbBranch.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbBranch.SetBounds(140, 15, 140, 21);
            // 
            // btnOK
            // 
            this.btnOK.Text = "Add Branch";
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.SetBounds(50, 60, 100, 30);
            // 
            // btnCancel
            // 
            this.btnCancel.Text = "Cancel";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.SetBounds(160, 60, 100, 30);
            // 
            // BranchSelectorDialog
            // 
            this.ClientSize = new System.Drawing.Size(320, 110);
            this.Controls.Add(this.lblBranch);
            this.Controls.Add(this.cmbBranch);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Select Branch";
        }
    }
}
