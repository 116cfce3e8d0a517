/*
 * Checks localisation: under fr-FR the main form's first menu reads "Fichier", and each of the
 * eight language resource sets gives a non-empty string for every key in the invariant myRes set.
 */
using System.Collections;
using System.Globalization;
using System.Resources;
using System.Threading;
using Xunit;

namespace IxnoDor.Tests
{
	public class CultureTests
	{
		[Fact]
		public void MainFormUnderFrenchShowsFrenchMenus()
		{
			// The thread culture is put back in finally, so a failed assertion can't leave later
			// tests running under French.
			CultureInfo was = Thread.CurrentThread.CurrentCulture;
			Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
			try
			{
				using (frmMain form = new frmMain())
					Assert.Equal("Fichier", form.Menu.MenuItems[0].Text);
			}
			finally { Thread.CurrentThread.CurrentCulture = was; }
		}

		[Fact]
		public void EveryCultureHasEveryEnglishKey()
		{
			ResourceSet english = new ResourceManager("IxnoDor.myRes", typeof(frmMain).Assembly).GetResourceSet(CultureInfo.InvariantCulture, true, false);
			foreach (string suffix in new[] { "FR", "DE", "IT", "NL", "RU", "HU", "RO", "SE" })
			{
				ResourceManager other = new ResourceManager("IxnoDor.myRes" + suffix, typeof(frmMain).Assembly);
				foreach (DictionaryEntry e in english)
					Assert.False(string.IsNullOrEmpty(other.GetString((string)e.Key)), suffix + ": " + e.Key);
			}
		}
	}
}
