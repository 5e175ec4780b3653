/*
 * Makes an image behave like a button. A click on the inner picture box swaps in the pressed image
 * and starts a 50 ms timer. Only when that timer ticks is the image for the current Enabled state
 * restored and this control's own Click raised. The image setters, the timer and the
 * EnabledChanged handler share one routine that picks the image, and any text is drawn centred
 * over the picture while it paints.
 */
using System;
using System.Windows.Forms;

namespace CysaRia
{
	/// <summary>
	/// Represents a picturebox with basic funcitonality of button.
	/// </summary>
    public class ImageButton : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.PictureBox pbImage;
        private System.Windows.Forms.Timer timerClick;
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
			this.pbImage = new System.Windows.Forms.PictureBox();
			this.timerClick = new System.Windows.Forms.Timer();
			this.SuspendLayout();
			// 
			// pbImage
			// 
			this.pbImage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.pbImage.Location = new System.Drawing.Point(0, 0);
			this.pbImage.Name = "pbImage";
			this.pbImage.Size = new System.Drawing.Size(75, 25);
			this.pbImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbImage.Click += new System.EventHandler(this.pbImage_Click);
			this.pbImage.DoubleClick += new System.EventHandler(this.pbImage_Click);
			this.pbImage.Paint += new System.Windows.Forms.PaintEventHandler(this.pbImage_Paint);
			// 
			// timerClick
			// 
			this.timerClick.Interval = 50;
			this.timerClick.Tick += new System.EventHandler(this.timerClick_Tick);
			// 
			// ImageButton
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.pbImage);
			this.Name = "ImageButton";
			this.Size = new System.Drawing.Size(75, 25);
			this.EnabledChanged += new System.EventHandler(this.ImageButton_EnabledChanged);
			this.ResumeLayout(false);

        }

		private System.ComponentModel.IContainer components = null;

		private System.Drawing.Image _ButtonImage = null;
		/// <summary>
		/// Image displayed when ImageButton is enabled.
		/// </summary>
		public System.Drawing.Image ButtonImage
		{
			get { return _ButtonImage; }
			set
			{
				_ButtonImage = value;
				// Refreshes the shown image at once, so a new image appears without waiting for an
				// Enabled change.
				ImageButton_EnabledChanged(this, null);
			}
		}

		public System.Drawing.Image _ButtonImageClick = null;
		/// <summary>
		/// Image displayed when ImageButton is clicked. Reverts to ButtonImage or ButtonImageDisabled after 50ms.
		/// </summary>
		public System.Drawing.Image ButtonImageClick
		{
			get { return _ButtonImageClick; }
			set
			{
				_ButtonImageClick = value;
			}
		}

		private System.Drawing.Image _ButtonImageDisabled = null;
		/// <summary>
		/// Image displayed when ImageButton is disabled. If not set uses ButtonImage instead.
		/// </summary>
		public System.Drawing.Image ButtonImageDisabled
		{
			// Falls back to ButtonImage when no disabled image is set, so a disabled button
			// without one keeps the enabled look.
			get { return (_ButtonImageDisabled != null) ? _ButtonImageDisabled : ButtonImage; }
			set
			{
				_ButtonImageDisabled = value;
				ImageButton_EnabledChanged(this, null);
			}
		}

		private string _Text = "";
		/// <summary>
		/// Button text. Use ForeColor and Font to adjust the text to your preferences.
		/// </summary>
		public override string Text
		{
			get	{ return _Text;	}
			set { _Text = value; pbImage.Invalidate(); }
		}
		
		/// <summary>
		/// Occurs after the ButtonImageClick is removed (50ms after pbImage click).
		/// </summary>
		public event EventHandler Click;

		public ImageButton()
		{
			InitializeComponent();
		}

		private void pbImage_Click(object sender, EventArgs e)
		{
			// Without a pressed image the current image stays, but the timer still runs, so Click
			// is always delayed by one tick.
			if (ButtonImageClick != null) pbImage.Image = ButtonImageClick;
			timerClick.Enabled = true;
		}

		private void timerClick_Tick(object sender, EventArgs e)
		{
			timerClick.Enabled = false;
			// Restores the image before raising Click, so the pressed image shows for about one 50
			// ms interval.
			ImageButton_EnabledChanged(this, null);
			if (Click != null)
			{
				EventArgs ea = new EventArgs();
				Click(this, ea);
			}
		}

		private void pbImage_Paint(object sender, PaintEventArgs e)
		{
			if (_Text.Length == 0) return;
			System.Drawing.SizeF size = e.Graphics.MeasureString(_Text, this.Font);
			// Centres the text; the box and the measured text are both in device pixels, so with
			// width 75 and text 35 wide, x is 20 at any DPI.
			using (System.Drawing.Brush brush = new System.Drawing.SolidBrush(this.ForeColor))
			using (System.Drawing.StringFormat format = new System.Drawing.StringFormat(System.Drawing.StringFormatFlags.LineLimit | System.Drawing.StringFormatFlags.NoWrap))
				e.Graphics.DrawString(_Text, this.Font, brush, (pbImage.Size.Width - size.Width) / 2, (pbImage.Size.Height - size.Height) / 2, format);
		}

		/// <summary>
		/// Assigns an image only when one exists for the state, so with no images set the picture
		/// box keeps whatever it last showed.
		/// </summary>
		private void ImageButton_EnabledChanged(object sender, EventArgs e)
		{
			if (this.Enabled)
			{
				if (ButtonImage != null) pbImage.Image = ButtonImage;
			}
			else
			{
				if (ButtonImageDisabled != null) pbImage.Image = ButtonImageDisabled;
			}

		}
    }
}
