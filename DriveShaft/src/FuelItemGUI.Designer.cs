namespace DriveShaft
{
    partial class FuelItemGUI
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FuelItemGUI));
            this.pbBkg = new System.Windows.Forms.PictureBox();
            this.pbButton = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // pbBkg
            // 
            this.pbBkg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbBkg.Image = ((System.Drawing.Image)(resources.GetObject("pbBkg.Image")));
            this.pbBkg.Location = new System.Drawing.Point(0, 0);
            this.pbBkg.Name = "pbBkg";
            this.pbBkg.Size = new System.Drawing.Size(240, 30);
            this.pbBkg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbBkg.Paint += new System.Windows.Forms.PaintEventHandler(this.pbBkg_Paint);
            // 
            // pbButton
            // 
            this.pbButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbButton.Image = ((System.Drawing.Image)(resources.GetObject("pbButton.Image")));
            this.pbButton.Location = new System.Drawing.Point(210, 0);
            this.pbButton.Name = "pbButton";
            this.pbButton.Size = new System.Drawing.Size(30, 30);
            this.pbButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbButton.Visible = false;
            // 
            // FuelItemGUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.pbButton);
            this.Controls.Add(this.pbBkg);
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "FuelItemGUI";
            this.Size = new System.Drawing.Size(240, 30);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.pbBkg_Paint);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pbBkg;
        private System.Windows.Forms.PictureBox pbButton;
    }
}
