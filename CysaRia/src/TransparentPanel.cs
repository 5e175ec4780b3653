/*
 * A panel whose OnPaintBackground is empty, so the panel itself never paints a background colour
 * or image behind its children.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace CysaRia
{
	/// <summary>
	/// Basic panel with transparency
	/// </summary>
	public class TransparentPanel : Panel
	{
		public TransparentPanel()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Left empty so the base background painting never runs.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs e)
		{
		}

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

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}

		private System.ComponentModel.IContainer components = null;
	}
}
