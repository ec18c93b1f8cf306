namespace ReimbursementTracker
{
    partial class ReimbursementTrackerMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle alternatingRowStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle costCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReimbursementTrackerMain));
            this.uxMenu = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uxNew = new System.Windows.Forms.ToolStripMenuItem();
            this.uxOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.uxSave = new System.Windows.Forms.ToolStripMenuItem();
            this.uxSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.uxPageSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.uxPrintPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.uxPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.uxPrintToReceipt = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.uxExit = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uxUndo = new System.Windows.Forms.ToolStripMenuItem();
            this.uxRedo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.uxOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.uxReceiptSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.uxAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.uxTotal = new System.Windows.Forms.Label();
            this.uxIconStrip = new System.Windows.Forms.ToolStrip();
            this.uxNewButton = new System.Windows.Forms.ToolStripButton();
            this.uxOpenButton = new System.Windows.Forms.ToolStripButton();
            this.uxSaveButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.uxPrintPreviewButton = new System.Windows.Forms.ToolStripButton();
            this.uxPrintButton = new System.Windows.Forms.ToolStripButton();
            this.uxPrintToReceiptButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.uxUndoButton = new System.Windows.Forms.ToolStripButton();
            this.uxRedoButton = new System.Windows.Forms.ToolStripButton();
            this.uxToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.uxReimbursementsGrid = new System.Windows.Forms.DataGridView();
            this.uxDateColumn = new CalendarColumn();
            this.uxDescColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uxStoreColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uxCostColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reimbursementBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.uxMenu.SuspendLayout();
            this.uxIconStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uxReimbursementsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reimbursementBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // uxMenu
            // 
            this.uxMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem});
            this.uxMenu.Location = new System.Drawing.Point(0, 0);
            this.uxMenu.Name = "uxMenu";
            this.uxMenu.Size = new System.Drawing.Size(578, 24);
            this.uxMenu.TabIndex = 0;
            this.uxMenu.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uxNew,
            this.uxOpen,
            this.toolStripSeparator5,
            this.uxSave,
            this.uxSaveAs,
            this.toolStripSeparator6,
            this.uxPageSetup,
            this.uxPrintPreview,
            this.uxPrint,
            this.uxPrintToReceipt,
            this.toolStripSeparator7,
            this.uxExit});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // uxNew
            // 
            this.uxNew.Name = "uxNew";
            this.uxNew.Size = new System.Drawing.Size(164, 22);
            this.uxNew.Text = "&New";
            this.uxNew.Click += new System.EventHandler(this.uxNew_Click);
            // 
            // uxOpen
            // 
            this.uxOpen.Name = "uxOpen";
            this.uxOpen.Size = new System.Drawing.Size(164, 22);
            this.uxOpen.Text = "&Open...";
            this.uxOpen.Click += new System.EventHandler(this.uxOpen_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(161, 6);
            // 
            // uxSave
            // 
            this.uxSave.Name = "uxSave";
            this.uxSave.Size = new System.Drawing.Size(164, 22);
            this.uxSave.Text = "&Save";
            this.uxSave.Click += new System.EventHandler(this.uxSave_Click);
            // 
            // uxSaveAs
            // 
            this.uxSaveAs.Name = "uxSaveAs";
            this.uxSaveAs.Size = new System.Drawing.Size(164, 22);
            this.uxSaveAs.Text = "Save &As...";
            this.uxSaveAs.Click += new System.EventHandler(this.uxSaveAs_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(161, 6);
            // 
            // uxPageSetup
            // 
            this.uxPageSetup.Name = "uxPageSetup";
            this.uxPageSetup.Size = new System.Drawing.Size(164, 22);
            this.uxPageSetup.Text = "Page Set&up...";
            this.uxPageSetup.Click += new System.EventHandler(this.uxPageSetup_Click);
            // 
            // uxPrintPreview
            // 
            this.uxPrintPreview.Name = "uxPrintPreview";
            this.uxPrintPreview.Size = new System.Drawing.Size(164, 22);
            this.uxPrintPreview.Text = "Print Pre&view...";
            this.uxPrintPreview.Click += new System.EventHandler(this.uxPrintPreview_Click);
            // 
            // uxPrint
            // 
            this.uxPrint.Name = "uxPrint";
            this.uxPrint.Size = new System.Drawing.Size(164, 22);
            this.uxPrint.Text = "&Print...";
            this.uxPrint.Click += new System.EventHandler(this.uxPrint_Click);
            // 
            // uxPrintToReceipt
            // 
            this.uxPrintToReceipt.Name = "uxPrintToReceipt";
            this.uxPrintToReceipt.Size = new System.Drawing.Size(164, 22);
            this.uxPrintToReceipt.Text = "Print to &Receipt...";
            this.uxPrintToReceipt.Click += new System.EventHandler(this.uxPrintToReceipt_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(161, 6);
            // 
            // uxExit
            // 
            this.uxExit.Name = "uxExit";
            this.uxExit.Size = new System.Drawing.Size(164, 22);
            this.uxExit.Text = "E&xit";
            this.uxExit.Click += new System.EventHandler(this.uxExit_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uxUndo,
            this.uxRedo,
            this.toolStripSeparator1,
            this.uxOptions,
            this.uxReceiptSetup,
            this.toolStripSeparator4,
            this.uxAbout});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.editToolStripMenuItem.Text = "&Edit";
            // 
            // uxUndo
            // 
            this.uxUndo.Enabled = false;
            this.uxUndo.Name = "uxUndo";
            this.uxUndo.Size = new System.Drawing.Size(155, 22);
            this.uxUndo.Text = "&Undo";
            // 
            // uxRedo
            // 
            this.uxRedo.Enabled = false;
            this.uxRedo.Name = "uxRedo";
            this.uxRedo.Size = new System.Drawing.Size(155, 22);
            this.uxRedo.Text = "&Redo";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(152, 6);
            // 
            // uxOptions
            // 
            this.uxOptions.Enabled = false;
            this.uxOptions.Name = "uxOptions";
            this.uxOptions.Size = new System.Drawing.Size(155, 22);
            this.uxOptions.Text = "&Options...";
            // 
            // uxReceiptSetup
            // 
            this.uxReceiptSetup.Name = "uxReceiptSetup";
            this.uxReceiptSetup.Size = new System.Drawing.Size(155, 22);
            this.uxReceiptSetup.Text = "Receipt &Setup...";
            this.uxReceiptSetup.Click += new System.EventHandler(this.uxReceiptSetup_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(152, 6);
            // 
            // uxAbout
            // 
            this.uxAbout.Name = "uxAbout";
            this.uxAbout.Size = new System.Drawing.Size(155, 22);
            this.uxAbout.Text = "&About...";
            this.uxAbout.Click += new System.EventHandler(this.uxAbout_Click);
            // 
            // uxTotal
            // 
            this.uxTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uxTotal.Location = new System.Drawing.Point(0, 316);
            this.uxTotal.Name = "uxTotal";
            this.uxTotal.Size = new System.Drawing.Size(578, 22);
            this.uxTotal.TabIndex = 13;
            this.uxTotal.Text = "Total: $0.00";
            this.uxTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // uxIconStrip
            // 
            this.uxIconStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.uxIconStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uxNewButton,
            this.uxOpenButton,
            this.uxSaveButton,
            this.toolStripSeparator2,
            this.uxPrintPreviewButton,
            this.uxPrintButton,
            this.uxPrintToReceiptButton,
            this.toolStripSeparator3,
            this.uxUndoButton,
            this.uxRedoButton});
            this.uxIconStrip.Location = new System.Drawing.Point(0, 24);
            this.uxIconStrip.Name = "uxIconStrip";
            this.uxIconStrip.Size = new System.Drawing.Size(578, 25);
            this.uxIconStrip.TabIndex = 15;
            this.uxIconStrip.Text = "uxToolstrip";
            // 
            // uxNewButton
            // 
            this.uxNewButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.uxNewButton.Image = global::ReimbursementTracker.Properties.Resources.page;
            this.uxNewButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uxNewButton.Name = "uxNewButton";
            this.uxNewButton.Size = new System.Drawing.Size(23, 22);
            this.uxNewButton.Text = "New";
            this.uxNewButton.Click += new System.EventHandler(this.uxNew_Click);
            // 
            // uxOpenButton
            // 
            this.uxOpenButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.uxOpenButton.Image = global::ReimbursementTracker.Properties.Resources.folder_page;
            this.uxOpenButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uxOpenButton.Name = "uxOpenButton";
            this.uxOpenButton.Size = new System.Drawing.Size(23, 22);
            this.uxOpenButton.Text = "Open";
            this.uxOpenButton.Click += new System.EventHandler(this.uxOpen_Click);
            // 
            // uxSaveButton
            // 
            this.uxSaveButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.uxSaveButton.Image = global::ReimbursementTracker.Properties.Resources.disk;
            this.uxSaveButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uxSaveButton.Name = "uxSaveButton";
            this.uxSaveButton.Size = new System.Drawing.Size(23, 22);
            this.uxSaveButton.Text = "Save";
            this.uxSaveButton.Click += new System.EventHandler(this.uxSave_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // uxPrintPreviewButton
            // 
            this.uxPrintPreviewButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.uxPrintPreviewButton.Image = global::ReimbursementTracker.Properties.Resources.page_white_magnify;
            this.uxPrintPreviewButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uxPrintPreviewButton.Name = "uxPrintPreviewButton";
            this.uxPrintPreviewButton.Size = new System.Drawing.Size(23, 22);
            this.uxPrintPreviewButton.Text = "Print Preview";
            this.uxPrintPreviewButton.Click += new System.EventHandler(this.uxPrintPreview_Click);
            // 
            // uxPrintButton
            // 
            this.uxPrintButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.uxPrintButton.Image = global::ReimbursementTracker.Properties.Resources.printer;
            this.uxPrintButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uxPrintButton.Name = "uxPrintButton";
            this.uxPrintButton.Size = new System.Drawing.Size(23, 22);
            this.uxPrintButton.Text = "Print";
            this.uxPrintButton.Click += new System.EventHandler(this.uxPrint_Click);
            // 
            // uxPrintToReceiptButton
            // 
            this.uxPrintToReceiptButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.uxPrintToReceiptButton.Image = global::ReimbursementTracker.Properties.Resources.page_white_text_width;
            this.uxPrintToReceiptButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uxPrintToReceiptButton.Name = "uxPrintToReceiptButton";
            this.uxPrintToReceiptButton.Size = new System.Drawing.Size(23, 22);
            this.uxPrintToReceiptButton.Text = "Print To Receipt";
            this.uxPrintToReceiptButton.Click += new System.EventHandler(this.uxPrintToReceipt_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // uxUndoButton
            // 
            this.uxUndoButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.uxUndoButton.Enabled = false;
            this.uxUndoButton.Image = global::ReimbursementTracker.Properties.Resources.arrow_undo;
            this.uxUndoButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uxUndoButton.Name = "uxUndoButton";
            this.uxUndoButton.Size = new System.Drawing.Size(23, 22);
            this.uxUndoButton.Text = "Undo";
            // 
            // uxRedoButton
            // 
            this.uxRedoButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.uxRedoButton.Enabled = false;
            this.uxRedoButton.Image = global::ReimbursementTracker.Properties.Resources.arrow_redo;
            this.uxRedoButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uxRedoButton.Name = "uxRedoButton";
            this.uxRedoButton.Size = new System.Drawing.Size(23, 22);
            this.uxRedoButton.Text = "Redo";
            // 
            // uxReimbursementsGrid
            // 
            alternatingRowStyle.BackColor = System.Drawing.SystemColors.ControlLight;
            this.uxReimbursementsGrid.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
            this.uxReimbursementsGrid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.uxReimbursementsGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.uxReimbursementsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.uxReimbursementsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.uxDateColumn,
            this.uxDescColumn,
            this.uxStoreColumn,
            this.uxCostColumn});
            this.uxReimbursementsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uxReimbursementsGrid.Location = new System.Drawing.Point(0, 49);
            this.uxReimbursementsGrid.Name = "uxReimbursementsGrid";
            this.uxReimbursementsGrid.Size = new System.Drawing.Size(578, 267);
            this.uxReimbursementsGrid.TabIndex = 14;
            this.uxReimbursementsGrid.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.uxReimbursementsGrid_UserDeletedRow);
            this.uxReimbursementsGrid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.uxReimbursementsGrid_CellEndEdit);
            // 
            // uxDateColumn
            // 
            this.uxDateColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.uxDateColumn.DataPropertyName = "Date";
            this.uxDateColumn.HeaderText = "Date";
            this.uxDateColumn.Name = "uxDateColumn";
            this.uxDateColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.uxDateColumn.Width = 55;
            // 
            // uxDescColumn
            // 
            this.uxDescColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.uxDescColumn.DataPropertyName = "Description";
            this.uxDescColumn.HeaderText = "Description";
            this.uxDescColumn.Name = "uxDescColumn";
            // 
            // uxStoreColumn
            // 
            this.uxStoreColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.uxStoreColumn.DataPropertyName = "Store";
            this.uxStoreColumn.HeaderText = "Store";
            this.uxStoreColumn.Name = "uxStoreColumn";
            this.uxStoreColumn.Width = 57;
            // 
            // uxCostColumn
            // 
            this.uxCostColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.uxCostColumn.DataPropertyName = "Cost";
            costCellStyle.Format = "c";
            this.uxCostColumn.DefaultCellStyle = costCellStyle;
            this.uxCostColumn.HeaderText = "Cost";
            this.uxCostColumn.Name = "uxCostColumn";
            this.uxCostColumn.Width = 53;
            // 
            // reimbursementBindingSource
            // 
            this.reimbursementBindingSource.DataSource = typeof(Reimbursement);
            // 
            // ReimbursementTrackerMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(578, 338);
            this.Controls.Add(this.uxReimbursementsGrid);
            this.Controls.Add(this.uxIconStrip);
            this.Controls.Add(this.uxTotal);
            this.Controls.Add(this.uxMenu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.uxMenu;
            this.Name = "ReimbursementTrackerMain";
            this.Text = "Reimbursement Tracker";
            this.Load += new System.EventHandler(this.ReimbursementTrackerMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReimbursementTracker_FormClosing);
            this.uxMenu.ResumeLayout(false);
            this.uxMenu.PerformLayout();
            this.uxIconStrip.ResumeLayout(false);
            this.uxIconStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uxReimbursementsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reimbursementBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip uxMenu;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uxNew;
        private System.Windows.Forms.ToolStripMenuItem uxOpen;
        private System.Windows.Forms.ToolStripMenuItem uxSave;
        private System.Windows.Forms.ToolStripMenuItem uxSaveAs;
        private System.Windows.Forms.ToolStripMenuItem uxExit;
        private System.Windows.Forms.ToolStripMenuItem uxPrint;
        private System.Windows.Forms.ToolStripMenuItem uxPrintToReceipt;
        private System.Windows.Forms.Label uxTotal;
        private System.Windows.Forms.DataGridView uxReimbursementsGrid;
        private System.Windows.Forms.BindingSource reimbursementBindingSource;
        private CalendarColumn uxDateColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn uxDescColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn uxStoreColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn uxCostColumn;
        private System.Windows.Forms.ToolStrip uxIconStrip;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uxUndo;
        private System.Windows.Forms.ToolStripMenuItem uxRedo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem uxOptions;
        private System.Windows.Forms.ToolStripMenuItem uxReceiptSetup;
        private System.Windows.Forms.ToolStripButton uxNewButton;
        private System.Windows.Forms.ToolStripButton uxOpenButton;
        private System.Windows.Forms.ToolStripButton uxSaveButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton uxPrintButton;
        private System.Windows.Forms.ToolStripButton uxPrintToReceiptButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton uxUndoButton;
        private System.Windows.Forms.ToolStripButton uxRedoButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem uxAbout;
        private System.Windows.Forms.ToolTip uxToolTip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem uxPrintPreview;
        private System.Windows.Forms.ToolStripMenuItem uxPageSetup;
        private System.Windows.Forms.ToolStripButton uxPrintPreviewButton;
    }
}
