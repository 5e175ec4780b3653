/*
 * Opened by a tap on the main screen's logo: the logo, the program's name and its version as the
 * assembly states it.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace DriveShaft
{
    public class FormAbout : FormDialog
    {
        public FormAbout() : base("about")
        {
            PictureBox pbLogo = new PictureBox();
            pbLogo.Image = Properties.Resources.LogoDriveShaft144;
            pbLogo.Location = new Point(48, 40);
            pbLogo.Size = new Size(144, 144);
            pbLogo.SizeMode = PictureBoxSizeMode.StretchImage;
            Controls.Add(pbLogo);

            Label labelName = new Label();
            labelName.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            labelName.ForeColor = Color.LightGray;
            labelName.Location = new Point(0, 195);
            labelName.Name = "labelName";
            labelName.Size = new Size(240, 40);
            labelName.Text = "DriveShaft\nversion " + Assembly.GetExecutingAssembly().GetName().Version;
            labelName.TextAlign = ContentAlignment.TopCenter;
            Controls.Add(labelName);
        }
    }
}
