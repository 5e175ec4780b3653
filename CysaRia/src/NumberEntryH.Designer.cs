namespace CysaRia
{
    partial class NumberEntryH
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.pbIncrease = new System.Windows.Forms.PictureBox();
            this.pbDecrease = new System.Windows.Forms.PictureBox();
            this.pbMiddle = new System.Windows.Forms.PictureBox();
            this.timerValue = new System.Windows.Forms.Timer();
            this.timerClick = new System.Windows.Forms.Timer();
            this.SuspendLayout();
            // 
            // pbIncrease
            // 
            this.pbIncrease.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbIncrease.Location = new System.Drawing.Point(80, 0);
            this.pbIncrease.Name = "pbAdd";
            this.pbIncrease.Size = new System.Drawing.Size(30, 30);
            this.pbIncrease.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbIncrease.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbIncrease_MouseDown);
            this.pbIncrease.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbIncrease_MouseUp);
            this.pbIncrease.EnabledChanged += new System.EventHandler(this.pbIncrease_EnabledChanged);
            // 
            // pbDecrease
            // 
            this.pbDecrease.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbDecrease.Location = new System.Drawing.Point(0, 0);
            this.pbDecrease.Name = "pbSub";
            this.pbDecrease.Size = new System.Drawing.Size(30, 30);
            this.pbDecrease.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbDecrease.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbDecrease_MouseDown);
            this.pbDecrease.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbDecrease_MouseUp);
            this.pbDecrease.EnabledChanged += new System.EventHandler(this.pbDecrease_EnabledChanged);
            // 
            // pbMiddle
            // 
            this.pbMiddle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pbMiddle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pbMiddle.Location = new System.Drawing.Point(30, 0);
            this.pbMiddle.Name = "pbMiddle";
            this.pbMiddle.Size = new System.Drawing.Size(50, 30);
            this.pbMiddle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbMiddle.Click += new System.EventHandler(this.pbMiddle_Click);
            this.pbMiddle.Paint += new System.Windows.Forms.PaintEventHandler(this.pbMiddle_Paint);
            // 
            // timerValue
            // 
            this.timerValue.Tick += new System.EventHandler(this.timerValue_Tick);
            // 
            // timerClick
            // 
            this.timerClick.Interval = 30;
            this.timerClick.Tick += new System.EventHandler(this.timerClick_Tick);
            // 
            // NumberEntryH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.pbDecrease);
            this.Controls.Add(this.pbIncrease);
            this.Controls.Add(this.pbMiddle);
            this.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.Name = "NumberEntryH";
            this.Size = new System.Drawing.Size(110, 30);
            this.EnabledChanged += new System.EventHandler(this.NumberEntryH_EnabledChanged);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.PictureBox pbIncrease;
        private System.Windows.Forms.PictureBox pbDecrease;
        private System.Windows.Forms.PictureBox pbMiddle;
        private System.Windows.Forms.Timer timerValue;
        private System.Windows.Forms.Timer timerClick;
    }
}
