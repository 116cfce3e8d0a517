/*
 * Checks by reflection that the main form builds its fixed menu bar, window title, start picture
 * and walls on construction, without being shown.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace IxnoDor.Tests
{
	public class StartTests
	{
		[Fact]
		public void MainFormStartsWithItsMenusAndStartPicture()
		{
			using (frmMain form = new frmMain())
			{
				string[] menus = new string[form.Menu.MenuItems.Count];
				for (int i = 0; i < menus.Length; i++) menus[i] = form.Menu.MenuItems[i].Text;
				Assert.Equal(new[] { "File", "Options", "Help", "Undo (Ctrl+Z)" }, menus);
				Assert.Equal("IxnoDor Design Software 3.95", form.Text);

				// pictureBox1 is not public, so it is read through its non-public instance field.
				PictureBox start = (PictureBox)typeof(frmMain).GetField("pictureBox1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
				Assert.NotNull(start.Image);
				Assert.NotNull(form.walls);
			}
		}
	}
}
