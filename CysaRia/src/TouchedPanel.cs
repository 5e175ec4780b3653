/*
 * Hosts an inner panel that fills the control and hands it, with a 50 ms timer enabled from the
 * start, to a TouchedPanelFunctionality set for vertical movement. That object is created on first
 * use of TPVF, which the constructor triggers right after the child controls exist, and every
 * resize is passed on to it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace CysaRia
{
	/// <summary>
	/// Represents a panel with touch based scroll functionality.
	/// </summary>
	public class TouchedPanel : System.Windows.Forms.UserControl, ITouchedPanel
	{
		private System.Windows.Forms.Panel panelItems;
		private System.Windows.Forms.Timer timerAnim;

		public TouchedPanel()
		{
			InitializeComponent();
			TPVF.ResetPosition();
		}

		private TouchedPanelFunctionality _TPVF = null;
		/// <summary>
		/// TouchedPanel Functionality. <b>NEEDED FOR THIS CLASS TO WORK !!!</b>
		/// </summary>
		public TouchedPanelFunctionality TPVF
		{
			get
			{
				// Created lazily because it needs panelItems and timerAnim, which exist only after
				// InitializeComponent.
				if (_TPVF == null) _TPVF = new TouchedPanelFunctionality(this, panelItems, timerAnim, TouchedPanelFunctionality.AxeMovement.Vertical);
				return _TPVF;
			}
		}

		/// <summary>
		/// Resizes the inner panel when control resized.
		/// </summary>
		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			TPVF.PerformOnResize();
		}

		public TouchedPanelFunctionality GetTouchedPanelFunctionality()
		{
			return TPVF;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.panelItems = new System.Windows.Forms.Panel();
			this.components = new System.ComponentModel.Container();
			this.timerAnim = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// panelItems
			// 
			this.panelItems.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.panelItems.BackColor = System.Drawing.SystemColors.Info;
			this.panelItems.Location = new System.Drawing.Point(0, 0);
			this.panelItems.Name = "panelItems";
			this.panelItems.Size = new System.Drawing.Size(240, 400);
			// 
			// timerAnim
			// 
			this.timerAnim.Enabled = true;
			this.timerAnim.Interval = 50;
			// 
			// TouchedPanelVertical
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.panelItems);
			this.Name = "TouchedPanelVertical";
			this.Size = new System.Drawing.Size(240, 400);
			this.ResumeLayout(false);

		}

		private System.ComponentModel.IContainer components = null;

	}
}
