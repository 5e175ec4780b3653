namespace DriveShaft
{
    partial class TouchedPanelOperationTypeEntry
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timerAnim = new System.Windows.Forms.Timer(this.components);
            this.panelItems = new System.Windows.Forms.Panel();
            this.tbName = new System.Windows.Forms.TextBox();
            this.labelOperationType = new System.Windows.Forms.Label();
            this.contextMenuCopyPaste = new System.Windows.Forms.ContextMenu();
            this.menuItemCopy = new System.Windows.Forms.MenuItem();
            this.menuItemCopyAll = new System.Windows.Forms.MenuItem();
            this.menuItemCut = new System.Windows.Forms.MenuItem();
            this.menuItemCutAll = new System.Windows.Forms.MenuItem();
            this.menuItemPaste = new System.Windows.Forms.MenuItem();
            this.panelItems.SuspendLayout();
            this.SuspendLayout();
            // 
            // timerAnim
            // 
            this.timerAnim.Enabled = true;
            this.timerAnim.Interval = 50;
            // 
            // panelItems
            // 
            this.panelItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelItems.BackColor = System.Drawing.Color.Black;
            this.panelItems.Controls.Add(this.tbName);
            this.panelItems.Controls.Add(this.labelOperationType);
            this.panelItems.Location = new System.Drawing.Point(0, 0);
            this.panelItems.Name = "panelItems";
            this.panelItems.Size = new System.Drawing.Size(240, 60);
            // 
            // tbName
            // 
            this.tbName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tbName.ContextMenu = this.contextMenuCopyPaste;
            this.tbName.ForeColor = System.Drawing.Color.LightGray;
            this.tbName.Location = new System.Drawing.Point(30, 30);
            this.tbName.MaxLength = 30;
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(181, 21);
            this.tbName.TabIndex = 0;
            this.tbName.TabStop = false;
            // 
            // labelOperationType
            // 
            this.labelOperationType.ForeColor = System.Drawing.Color.LightGray;
            this.labelOperationType.Location = new System.Drawing.Point(30, 12);
            this.labelOperationType.Name = "labelOperationType";
            this.labelOperationType.Size = new System.Drawing.Size(119, 20);
            this.labelOperationType.Text = "Operation type:";
            // 
            // contextMenuCopyPaste
            // 
            this.contextMenuCopyPaste.MenuItems.Add(this.menuItemCopy);
            this.contextMenuCopyPaste.MenuItems.Add(this.menuItemCopyAll);
            this.contextMenuCopyPaste.MenuItems.Add(this.menuItemCut);
            this.contextMenuCopyPaste.MenuItems.Add(this.menuItemCutAll);
            this.contextMenuCopyPaste.MenuItems.Add(this.menuItemPaste);
            // 
            // menuItemCopy
            // 
            this.menuItemCopy.Text = "Copy";
            this.menuItemCopy.Click += new System.EventHandler(this.menuItemCopy_Click);
            // 
            // menuItemCopyAll
            // 
            this.menuItemCopyAll.Text = "Copy All";
            this.menuItemCopyAll.Click += new System.EventHandler(this.menuItemCopyAll_Click);
            // 
            // menuItemCut
            // 
            this.menuItemCut.Text = "Cut";
            this.menuItemCut.Click += new System.EventHandler(this.menuItemCut_Click);
            // 
            // menuItemCutAll
            // 
            this.menuItemCutAll.Text = "Cut All";
            this.menuItemCutAll.Click += new System.EventHandler(this.menuItemCutAll_Click);
            // 
            // menuItemPaste
            // 
            this.menuItemPaste.Text = "Paste";
            this.menuItemPaste.Click += new System.EventHandler(this.menuItemPaste_Click);
            // 
            // TouchedPanelOperationTypeEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.panelItems);
            this.Name = "TouchedPanelOperationTypeEntry";
            this.Size = new System.Drawing.Size(240, 60);
            this.panelItems.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer timerAnim;
        private System.Windows.Forms.Panel panelItems;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label labelOperationType;
        private System.Windows.Forms.ContextMenu contextMenuCopyPaste;
        private System.Windows.Forms.MenuItem menuItemCopy;
        private System.Windows.Forms.MenuItem menuItemCopyAll;
        private System.Windows.Forms.MenuItem menuItemCut;
        private System.Windows.Forms.MenuItem menuItemCutAll;
        private System.Windows.Forms.MenuItem menuItemPaste;
    }
}
