namespace DriveShaft
{
    partial class FormOperationEntry
    {
        private System.Windows.Forms.MainMenu mainMenu;
        private CysaRia.ImageButton bClose;
        private TouchedPanelOperationEntry tpOperation;
        private CysaRia.ImageButton bSave;
        private System.Windows.Forms.Label labelTitle;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOperationEntry));
            this.mainMenu = new System.Windows.Forms.MainMenu();
            this.bClose = new CysaRia.ImageButton();
            this.tpOperation = new DriveShaft.TouchedPanelOperationEntry();
            this.bSave = new CysaRia.ImageButton();
            this.labelTitle = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // bClose
            // 
            this.bClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bClose.ButtonImage = (System.Drawing.Image)resources.GetObject("bClose.ButtonImage");
            this.bClose.ButtonImageClick = (System.Drawing.Image)resources.GetObject("bClose.ButtonImageClick");
            this.bClose.ButtonImageDisabled = (System.Drawing.Image)resources.GetObject("bClose.ButtonImageDisabled");
            this.bClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
            this.bClose.ForeColor = System.Drawing.Color.Black;
            this.bClose.Location = new System.Drawing.Point(209, 1);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(30, 30);
            this.bClose.TabIndex = 3;
            this.bClose.TabStop = false;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // tpOperation
            // 
            this.tpOperation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tpOperation.Location = new System.Drawing.Point(0, 31);
            this.tpOperation.Name = "tpOperation";
            this.tpOperation.Size = new System.Drawing.Size(240, 237);
            this.tpOperation.TabIndex = 2;
            this.tpOperation.TabStop = false;
            this.tpOperation.OperationTypeEdition += new DriveShaft.OperationTypeEditionHandler(this.tpOperation_OperationTypeEdition);
            this.tpOperation.ParentForm += new DriveShaft.TouchedPanelOperationEntry.ParentFormHandler(this.tpOperation_ParentForm);
            this.tpOperation.DateChanged += new DriveShaft.TouchedPanelOperationEntry.DateChangedHandler(this.tpOperation_DateChanged);
            // 
            // bSave
            // 
            this.bSave.ButtonImage = (System.Drawing.Image)resources.GetObject("bSave.ButtonImage");
            this.bSave.ButtonImageClick = (System.Drawing.Image)resources.GetObject("bSave.ButtonImageClick");
            this.bSave.ButtonImageDisabled = (System.Drawing.Image)resources.GetObject("bSave.ButtonImageDisabled");
            this.bSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
            this.bSave.ForeColor = System.Drawing.Color.Black;
            this.bSave.Location = new System.Drawing.Point(1, 1);
            this.bSave.Name = "bSave";
            this.bSave.Size = new System.Drawing.Size(30, 30);
            this.bSave.TabIndex = 1;
            this.bSave.TabStop = false;
            this.bSave.Click += new System.EventHandler(this.bSave_Click);
            // 
            // labelTitle
            // 
            this.labelTitle.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.labelTitle.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.labelTitle.Location = new System.Drawing.Point(32, 7);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(175, 20);
            this.labelTitle.Text = "operation entry";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // FormOperationEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.bSave);
            this.Controls.Add(this.tpOperation);
            this.Controls.Add(this.bClose);
            this.Menu = this.mainMenu;
            this.Name = "FormOperationEntry";
            this.Text = "FormOperationEntry";
            this.Load += new System.EventHandler(this.FormOperationEntry_Load);
            this.ResumeLayout(false);

        }

        #endregion



    }
}
