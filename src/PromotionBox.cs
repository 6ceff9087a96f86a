/*
 * Builds a fixed-size modal dialog in code and blocks until the user closes it. Show lays out the
 * picture and message, then passes each clickable control to Add, which sets its text and bounds
 * and makes a click open the given link through Process.Start. The two link labels get "mailto:"
 * prepended, so their clicks open a mail message to the given address.
 */
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
namespace Rockabilly.Common
{
	/// <summary>
	/// The thank-you window: a picture, a message, two download buttons to the right and two
	/// mail links. Show waits until the user closes it.
	/// </summary>
	public class PromotionBox
	{
		public static void Show(string title, string message, Stream image, bool topMost, string firstButtonText, string firstButtonLink, string secondButtonText, string secondButtonLink, string tellAFriendMail, string feedbackMail)
		{
			// Disposing here releases the form and its child controls, because a form shown with
			// ShowDialog is not disposed when it closes.
			using (Form form = new Form())
			{
				form.Text = title;
				form.TopMost = topMost;
				form.ClientSize = new Size(590, 230);
				form.FormBorderStyle = FormBorderStyle.FixedDialog;
				form.StartPosition = FormStartPosition.CenterScreen;
				PictureBox picture = new PictureBox();
				// GDI+ requires the stream to stay open while the image is in use, so the caller
				// must not close it before Show returns.
				picture.Image = Image.FromStream(image);
				picture.SetBounds(10, 10, 100, 100);
				form.Controls.Add(picture);
				Label text = new Label();
				text.Text = message;
				text.SetBounds(120, 10, 260, 180);
				form.Controls.Add(text);
				// Right column: 390 + 190 = 580 leaves a 10-pixel margin in the 590-wide client
				// area, and the second button starts at 10 + 45 + 10 = 65.
				Add(form, new Button(), firstButtonText, firstButtonLink, 390, 10, 190, 45);
				Add(form, new Button(), secondButtonText, secondButtonLink, 390, 65, 190, 45);
				Add(form, new LinkLabel(), "Tell a friend", "mailto:" + tellAFriendMail, 120, 200, 110, 20);
				Add(form, new LinkLabel(), "Tell us what you think", "mailto:" + feedbackMail, 240, 200, 170, 20);
				form.ShowDialog();
			}
		}

		static void Add(Form form, Control control, string text, string link, int left, int top, int width, int height)
		{
			control.Text = text;
			control.SetBounds(left, top, width, height);
			// The handler captures the link, and each click calls Process.Start again.
			control.Click += delegate { Process.Start(link); };
			form.Controls.Add(control);
		}
	}
}
