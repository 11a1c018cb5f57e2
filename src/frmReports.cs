/*
 * Lists reports in a single-selection detail view and hands the chosen report to the main form.
 * Clicking a row twice or choosing View Report passes the Report stored in that row's Tag to
 * ViewReportDetails on frmMain.FORM_MAIN, and New Report calls its NewReport. Each time the
 * context menu opens, View Report is enabled only when exactly one row is selected.
 */
namespace VitalSignManager {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    public class frmReports : System.Windows.Forms.Form {
        public ListView lvReports;
        private ColumnHeader cDesc;
        private ColumnHeader cDate;
        private ContextMenuStrip cMenu;
        private System.ComponentModel.IContainer components = null;
        private ToolStripMenuItem viewReportToolStripMenuItem;
        private ToolStripMenuItem newReportToolStripMenuItem;

        #region constructors

        public frmReports() {
            this.InitializeComponent();

            //bind our local event handlers to the events of interest.
            this.cMenu.Opening += new CancelEventHandler(this.cMenu_Opening);
            this.lvReports.ItemActivate += new EventHandler(this.lvReports_ItemActivate);
        }
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion constructors.

        #region local event handlers.

        private void cMenu_Opening(object sender, CancelEventArgs e) {
            //check to see if we can enable the viewReportToolStripMenuItem.
            this.viewReportToolStripMenuItem.Enabled = (this.lvReports.SelectedItems.Count == 1);
        }
        private void lvReports_ItemActivate(object sender, EventArgs e) {
            //first thing we have to do is retrieve the Report object associated with the selected item.
            ListViewItem item = this.lvReports.SelectedItems[0];
            // The Report object rides in the item's Tag, so it is cast back before it goes to the
            // main form.
            frmMain.FORM_MAIN.ViewReportDetails((Report)item.Tag);
        }
        private void viewReportToolStripMenuItem_Click(object sender, EventArgs e) {
            //check to see that only one item has been selected.
            if (this.lvReports.SelectedItems.Count == 1) {
                // The count check keeps the index safe if the click arrives with nothing selected.
                frmMain.FORM_MAIN.ViewReportDetails((Report)this.lvReports.SelectedItems[0].Tag);
            }
        }
        private void addReportToolStripMenuItem_Click(object sender, EventArgs e) {
            frmMain.FORM_MAIN.NewReport();
        }

        #endregion local event handlers.

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates the list, its Date and Description columns and the context menu; the constructor
        /// must call it before binding handlers, because those handlers attach to the controls made
        /// here.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.lvReports = new System.Windows.Forms.ListView();
            this.cDate = new System.Windows.Forms.ColumnHeader();
            this.cDesc = new System.Windows.Forms.ColumnHeader();
            this.cMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.newReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvReports
            // 
            this.lvReports.Activation = System.Windows.Forms.ItemActivation.TwoClick;
            this.lvReports.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.cDate,
            this.cDesc});
            this.lvReports.ContextMenuStrip = this.cMenu;
            this.lvReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvReports.FullRowSelect = true;
            this.lvReports.Location = new System.Drawing.Point(0, 0);
            this.lvReports.MultiSelect = false;
            this.lvReports.Name = "lvReports";
            this.lvReports.Size = new System.Drawing.Size(217, 474);
            this.lvReports.TabIndex = 0;
            this.lvReports.UseCompatibleStateImageBehavior = false;
            this.lvReports.View = System.Windows.Forms.View.Details;
            // 
            // cDate
            // 
            this.cDate.Text = "Date";
            // 
            // cDesc
            // 
            this.cDesc.Text = "Description";
            this.cDesc.Width = 127;
            // 
            // cMenu
            // 
            this.cMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newReportToolStripMenuItem,
            this.viewReportToolStripMenuItem});
            this.cMenu.Name = "cMenu";
            this.cMenu.Size = new System.Drawing.Size(155, 70);
            // 
            // newReportToolStripMenuItem
            // 
            this.newReportToolStripMenuItem.Image = global::VitalSignManager.Properties.Resources.new_report;
            this.newReportToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.newReportToolStripMenuItem.Name = "newReportToolStripMenuItem";
            this.newReportToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.newReportToolStripMenuItem.Text = "New Report...";
            this.newReportToolStripMenuItem.Click += new System.EventHandler(this.addReportToolStripMenuItem_Click);
            // 
            // viewReportToolStripMenuItem
            // 
            this.viewReportToolStripMenuItem.Name = "viewReportToolStripMenuItem";
            this.viewReportToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.viewReportToolStripMenuItem.Text = "View Report";
            this.viewReportToolStripMenuItem.Click += new System.EventHandler(this.viewReportToolStripMenuItem_Click);
            // 
            // frmReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(217, 474);
            this.ControlBox = false;
            this.Controls.Add(this.lvReports);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReports";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Vital Sign Reports";
            this.cMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion Windows Form Designer generated code.

    }
}
