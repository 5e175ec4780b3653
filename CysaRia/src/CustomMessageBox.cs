/*
 * A borderless, always-on-top dim gray box whose yellow label fills it and shows the given text,
 * placed in the middle of the primary screen's working area when it is constructed.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace CysaRia
{
    public class CustomMessageBox : Form
    {
        #region Designer code
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelText;
        #endregion

        public CustomMessageBox(String text)
        {
            this.InitializeComponent();

            // Centering needs the size set by InitializeComponent, so it must come after it; e.g.
            // a 1920x1040 working area and a 150x70 box give Left 885 and Top 485.
            this.Left = (Screen.PrimaryScreen.WorkingArea.Width - this.Size.Width) / 2;
            this.Top = (Screen.PrimaryScreen.WorkingArea.Height - this.Size.Height) / 2;
            this.labelText.Text = text;
        }

        #region Designer code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelText = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelText
            // 
            this.labelText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelText.ForeColor = System.Drawing.Color.Yellow;
            this.labelText.Location = new System.Drawing.Point(0, 0);
            this.labelText.Name = "labelText";
            this.labelText.Size = new System.Drawing.Size(150, 70);
            this.labelText.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // CustomMessageBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.DimGray;
            this.ClientSize = new System.Drawing.Size(150, 70);
            this.ControlBox = false;
            this.Controls.Add(this.labelText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MinimizeBox = false;
            this.Name = "CustomMessageBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.ResumeLayout(false);

        }
        #endregion
    }
}
