namespace Gartalia.TextViewer
{
    partial class FormBDOM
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
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBDOM));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeDocumentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.saveSelectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.viewErrorLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findBytesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findNextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.goToLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findSelectedByteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.expandTreeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openSchemaFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reloadSchemasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadSchemaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findMoreDataDefinitionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.softwareRegistrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialogSchemas = new System.Windows.Forms.OpenFileDialog();
            this.imageListStatus = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonOpen = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSaveSelection = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonExpandAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonFind = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonFindNext = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonGoToByte = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonLookup = new System.Windows.Forms.ToolStripButton();
            this.viewerControl = new Gartalia.TextViewer.ViewerControl();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            //
            // statusStrip1
            //
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.lStatus });
            this.statusStrip1.Location = new System.Drawing.Point(0, 730);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1093, 22);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            //
            // lStatus
            //
            this.lStatus.Name = "lStatus";
            this.lStatus.Size = new System.Drawing.Size(86, 17);
            this.lStatus.Text = "No files loaded";
            this.lStatus.Click += LStatus_Click;
            //
            // menuStrip1
            //
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.fileToolStripMenuItem, this.findToolStripMenuItem, this.viewToolStripMenuItem, this.toolsToolStripMenuItem, this.helpToolStripMenuItem });
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1093, 24);
            this.menuStrip1.TabIndex = 3;
            this.menuStrip1.Text = "menuStrip1";
            //
            // fileToolStripMenuItem
            //
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.openToolStripMenuItem, this.openAsToolStripMenuItem, this.closeDocumentToolStripMenuItem, this.toolStripSeparator3, this.saveSelectionToolStripMenuItem, this.toolStripSeparator4, this.viewErrorLogToolStripMenuItem, this.toolStripSeparator5, this.exitToolStripMenuItem });
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            //
            // openToolStripMenuItem
            //
            this.openToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("openToolStripMenuItem.Image");
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += OpenToolStripMenuItem_Click;
            //
            // openAsToolStripMenuItem
            //
            this.openAsToolStripMenuItem.Name = "openAsToolStripMenuItem";
            this.openAsToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.openAsToolStripMenuItem.Text = "Open As";
            //
            // closeDocumentToolStripMenuItem
            //
            this.closeDocumentToolStripMenuItem.Name = "closeDocumentToolStripMenuItem";
            this.closeDocumentToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.closeDocumentToolStripMenuItem.Text = "Close";
            this.closeDocumentToolStripMenuItem.Click += new System.EventHandler(this.CloseDocumentToolStripMenuItem_Click);
            //
            // toolStripSeparator3
            //
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(186, 6);
            //
            // saveSelectionToolStripMenuItem
            //
            this.saveSelectionToolStripMenuItem.Name = "saveSelectionToolStripMenuItem";
            this.saveSelectionToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveSelectionToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.saveSelectionToolStripMenuItem.Text = "Save Selection";
            this.saveSelectionToolStripMenuItem.Click += SaveSelectionToolStripMenuItem_Click;
            //
            // toolStripSeparator4
            //
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(186, 6);
            //
            // viewErrorLogToolStripMenuItem
            //
            this.viewErrorLogToolStripMenuItem.Name = "viewErrorLogToolStripMenuItem";
            this.viewErrorLogToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.viewErrorLogToolStripMenuItem.Text = "View Error Log";
            this.viewErrorLogToolStripMenuItem.Click += ViewErrorLogToolStripMenuItem_Click;
            //
            // toolStripSeparator5
            //
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(186, 6);
            //
            // exitToolStripMenuItem
            //
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItem_Click);
            //
            // findToolStripMenuItem
            //
            this.findToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.findBytesToolStripMenuItem, this.findNextToolStripMenuItem, this.goToLineToolStripMenuItem });
            this.findToolStripMenuItem.Name = "findToolStripMenuItem";
            this.findToolStripMenuItem.Size = new System.Drawing.Size(42, 20);
            this.findToolStripMenuItem.Text = "Find";
            //
            // findBytesToolStripMenuItem
            //
            this.findBytesToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("findBytesToolStripMenuItem.Image");
            this.findBytesToolStripMenuItem.Name = "findBytesToolStripMenuItem";
            this.findBytesToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.findBytesToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.findBytesToolStripMenuItem.Text = "Find";
            this.findBytesToolStripMenuItem.Click += FindBytesToolStripMenuItem_Click;
            //
            // findNextToolStripMenuItem
            //
            this.findNextToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("findNextToolStripMenuItem.Image");
            this.findNextToolStripMenuItem.Name = "findNextToolStripMenuItem";
            this.findNextToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.findNextToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.findNextToolStripMenuItem.Text = "Find Next";
            this.findNextToolStripMenuItem.Click += FindNextToolStripMenuItem_Click;
            //
            // goToLineToolStripMenuItem
            //
            this.goToLineToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("goToLineToolStripMenuItem.Image");
            this.goToLineToolStripMenuItem.Name = "goToLineToolStripMenuItem";
            this.goToLineToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.goToLineToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.goToLineToolStripMenuItem.Text = "Go to Address";
            this.goToLineToolStripMenuItem.Click += GoToLineToolStripMenuItem_Click;
            //
            // viewToolStripMenuItem
            //
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.findSelectedByteToolStripMenuItem, this.expandTreeToolStripMenuItem });
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.viewToolStripMenuItem.Text = "View";
            //
            // findSelectedByteToolStripMenuItem
            //
            this.findSelectedByteToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("findSelectedByteToolStripMenuItem.Image");
            this.findSelectedByteToolStripMenuItem.Name = "findSelectedByteToolStripMenuItem";
            this.findSelectedByteToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B)));
            this.findSelectedByteToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.findSelectedByteToolStripMenuItem.Text = "Find selected byte";
            this.findSelectedByteToolStripMenuItem.Click += FindSelectedByteToolStripMenuItem_Click_1;
            //
            // expandTreeToolStripMenuItem
            //
            this.expandTreeToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("expandTreeToolStripMenuItem.Image");
            this.expandTreeToolStripMenuItem.Name = "expandTreeToolStripMenuItem";
            this.expandTreeToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.expandTreeToolStripMenuItem.Text = "Expand Tree";
            this.expandTreeToolStripMenuItem.Click += ExpandTreeToolStripMenuItem_Click;
            //
            // toolsToolStripMenuItem
            //
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.openSchemaFolderToolStripMenuItem, this.reloadSchemasToolStripMenuItem, this.loadSchemaToolStripMenuItem, this.findMoreDataDefinitionsToolStripMenuItem });
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.toolsToolStripMenuItem.Text = "Tools";
            //
            // openSchemaFolderToolStripMenuItem
            //
            this.openSchemaFolderToolStripMenuItem.Name = "openSchemaFolderToolStripMenuItem";
            this.openSchemaFolderToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.openSchemaFolderToolStripMenuItem.Text = "Open Data Definitions Folder";
            this.openSchemaFolderToolStripMenuItem.Click += OpenSchemaFolderToolStripMenuItem_Click;
            //
            // reloadSchemasToolStripMenuItem
            //
            this.reloadSchemasToolStripMenuItem.Name = "reloadSchemasToolStripMenuItem";
            this.reloadSchemasToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.reloadSchemasToolStripMenuItem.Text = "Reload Data Definitions";
            this.reloadSchemasToolStripMenuItem.Click += ReloadSchemasToolStripMenuItem_Click;
            //
            // loadSchemaToolStripMenuItem
            //
            this.loadSchemaToolStripMenuItem.Name = "loadSchemaToolStripMenuItem";
            this.loadSchemaToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.loadSchemaToolStripMenuItem.Text = "Load Data Definition File...";
            this.loadSchemaToolStripMenuItem.Click += LoadSchemaToolStripMenuItem_Click;
            //
            // findMoreDataDefinitionsToolStripMenuItem
            //
            this.findMoreDataDefinitionsToolStripMenuItem.Name = "findMoreDataDefinitionsToolStripMenuItem";
            this.findMoreDataDefinitionsToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.findMoreDataDefinitionsToolStripMenuItem.Text = "Find More Data Definitions";
            this.findMoreDataDefinitionsToolStripMenuItem.Click += FindMoreDataDefinitionsToolStripMenuItem_Click;
            //
            // helpToolStripMenuItem
            //
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.helpToolStripMenuItem1, this.softwareRegistrationToolStripMenuItem, this.aboutToolStripMenuItem });
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            //
            // helpToolStripMenuItem1
            //
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(186, 22);
            this.helpToolStripMenuItem1.Text = "Help";
            this.helpToolStripMenuItem1.Click += HelpToolStripMenuItem1_Click;
            //
            // softwareRegistrationToolStripMenuItem
            //
            this.softwareRegistrationToolStripMenuItem.Name = "softwareRegistrationToolStripMenuItem";
            this.softwareRegistrationToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.softwareRegistrationToolStripMenuItem.Text = "Software Registration";
            this.softwareRegistrationToolStripMenuItem.Click += SoftwareRegistrationToolStripMenuItem_Click;
            //
            // aboutToolStripMenuItem
            //
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += AboutToolStripMenuItem_Click;
            //
            // imageListStatus
            //
            this.imageListStatus.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imageListStatus.ImageStream");
            this.imageListStatus.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListStatus.Images.SetKeyName(0, "eventlogError.ico");
            this.imageListStatus.Images.SetKeyName(1, "eventlogWarn.ico");
            this.imageListStatus.Images.SetKeyName(2, "eventlogInfo.ico");
            //
            // toolStrip1
            //
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButtonOpen, this.toolStripButtonSaveSelection, this.toolStripSeparator1, this.toolStripButtonFind, this.toolStripButtonFindNext, this.toolStripButtonGoToByte, this.toolStripSeparator2, this.toolStripButtonExpandAll, this.toolStripButtonLookup });
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1093, 25);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = "toolStrip1";
            //
            // toolStripButtonOpen
            //
            this.toolStripButtonOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOpen.Image = (System.Drawing.Image)resources.GetObject("toolStripButtonOpen.Image");
            this.toolStripButtonOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOpen.Name = "toolStripButtonOpen";
            this.toolStripButtonOpen.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonOpen.Text = "Open File";
            this.toolStripButtonOpen.ToolTipText = "Open a new text file for viewing (Ctrl+O)";
            this.toolStripButtonOpen.Click += ToolStripButtonOpen_Click;
            //
            // toolStripButtonSaveSelection
            //
            this.toolStripButtonSaveSelection.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSaveSelection.Image = (System.Drawing.Image)resources.GetObject("toolStripButtonSaveSelection.Image");
            this.toolStripButtonSaveSelection.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSaveSelection.Name = "toolStripButtonSaveSelection";
            this.toolStripButtonSaveSelection.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonSaveSelection.Text = "Save Selection";
            this.toolStripButtonSaveSelection.Click += ToolStripButtonSaveSelection_Click;
            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            //
            // toolStripButtonExpandAll
            //
            this.toolStripButtonExpandAll.AutoSize = false;
            this.toolStripButtonExpandAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonExpandAll.Image = (System.Drawing.Image)resources.GetObject("toolStripButtonExpandAll.Image");
            this.toolStripButtonExpandAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonExpandAll.Name = "toolStripButtonExpandAll";
            this.toolStripButtonExpandAll.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonExpandAll.Text = "toolStripButton1";
            this.toolStripButtonExpandAll.ToolTipText = "Tree: Expand All";
            this.toolStripButtonExpandAll.Click += ToolStripButtonExpandAll_Click;
            //
            // toolStripButtonFind
            //
            this.toolStripButtonFind.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonFind.Image = (System.Drawing.Image)resources.GetObject("toolStripButtonFind.Image");
            this.toolStripButtonFind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonFind.Name = "toolStripButtonFind";
            this.toolStripButtonFind.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonFind.Text = "Find in file";
            this.toolStripButtonFind.ToolTipText = "Find text or hexdecimal string in this file (Ctrl+F)";
            this.toolStripButtonFind.Click += ToolStripButtonFind_Click;
            //
            // toolStripButtonFindNext
            //
            this.toolStripButtonFindNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonFindNext.Image = (System.Drawing.Image)resources.GetObject("toolStripButtonFindNext.Image");
            this.toolStripButtonFindNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonFindNext.Name = "toolStripButtonFindNext";
            this.toolStripButtonFindNext.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonFindNext.Text = "Find Next";
            this.toolStripButtonFindNext.ToolTipText = "Repeat last Find command (F3)";
            this.toolStripButtonFindNext.Click += ToolStripButtonFindNext_Click;
            //
            // toolStripButtonGoToByte
            //
            this.toolStripButtonGoToByte.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonGoToByte.Image = (System.Drawing.Image)resources.GetObject("toolStripButtonGoToByte.Image");
            this.toolStripButtonGoToByte.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonGoToByte.Name = "toolStripButtonGoToByte";
            this.toolStripButtonGoToByte.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonGoToByte.Text = "Go To Byte";
            this.toolStripButtonGoToByte.ToolTipText = "Jump to specified Byte (Ctrl+G)";
            this.toolStripButtonGoToByte.Click += ToolStripButtonGoToByte_Click;
            //
            // toolStripSeparator2
            //
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            //
            // toolStripButtonLookup
            //
            this.toolStripButtonLookup.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonLookup.Image = (System.Drawing.Image)resources.GetObject("toolStripButtonLookup.Image");
            this.toolStripButtonLookup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonLookup.Name = "toolStripButtonLookup";
            this.toolStripButtonLookup.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonLookup.Text = "Find In Tree";
            this.toolStripButtonLookup.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.toolStripButtonLookup.ToolTipText = "Find selected byte in the tree on a left (Ctrl+B)";
            this.toolStripButtonLookup.Click += ToolStripButtonLookup_Click;
            //
            // viewerControl
            //
            this.viewerControl.Address = 0L;
            this.viewerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewerControl.Location = new System.Drawing.Point(0, 49);
            this.viewerControl.Margin = new System.Windows.Forms.Padding(4);
            this.viewerControl.Name = "viewerControl";
            this.viewerControl.Size = new System.Drawing.Size(1093, 681);
            this.viewerControl.TabIndex = 0;
            this.viewerControl.TextError += ViewerControl_TextError;
            //
            // FormBDOM
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1093, 752);
            this.Controls.Add(this.viewerControl);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(484, 397);
            this.Name = "FormBDOM";
            this.Text = "Text Structure Viewer";
            this.Load += new System.EventHandler(this.FormBDOM_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lStatus;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem findToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem findBytesToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialogSchemas;
        private System.Windows.Forms.ToolStripMenuItem findNextToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem goToLineToolStripMenuItem;
        private System.Windows.Forms.ImageList imageListStatus;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButtonOpen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonFind;
        private System.Windows.Forms.ToolStripButton toolStripButtonFindNext;
        private System.Windows.Forms.ToolStripButton toolStripButtonGoToByte;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButtonLookup;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private ViewerControl viewerControl;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem findSelectedByteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveSelectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButtonSaveSelection;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openSchemaFolderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reloadSchemasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeDocumentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadSchemaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem findMoreDataDefinitionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem softwareRegistrationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewErrorLogToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolStripButtonExpandAll;
        private System.Windows.Forms.ToolStripMenuItem expandTreeToolStripMenuItem;

        #endregion Windows Form Designer generated code
    }
}
