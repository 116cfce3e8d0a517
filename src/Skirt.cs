// PLACEHOLDER skeleton so the build compiles; the real Skirt replaces this whole file.
using System;
using System.Drawing;

namespace IxnoDor
{
	public class Skirt
	{
		public SkirtType skirtType;
		public double mmLength;
		public bool isActive;
		public int mmCutStart;
		public int mmCutEnd;
		public string skirtID = "";
		public void activateSkirt() { throw new NotImplementedException(); }
		public void drawLabel(Graphics g) { throw new NotImplementedException(); }
	}
}
