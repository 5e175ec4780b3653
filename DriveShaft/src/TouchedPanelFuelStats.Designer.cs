namespace DriveShaft
{
    partial class TouchedPanelFuelStats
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
            this.labelDistanceRecorded = new System.Windows.Forms.Label();
            this.labelDistanceRecordedValue = new System.Windows.Forms.Label();
            this.labelFuelAmountRecorder = new System.Windows.Forms.Label();
            this.labelFuelAmountRecorderValue = new System.Windows.Forms.Label();
            this.labelConsumptionAvg = new System.Windows.Forms.Label();
            this.labelConsumptionAvgValue = new System.Windows.Forms.Label();
            this.labelConsumptionCountRecords = new System.Windows.Forms.Label();
            this.labelConsumptionCountRecordsValue = new System.Windows.Forms.Label();
            this.labelTotalFuelTanks = new System.Windows.Forms.Label();
            this.labelTotalFuelTanksValue = new System.Windows.Forms.Label();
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
            this.panelItems.Controls.Add(this.labelDistanceRecorded);
            this.panelItems.Controls.Add(this.labelDistanceRecordedValue);
            this.panelItems.Controls.Add(this.labelFuelAmountRecorder);
            this.panelItems.Controls.Add(this.labelFuelAmountRecorderValue);
            this.panelItems.Controls.Add(this.labelConsumptionAvg);
            this.panelItems.Controls.Add(this.labelConsumptionAvgValue);
            this.panelItems.Controls.Add(this.labelConsumptionCountRecords);
            this.panelItems.Controls.Add(this.labelConsumptionCountRecordsValue);
            this.panelItems.Controls.Add(this.labelTotalFuelTanks);
            this.panelItems.Controls.Add(this.labelTotalFuelTanksValue);
            this.panelItems.Location = new System.Drawing.Point(0, 0);
            this.panelItems.Name = "panelItems";
            this.panelItems.Size = new System.Drawing.Size(240, 254);
            // 
            // labelDistanceRecorded
            // 
            this.labelDistanceRecorded.ForeColor = System.Drawing.Color.LightGray;
            this.labelDistanceRecorded.Location = new System.Drawing.Point(5, 10);
            this.labelDistanceRecorded.Name = "labelDistanceRecorded";
            this.labelDistanceRecorded.Size = new System.Drawing.Size(220, 20);
            this.labelDistanceRecorded.Text = "Total distance recorded:";
            // 
            // labelDistanceRecordedValue
            // 
            this.labelDistanceRecordedValue.ForeColor = System.Drawing.Color.Yellow;
            this.labelDistanceRecordedValue.Location = new System.Drawing.Point(20, 30);
            this.labelDistanceRecordedValue.Name = "labelDistanceRecordedValue";
            this.labelDistanceRecordedValue.Size = new System.Drawing.Size(100, 20);
            this.labelDistanceRecordedValue.Text = "- XXX XXX u";
            // 
            // labelFuelAmountRecorder
            // 
            this.labelFuelAmountRecorder.ForeColor = System.Drawing.Color.LightGray;
            this.labelFuelAmountRecorder.Location = new System.Drawing.Point(5, 60);
            this.labelFuelAmountRecorder.Name = "labelFuelAmountRecorder";
            this.labelFuelAmountRecorder.Size = new System.Drawing.Size(220, 20);
            this.labelFuelAmountRecorder.Text = "Fuel amount used:";
            // 
            // labelFuelAmountRecorderValue
            // 
            this.labelFuelAmountRecorderValue.ForeColor = System.Drawing.Color.Yellow;
            this.labelFuelAmountRecorderValue.Location = new System.Drawing.Point(20, 80);
            this.labelFuelAmountRecorderValue.Name = "labelFuelAmountRecorderValue";
            this.labelFuelAmountRecorderValue.Size = new System.Drawing.Size(100, 20);
            this.labelFuelAmountRecorderValue.Text = "- X XXX u";
            // 
            // labelConsumptionAvg
            // 
            this.labelConsumptionAvg.ForeColor = System.Drawing.Color.LightGray;
            this.labelConsumptionAvg.Location = new System.Drawing.Point(5, 110);
            this.labelConsumptionAvg.Name = "labelConsumptionAvg";
            this.labelConsumptionAvg.Size = new System.Drawing.Size(220, 20);
            this.labelConsumptionAvg.Text = "Avarage consumption:";
            // 
            // labelConsumptionAvgValue
            // 
            this.labelConsumptionAvgValue.ForeColor = System.Drawing.Color.Yellow;
            this.labelConsumptionAvgValue.Location = new System.Drawing.Point(20, 130);
            this.labelConsumptionAvgValue.Name = "labelConsumptionAvgValue";
            this.labelConsumptionAvgValue.Size = new System.Drawing.Size(100, 20);
            this.labelConsumptionAvgValue.Text = "- X.XX u1/u2";
            // 
            // labelConsumptionCountRecords
            // 
            this.labelConsumptionCountRecords.ForeColor = System.Drawing.Color.LightGray;
            this.labelConsumptionCountRecords.Location = new System.Drawing.Point(5, 160);
            this.labelConsumptionCountRecords.Name = "labelConsumptionCountRecords";
            this.labelConsumptionCountRecords.Size = new System.Drawing.Size(220, 20);
            this.labelConsumptionCountRecords.Text = "Count of records taken in calculations:";
            // 
            // labelConsumptionCountRecordsValue
            // 
            this.labelConsumptionCountRecordsValue.ForeColor = System.Drawing.Color.Yellow;
            this.labelConsumptionCountRecordsValue.Location = new System.Drawing.Point(20, 180);
            this.labelConsumptionCountRecordsValue.Name = "labelConsumptionCountRecordsValue";
            this.labelConsumptionCountRecordsValue.Size = new System.Drawing.Size(100, 20);
            this.labelConsumptionCountRecordsValue.Text = "- XXX";
            // 
            // labelTotalFuelTanks
            // 
            this.labelTotalFuelTanks.ForeColor = System.Drawing.Color.LightGray;
            this.labelTotalFuelTanks.Location = new System.Drawing.Point(5, 210);
            this.labelTotalFuelTanks.Name = "labelTotalFuelTanks";
            this.labelTotalFuelTanks.Size = new System.Drawing.Size(220, 20);
            this.labelTotalFuelTanks.Text = "Total number of records:";
            // 
            // labelTotalFuelTanksValue
            // 
            this.labelTotalFuelTanksValue.ForeColor = System.Drawing.Color.Yellow;
            this.labelTotalFuelTanksValue.Location = new System.Drawing.Point(20, 230);
            this.labelTotalFuelTanksValue.Name = "labelTotalFuelTanksValue";
            this.labelTotalFuelTanksValue.Size = new System.Drawing.Size(100, 20);
            this.labelTotalFuelTanksValue.Text = "- XXX";
            // 
            // TouchedPanelFuelStats
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.panelItems);
            this.Name = "TouchedPanelFuelStats";
            this.Size = new System.Drawing.Size(240, 254);
            this.panelItems.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer timerAnim;
        private System.Windows.Forms.Panel panelItems;
        private System.Windows.Forms.Label labelDistanceRecorded;
        private System.Windows.Forms.Label labelDistanceRecordedValue;
        private System.Windows.Forms.Label labelFuelAmountRecorder;
        private System.Windows.Forms.Label labelFuelAmountRecorderValue;
        private System.Windows.Forms.Label labelConsumptionAvg;
        private System.Windows.Forms.Label labelConsumptionAvgValue;
        private System.Windows.Forms.Label labelConsumptionCountRecords;
        private System.Windows.Forms.Label labelConsumptionCountRecordsValue;
        private System.Windows.Forms.Label labelTotalFuelTanks;
        private System.Windows.Forms.Label labelTotalFuelTanksValue;
    }
}
