// PLACEHOLDER skeleton so the build compiles; the real dialog replaces this whole file.
using System.Windows.Forms;
namespace IxnoDor
{
	public class frmUsername : Form
	{
		public TextBox txtUsername = new TextBox(), txtPassword = new TextBox();
		public RadioButton rdbView = new RadioButton();
		public frmUsername(string email) { }
	}
}
