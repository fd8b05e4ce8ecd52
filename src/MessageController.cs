using System.Drawing;
using System.Windows.Forms;

namespace SelleTo
{
    public class MessageController
    {
        /// <summary>
        /// Shows the message in a small window with the caption as its title and an OK button
        /// that closes it. The window is not modal, so the caller goes on at once.
        /// </summary>
        public static void ShowMessage(string Message, Icon MessageIcon, string Caption)
        {
            var frm = new Form { Text = Caption, FormBorderStyle = FormBorderStyle.FixedDialog, ClientSize = new Size(400, 130),
                StartPosition = FormStartPosition.CenterScreen, MinimizeBox = false, MaximizeBox = false };
            var picture = new PictureBox { Image = MessageIcon.ToBitmap(), Location = new Point(12, 12), Size = new Size(32, 32) };
            var label = new Label { Text = Message, Location = new Point(56, 12), Size = new Size(332, 70) };
            var okButton = new Button { Text = "OK", Location = new Point(313, 95) };
            okButton.Click += (sender, e) => frm.Close();
            frm.Controls.AddRange(new Control[] { picture, label, okButton });
            frm.AcceptButton = okButton;
            frm.Show();
        }
    }
}
