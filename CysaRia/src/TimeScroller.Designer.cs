namespace CysaRia
{
    partial class TimeScroller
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimeScroller));
            this.label2 = new System.Windows.Forms.Label();
            this.nsMinute = new CysaRia.NumberScrollerV();
            this.nsHour = new CysaRia.NumberScrollerV();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.LightGray;
            this.label2.Location = new System.Drawing.Point(27, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(11, 20);
            this.label2.Text = ":";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // nsMinute
            // 
            this.nsMinute.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.nsMinute.ForeColor = System.Drawing.Color.LightGray;
            this.nsMinute.IntervalLong = 250;
            this.nsMinute.IntervalShort = 30;
            this.nsMinute.Location = new System.Drawing.Point(33, 0);
            this.nsMinute.Name = "nsMinute";
            this.nsMinute.Pattern = "00";
            this.nsMinute.Size = new System.Drawing.Size(30, 60);
            this.nsMinute.TabStop = false;
            this.nsMinute.Value = 59;
            this.nsMinute.ValueChangeDownImage = ((System.Drawing.Image)(resources.GetObject("nsMinute.ValueChangeDownImage")));
            this.nsMinute.ValueChangeUpImage = ((System.Drawing.Image)(resources.GetObject("nsMinute.ValueChangeUpImage")));
            this.nsMinute.ValueMax = 59;
            this.nsMinute.ValueMin = 0;
            this.nsMinute.NumberMaxExceeded += new CysaRia.NumberScrollerV.NumberMaxExceededHandler(this.nsMinute_NumberMaxExceeded);
            this.nsMinute.NumberMinExceeded += new CysaRia.NumberScrollerV.NumberMinExceededHandler(this.nsMinute_NumberMinExceeded);
            // 
            // nsHour
            // 
            this.nsHour.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.nsHour.ForeColor = System.Drawing.Color.LightGray;
            this.nsHour.IntervalLong = 250;
            this.nsHour.IntervalShort = 30;
            this.nsHour.Location = new System.Drawing.Point(0, 0);
            this.nsHour.Name = "nsHour";
            this.nsHour.Pattern = "00";
            this.nsHour.Size = new System.Drawing.Size(30, 60);
            this.nsHour.TabStop = false;
            this.nsHour.Value = 23;
            this.nsHour.ValueChangeDownImage = ((System.Drawing.Image)(resources.GetObject("nsHour.ValueChangeDownImage")));
            this.nsHour.ValueChangeUpImage = ((System.Drawing.Image)(resources.GetObject("nsHour.ValueChangeUpImage")));
            this.nsHour.ValueMax = 23;
            this.nsHour.ValueMin = 0;
            this.nsHour.NumberMaxExceeded += new CysaRia.NumberScrollerV.NumberMaxExceededHandler(this.nsHour_NumberMaxExceeded);
            this.nsHour.NumberMinExceeded += new CysaRia.NumberScrollerV.NumberMinExceededHandler(this.nsHour_NumberMinExceeded);
            // 
            // TimeScroller
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.nsMinute);
            this.Controls.Add(this.nsHour);
            this.Controls.Add(this.label2);
            this.Name = "TimeScroller";
            this.Size = new System.Drawing.Size(63, 60);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label2;
        private NumberScrollerV nsHour;
        private NumberScrollerV nsMinute;
    }
}
