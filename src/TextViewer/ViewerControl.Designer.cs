namespace Gartalia.TextViewer
{
    partial class ViewerControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TreeView treeBDOM;
        private System.Windows.Forms.ImageList imageListBDOM;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem saveSelectionToFileToolStripMenuItem;
        private System.Windows.Forms.TextBox textBox;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewerControl));
            this.treeBDOM = new System.Windows.Forms.TreeView();
            this.imageListBDOM = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.saveSelectionToFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.textBox = new System.Windows.Forms.TextBox();
            this.contextMenuStrip.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeBDOM
            // 
            this.treeBDOM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeBDOM.ImageIndex = 0;
            this.treeBDOM.ImageList = this.imageListBDOM;
            this.treeBDOM.Location = new System.Drawing.Point(0, 0);
            this.treeBDOM.Name = "treeBDOM";
            this.treeBDOM.SelectedImageIndex = 0;
            this.treeBDOM.ShowNodeToolTips = true;
            this.treeBDOM.Size = new System.Drawing.Size(355, 692);
            this.treeBDOM.TabIndex = 0;
            this.treeBDOM.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeBDOM_AfterSelect);
            // 
            // imageListBDOM
            // 
            this.imageListBDOM.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListBDOM.ImageStream")));
            this.imageListBDOM.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListBDOM.Images.SetKeyName(0, "arrows.png");
            this.imageListBDOM.Images.SetKeyName(1, "char.png");
            this.imageListBDOM.Images.SetKeyName(2, "string.png");
            this.imageListBDOM.Images.SetKeyName(3, "rule.png");
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveSelectionToFileToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(188, 26);
            // 
            // saveSelectionToFileToolStripMenuItem
            // 
            this.saveSelectionToFileToolStripMenuItem.Name = "saveSelectionToFileToolStripMenuItem";
            this.saveSelectionToFileToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.saveSelectionToFileToolStripMenuItem.Text = "Save Selection To File";
            this.saveSelectionToFileToolStripMenuItem.Click += new System.EventHandler(this.saveSelectionToFileToolStripMenuItem_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.treeBDOM);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.textBox);
            this.splitContainer1.Size = new System.Drawing.Size(975, 692);
            this.splitContainer1.SplitterDistance = 355;
            this.splitContainer1.TabIndex = 4;
            // 
            // textBox
            // 
            this.textBox.ContextMenuStrip = this.contextMenuStrip;
            this.textBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox.HideSelection = false;
            this.textBox.Location = new System.Drawing.Point(0, 0);
            this.textBox.MaxLength = 4194303;
            this.textBox.Multiline = true;
            this.textBox.Name = "textBox";
            this.textBox.ReadOnly = true;
            this.textBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox.Size = new System.Drawing.Size(616, 692);
            this.textBox.TabIndex = 0;
            this.textBox.WordWrap = false;
            // 
            // ViewerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "ViewerControl";
            this.Size = new System.Drawing.Size(975, 692);
            this.contextMenuStrip.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
