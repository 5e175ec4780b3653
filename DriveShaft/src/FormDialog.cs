/*
 * A small black dialog laid out as FormSettings is: a title label at the top, a close button in
 * the top right corner and the content below. FormAbout, FormExportImport and FormSettingsAdmin
 * are built on it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CysaRia;

namespace DriveShaft
{
    public class FormDialog : FormBase
    {
        protected Label labelTitle = new Label();
        protected ImageButton bClose = new ImageButton();

        public FormDialog(string title)
        {
            // Detached as well: under Mono a form that keeps it lays the content out one menu bar
            // taller than the form shows, which hides the content's last lines.
            if (Menu != null) { Menu.Dispose(); Menu = null; }
            SuspendLayout();
            bClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            bClose.ButtonImage = Properties.Resources.ButtonBack;
            bClose.ButtonImageClick = Properties.Resources.ButtonBackClick;
            bClose.Location = new Point(209, 1);
            bClose.Name = "bClose";
            bClose.Size = new Size(30, 30);
            bClose.TabStop = false;
            bClose.Click += new EventHandler(bClose_Click);
            labelTitle.Font = new Font("Tahoma", 11F, FontStyle.Bold);
            labelTitle.ForeColor = Color.CornflowerBlue;
            labelTitle.Location = new Point(32, 7);
            labelTitle.Name = "labelTitle";
            labelTitle.Size = new Size(175, 20);
            labelTitle.Text = title;
            labelTitle.TextAlign = ContentAlignment.TopCenter;
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = Color.Black;
            ClientSize = new Size(240, 268);
            ControlBox = false;
            Controls.Add(labelTitle);
            Controls.Add(bClose);
            ResumeLayout(false);
        }

        /// <summary>Puts the content below the title, filling the rest of the form.</summary>
        protected void AddContent(Control content)
        {
            content.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            content.Location = new Point(0, 33);
            content.Size = new Size(240, 235);
            Controls.Add(content);
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
