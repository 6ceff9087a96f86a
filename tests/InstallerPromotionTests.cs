/*
 * Checks that Install opens no window and that Uninstall shows the thank-you dialog.
 */
using System.Collections;
using System.Windows.Forms;
using NUnit.Framework;
using Rockabilly.Common;

[TestFixture]
public class InstallerPromotionTests
{
	[Test]
	public void InstallShowsNoWindow()
	{
		new InstallerPromotion().Install(new Hashtable());
		Assert.AreEqual(0, Application.OpenForms.Count);
	}

	[Test]
	public void UninstallShowsThankYouWindow()
	{
		string caption = null, texts = "";
		// A Windows Forms timer only ticks while a message loop runs. The modal dialog opened
		// inside Uninstall supplies that loop, so the tick can read the dialog and close it, which
		// lets Uninstall return.
		Timer timer = new Timer();
		timer.Tick += delegate
		{
			if (Application.OpenForms.Count == 0) return;
			timer.Stop();
			Form form = Application.OpenForms[0];
			caption = form.Text;
			// Every text is followed by "|", so a search with bars on both sides matches one whole
			// control text.
			foreach (Control control in form.Controls) texts += control.Text + "|";
			form.Close();
		};
		timer.Start();
		new InstallerPromotion().Uninstall(new Hashtable());
		Assert.AreEqual("Thank You", caption);
		StringAssert.Contains("|Download Collectioneer UltraName|", texts);
	}
}
