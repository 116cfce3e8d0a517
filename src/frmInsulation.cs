// PLACEHOLDER skeleton so the build compiles; the real dialog replaces this whole file.
using System.Windows.Forms;
namespace IxnoDor
{
	public class frmInsulation : Form
	{
		public RadioButton rdbVWell = new RadioButton(), rdbWell = new RadioButton(), rdbInsulated = new RadioButton(), rdbPoor = new RadioButton(), rdbSustainable = new RadioButton(), rdbCustom = new RadioButton(), rdbOutside = new RadioButton(), rdbInner = new RadioButton(), rdbExposed = new RadioButton();
		public NumericUpDown nudOutside = new NumericUpDown(), nudInner = new NumericUpDown(), nudExposed = new NumericUpDown();
		public frmInsulation(int level, int optTemperature, double outsideTemperature) { }
	}
}
