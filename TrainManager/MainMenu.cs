/*
 * Builds the fixed-size main window and turns its two enabled buttons into calls on the static
 * consist and route services. The consist button only starts the consist system. The route button
 * first hands the route service the consist of the consist service's active set, then starts the
 * route system, so the route side gets whatever set the consist side holds at click time.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ConsistSystemManager.Services;
using RouteSystemManager.Services;

namespace TrainManager
{
    /// <summary>
    /// Main menu. Only the consist and route buttons get click handlers; every other entry is
    /// created disabled.
    /// </summary>
    public class MainMenu : Form
    {
        private Button bootRouteSystemButton;
        private Label titleLabel;
        private Label subtextLabel;
        private Button consistManagementButton;
        private Button maintenanceManagementButton;
        private Button globallocalizationButton;
        private Button operatorManagementButton;
        private Button performanceMonitoringButton;
        private Button scheduleManagementButton;
        private System.ComponentModel.IContainer components = null;

        public MainMenu()
        {
            // Must run before the handler is attached below, since bootRouteSystemButton is null
            // until InitializeComponent creates it.
            InitializeComponent();
            // The route handler is attached here rather than in InitializeComponent, so
            // regenerating the designer code does not drop it.
            bootRouteSystemButton.Click += new EventHandler(BootRouteSystemManager);
        }

        private void BootRouteSystemManager(object sender, EventArgs e)
        {
            // Reads the consist service's active set, which ConsistSystemService.AssignType gives
            // every train at startup.
            RouteSystemService.AssignConsist(ConsistSystemService.CurrentSystem.ActiveSet.Consist);
            RouteSystemService.InitializeSystem();
        }

        private void consistManagementButton_Click(object sender, EventArgs e)
        {
            ConsistSystemService.InitializeSystem();
        }

        private void subtextLabel_Click(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // components stays null unless designer code creates it, so this check keeps Dispose
            // from throwing a NullReferenceException.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.bootRouteSystemButton = new Button();
            this.titleLabel = new Label();
            this.subtextLabel = new Label();
            this.consistManagementButton = new Button();
            this.maintenanceManagementButton = new Button();
            this.globallocalizationButton = new Button();
            this.operatorManagementButton = new Button();
            this.performanceMonitoringButton = new Button();
            this.scheduleManagementButton = new Button();
            this.SuspendLayout();
            // 
            // bootRouteSystemButton
            // 
            this.bootRouteSystemButton.FlatAppearance.BorderColor = Color.Lime;
            this.bootRouteSystemButton.Font = new Font("Arial Narrow", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.bootRouteSystemButton.ForeColor = SystemColors.MenuHighlight;
            this.bootRouteSystemButton.Location = new Point(255, 131);
            this.bootRouteSystemButton.Name = "bootRouteSystemButton";
            this.bootRouteSystemButton.Size = new Size(204, 89);
            this.bootRouteSystemButton.TabIndex = 0;
            this.bootRouteSystemButton.Text = "Access Route System";
            this.bootRouteSystemButton.UseVisualStyleBackColor = true;
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Font = new Font("Segoe UI", 24F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.titleLabel.Location = new Point(154, 20);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new Size(436, 45);
            this.titleLabel.TabIndex = 3;
            this.titleLabel.Text = "Train Manager for openBVE";
            this.titleLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // subtextLabel
            // 
            this.subtextLabel.AutoSize = true;
            this.subtextLabel.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.subtextLabel.Location = new Point(251, 79);
            this.subtextLabel.Name = "subtextLabel";
            this.subtextLabel.Size = new Size(228, 21);
            this.subtextLabel.TabIndex = 4;
            this.subtextLabel.Text = "by J. Sample - Release v1.0.0";
            this.subtextLabel.TextAlign = ContentAlignment.MiddleCenter;
            this.subtextLabel.Click += new EventHandler(this.subtextLabel_Click);
            // 
            // consistManagementButton
            // 
            this.consistManagementButton.FlatAppearance.BorderColor = Color.Blue;
            this.consistManagementButton.Font = new Font("Arial Narrow", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.consistManagementButton.ForeColor = Color.DarkCyan;
            this.consistManagementButton.Location = new Point(30, 131);
            this.consistManagementButton.Name = "consistManagementButton";
            this.consistManagementButton.Size = new Size(204, 89);
            this.consistManagementButton.TabIndex = 5;
            this.consistManagementButton.Text = "Access Consist System";
            this.consistManagementButton.UseVisualStyleBackColor = true;
            this.consistManagementButton.Click += new EventHandler(this.consistManagementButton_Click);
            // 
            // maintenanceManagementButton
            // 
            this.maintenanceManagementButton.Enabled = false;
            this.maintenanceManagementButton.Location = new Point(283, 266);
            this.maintenanceManagementButton.Name = "maintenanceManagementButton";
            this.maintenanceManagementButton.Size = new Size(148, 21);
            this.maintenanceManagementButton.TabIndex = 6;
            this.maintenanceManagementButton.Text = "Enable Maintenance Mode";
            this.maintenanceManagementButton.UseVisualStyleBackColor = true;
            // 
            // globallocalizationButton
            // 
            this.globallocalizationButton.Enabled = false;
            this.globallocalizationButton.Location = new Point(480, 236);
            this.globallocalizationButton.Name = "globallocalizationButton";
            this.globallocalizationButton.Size = new Size(204, 24);
            this.globallocalizationButton.TabIndex = 8;
            this.globallocalizationButton.Text = "Access Global Localization System";
            this.globallocalizationButton.UseVisualStyleBackColor = true;
            // 
            // operatorManagementButton
            // 
            this.operatorManagementButton.Enabled = false;
            this.operatorManagementButton.Location = new Point(30, 236);
            this.operatorManagementButton.Name = "operatorManagementButton";
            this.operatorManagementButton.Size = new Size(204, 24);
            this.operatorManagementButton.TabIndex = 9;
            this.operatorManagementButton.Text = "Operator's Dashboard";
            this.operatorManagementButton.UseVisualStyleBackColor = true;
            // 
            // performanceMonitoringButton
            // 
            this.performanceMonitoringButton.Enabled = false;
            this.performanceMonitoringButton.Location = new Point(255, 236);
            this.performanceMonitoringButton.Name = "performanceMonitoringButton";
            this.performanceMonitoringButton.Size = new Size(204, 24);
            this.performanceMonitoringButton.TabIndex = 10;
            this.performanceMonitoringButton.Text = "Access Runtime Monitoring";
            this.performanceMonitoringButton.UseVisualStyleBackColor = true;
            // 
            // scheduleManagementButton
            // 
            this.scheduleManagementButton.Enabled = false;
            this.scheduleManagementButton.FlatAppearance.BorderColor = Color.FromArgb(255, 192, 192);
            this.scheduleManagementButton.Font = new Font("Arial Narrow", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.scheduleManagementButton.ForeColor = Color.Violet;
            this.scheduleManagementButton.Location = new Point(480, 131);
            this.scheduleManagementButton.Name = "scheduleManagementButton";
            this.scheduleManagementButton.Size = new Size(204, 89);
            this.scheduleManagementButton.TabIndex = 7;
            this.scheduleManagementButton.Text = "Access Scheduling System";
            this.scheduleManagementButton.UseVisualStyleBackColor = true;
            // 
            // MainMenu
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(717, 298);
            this.Controls.Add(this.performanceMonitoringButton);
            this.Controls.Add(this.operatorManagementButton);
            this.Controls.Add(this.globallocalizationButton);
            this.Controls.Add(this.scheduleManagementButton);
            this.Controls.Add(this.maintenanceManagementButton);
            this.Controls.Add(this.consistManagementButton);
            this.Controls.Add(this.subtextLabel);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.bootRouteSystemButton);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainMenu";
            this.Text = "Main Menu";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
