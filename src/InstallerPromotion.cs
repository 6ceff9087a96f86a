/*
 * Hooks into installer tooling so that uninstalling shows a promotional dialog before the standard
 * uninstall runs, while install behaves exactly as the base class does.
 */
using System.Reflection;
using System.ComponentModel;
using System.Configuration.Install;
namespace Rockabilly.Common
{
	/// <summary>
	/// RunInstaller(true) lets installer utilities find and run this class when they process the
	/// assembly.
	/// </summary>
	[RunInstallerAttribute(true)]
	public class InstallerPromotion : Installer
	{
		public InstallerPromotion()
		{
		}

		public override void Install(System.Collections.IDictionary stateSaver)
		{
			base.Install(stateSaver);
		}
		
		public override void Uninstall(System.Collections.IDictionary savedState)
		{
			try
			{
				// The image comes from an embedded manifest resource; if that name is not found,
				// the stream is null and is still passed on.
				PromotionBox.Show("Thank You", "We hope you found JotPage to be useful.  You can also enhance your console programs with the Unicode Icons Library, available by clicking one of the buttons to the right.  Please take a moment to tell a friend about Bluefield Labs, or to tell us what you think.  Visit http://www.bluefieldlabs.example any time for a current list of products and updates!", Assembly.GetExecutingAssembly().GetManifestResourceStream ("JotPagePromotions.JotPage.gif"), true, "Download the Complete\nUnicode Icons Development Kit", "http://bluefieldlabs.example/downloads/unicodeicons", "Download Collectioneer UltraName", "http://bluefieldlabs.example/downloads/ultraname","your_friends@email.address.here?subject=Bluefield Labs&body=Greetings!  I've just tried a product from Bluefield Labs and I thought you might like to see it yourself.%0D%0A%0D%0APlease visit http://bluefieldlabs.example and take a look!", "info@bluefieldlabs.example?subject=Feedback on JotPage&body=Software:  JotPage%0D%0A%0D%0AVersion:  3.1%0D%0A%0D%0A%0D%0AComments:  "); 
			}
			catch
			{
			}
			finally
			{
				// This runs in finally, and the empty catch above discards dialog errors, so a
				// failing dialog never stops the base uninstall.
				base.Uninstall(savedState);
			}
		}
	}
}
