/*
 * Shows the train and division of the consist system registered in ConsistSystemService and lets
 * the user pick one of its division's yard groups. The button stores the pick in the system's
 * existing active set and closes the form. ActiveSet must be assigned before the form is built, as
 * AssignType does.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ConsistSystemManager.Services;
using NYCTSystemDatabase.Helpers;
using NYCTSystemDatabase.Models;

namespace ConsistSystemManager
{
    /// <summary>
    /// Shows the train and its active consist set, and makes another yard group of its division the
    /// active set.
    /// </summary>
    public class ConsistSystemForm : Form
    {
        private Label lblTrain;
        private Label lblConsist;
        private ComboBox cmbConsist;
        private Button btnSetActive;

        public ConsistSystemForm()
        {
            InitializeComponent();

            var system = ConsistSystemService.CurrentSystem;
            lblTrain.Text = $"Train: {system.Name} ({EnumDisplayHelper.GetEnumDescription(typeof(DivisionType), system.Division)})";
            // Binding by a First-to-Last value range works because each division's groups are
            // contiguous in ConsistType: 0-5 for the A Division, then 6-12.
            EnumDisplayHelper.BindEnumToComboBox(typeof(ConsistType), cmbConsist, (int)system.YardGroups.First(), (int)system.YardGroups.Last());
            EnumDisplayHelper.SelectEnumValue(cmbConsist, typeof(ConsistType), system.ActiveSet.Consist);
        }

        private void btnSetActive_Click(object sender, EventArgs e)
        {
            ConsistSystemService.CurrentSystem.ActiveSet.Consist = (ConsistType)cmbConsist.SelectedValue;
            Close();
        }

        private void InitializeComponent()
        {
            this.lblTrain = new Label();
            this.lblConsist = new Label();
            this.cmbConsist = new ComboBox();
            this.btnSetActive = new Button();
            // 
            // lblTrain
            // 
            this.lblTrain.SetBounds(20, 15, 280, 20);
            // 
            // lblConsist
            // 
            this.lblConsist.Text = "Active Consist Set:";
            this.lblConsist.SetBounds(20, 50, 110, 20);
            // 
            // cmbConsist
            // 
            this.cmbConsist.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbConsist.SetBounds(140, 50, 160, 21);
            // 
            // btnSetActive
            // 
            this.btnSetActive.Text = "Set Active Set";
            this.btnSetActive.SetBounds(100, 95, 120, 30);
            this.btnSetActive.Click += new EventHandler(this.btnSetActive_Click);
            // 
            // ConsistSystemForm
            // 
            this.ClientSize = new System.Drawing.Size(320, 145);
            this.Controls.Add(this.lblTrain);
            this.Controls.Add(this.lblConsist);
            this.Controls.Add(this.cmbConsist);
            this.Controls.Add(this.btnSetActive);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Consist System";
        }
    }
}
