namespace XML_Parsar
{
    partial class frmMain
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblFile = new System.Windows.Forms.Label();
            this.txtFilePath = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.btnParse = new System.Windows.Forms.Button();
            this.tabItems = new System.Windows.Forms.TabControl();
            this.tabDefinitions = new System.Windows.Forms.TabPage();
            this.dgvDefinitions = new System.Windows.Forms.DataGridView();
            this.tabTests = new System.Windows.Forms.TabPage();
            this.dgvTests = new System.Windows.Forms.DataGridView();
            this.tabVariables = new System.Windows.Forms.TabPage();
            this.dgvVariables = new System.Windows.Forms.DataGridView();
            this.tabTree = new System.Windows.Forms.TabPage();
            this.tvItems = new System.Windows.Forms.TreeView();
            this.stsMain = new System.Windows.Forms.StatusStrip();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.ofdOval = new System.Windows.Forms.OpenFileDialog();
            this.tabItems.SuspendLayout();
            this.tabDefinitions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDefinitions)).BeginInit();
            this.tabTests.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTests)).BeginInit();
            this.tabVariables.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVariables)).BeginInit();
            this.tabTree.SuspendLayout();
            this.stsMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblFile
            // 
            this.lblFile.AutoSize = true;
            this.lblFile.Location = new System.Drawing.Point(12, 15);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new System.Drawing.Size(55, 13);
            this.lblFile.TabIndex = 0;
            this.lblFile.Text = "OVAL file:";
            // 
            // txtFilePath
            // 
            this.txtFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFilePath.Location = new System.Drawing.Point(80, 12);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Size = new System.Drawing.Size(530, 20);
            this.txtFilePath.TabIndex = 1;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBrowse.Location = new System.Drawing.Point(616, 10);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "Browse...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnParse
            // 
            this.btnParse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnParse.Location = new System.Drawing.Point(697, 10);
            this.btnParse.Name = "btnParse";
            this.btnParse.Size = new System.Drawing.Size(75, 23);
            this.btnParse.TabIndex = 3;
            this.btnParse.Text = "Parse";
            this.btnParse.UseVisualStyleBackColor = true;
            this.btnParse.Click += new System.EventHandler(this.btnParse_Click);
            // 
            // tabItems
            // 
            this.tabItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabItems.Controls.Add(this.tabDefinitions);
            this.tabItems.Controls.Add(this.tabTests);
            this.tabItems.Controls.Add(this.tabVariables);
            this.tabItems.Controls.Add(this.tabTree);
            this.tabItems.Location = new System.Drawing.Point(12, 40);
            this.tabItems.Name = "tabItems";
            this.tabItems.SelectedIndex = 0;
            this.tabItems.Size = new System.Drawing.Size(760, 487);
            this.tabItems.TabIndex = 4;
            // 
            // tabDefinitions
            // 
            this.tabDefinitions.Controls.Add(this.dgvDefinitions);
            this.tabDefinitions.Location = new System.Drawing.Point(4, 22);
            this.tabDefinitions.Name = "tabDefinitions";
            this.tabDefinitions.Size = new System.Drawing.Size(752, 461);
            this.tabDefinitions.TabIndex = 0;
            this.tabDefinitions.Text = "Definitions";
            this.tabDefinitions.UseVisualStyleBackColor = true;
            // 
            // dgvDefinitions
            // 
            this.dgvDefinitions.AllowUserToAddRows = false;
            this.dgvDefinitions.AllowUserToDeleteRows = false;
            this.dgvDefinitions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDefinitions.Location = new System.Drawing.Point(0, 0);
            this.dgvDefinitions.Name = "dgvDefinitions";
            this.dgvDefinitions.ReadOnly = true;
            this.dgvDefinitions.Size = new System.Drawing.Size(752, 461);
            this.dgvDefinitions.TabIndex = 0;
            // 
            // tabTests
            // 
            this.tabTests.Controls.Add(this.dgvTests);
            this.tabTests.Location = new System.Drawing.Point(4, 22);
            this.tabTests.Name = "tabTests";
            this.tabTests.Size = new System.Drawing.Size(752, 461);
            this.tabTests.TabIndex = 1;
            this.tabTests.Text = "Tests";
            this.tabTests.UseVisualStyleBackColor = true;
            // 
            // dgvTests
            // 
            this.dgvTests.AllowUserToAddRows = false;
            this.dgvTests.AllowUserToDeleteRows = false;
            this.dgvTests.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTests.Location = new System.Drawing.Point(0, 0);
            this.dgvTests.Name = "dgvTests";
            this.dgvTests.ReadOnly = true;
            this.dgvTests.Size = new System.Drawing.Size(752, 461);
            this.dgvTests.TabIndex = 0;
            // 
            // tabVariables
            // 
            this.tabVariables.Controls.Add(this.dgvVariables);
            this.tabVariables.Location = new System.Drawing.Point(4, 22);
            this.tabVariables.Name = "tabVariables";
            this.tabVariables.Size = new System.Drawing.Size(752, 461);
            this.tabVariables.TabIndex = 2;
            this.tabVariables.Text = "Variables";
            this.tabVariables.UseVisualStyleBackColor = true;
            // 
            // dgvVariables
            // 
            this.dgvVariables.AllowUserToAddRows = false;
            this.dgvVariables.AllowUserToDeleteRows = false;
            this.dgvVariables.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvVariables.Location = new System.Drawing.Point(0, 0);
            this.dgvVariables.Name = "dgvVariables";
            this.dgvVariables.ReadOnly = true;
            this.dgvVariables.Size = new System.Drawing.Size(752, 461);
            this.dgvVariables.TabIndex = 0;
            // 
            // tabTree
            // 
            this.tabTree.Controls.Add(this.tvItems);
            this.tabTree.Location = new System.Drawing.Point(4, 22);
            this.tabTree.Name = "tabTree";
            this.tabTree.Size = new System.Drawing.Size(752, 461);
            this.tabTree.TabIndex = 3;
            this.tabTree.Text = "Criteria and References";
            this.tabTree.UseVisualStyleBackColor = true;
            // 
            // tvItems
            // 
            this.tvItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvItems.Location = new System.Drawing.Point(0, 0);
            this.tvItems.Name = "tvItems";
            this.tvItems.Size = new System.Drawing.Size(752, 461);
            this.tvItems.TabIndex = 0;
            // 
            // stsMain
            // 
            this.stsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatus});
            this.stsMain.Location = new System.Drawing.Point(0, 539);
            this.stsMain.Name = "stsMain";
            this.stsMain.Size = new System.Drawing.Size(784, 22);
            this.stsMain.TabIndex = 5;
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(160, 17);
            this.lblStatus.Text = "Choose an OVAL file to parse.";
            // 
            // ofdOval
            // 
            this.ofdOval.Filter = "XML files (*.xml)|*.xml|All files (*.*)|*.*";
            this.ofdOval.Title = "Open OVAL file";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.stsMain);
            this.Controls.Add(this.tabItems);
            this.Controls.Add(this.btnParse);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.txtFilePath);
            this.Controls.Add(this.lblFile);
            this.Name = "frmMain";
            this.Text = "XML Parsar";
            this.tabItems.ResumeLayout(false);
            this.tabDefinitions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDefinitions)).EndInit();
            this.tabTests.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTests)).EndInit();
            this.tabVariables.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvVariables)).EndInit();
            this.tabTree.ResumeLayout(false);
            this.stsMain.ResumeLayout(false);
            this.stsMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblFile;
        private System.Windows.Forms.TextBox txtFilePath;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Button btnParse;
        private System.Windows.Forms.TabControl tabItems;
        private System.Windows.Forms.TabPage tabDefinitions;
        private System.Windows.Forms.DataGridView dgvDefinitions;
        private System.Windows.Forms.TabPage tabTests;
        private System.Windows.Forms.DataGridView dgvTests;
        private System.Windows.Forms.TabPage tabVariables;
        private System.Windows.Forms.DataGridView dgvVariables;
        private System.Windows.Forms.TabPage tabTree;
        private System.Windows.Forms.TreeView tvItems;
        private System.Windows.Forms.StatusStrip stsMain;
        private System.Windows.Forms.ToolStripStatusLabel lblStatus;
        private System.Windows.Forms.OpenFileDialog ofdOval;
    }
}
