// PLACEHOLDER skeleton so the build compiles; the real dialog replaces this whole file.
using System.Data;
using System.Windows.Forms;
namespace IxnoDor
{
	public class frmChooseBasket : Form
	{
		public ComboBox cboBasket = new ComboBox();
		public frmChooseBasket(DataSet baskets) { }
	}
}
