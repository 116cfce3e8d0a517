using System;
using System.Drawing;

namespace IxnoDor
{
	/// <summary>
	/// One section of skirting along a wall, from Wall.createSkirts. frmMain lights it with
	/// activateSkirt and, when adding to the basket, sets the cut-offs and the id it prints.
	/// </summary>
	public class Skirt
	{
		public SkirtType skirtType;
		public double mmLength;
		public bool isActive;
		public int mmCutStart;
		public int mmCutEnd;
		public string skirtID = "";

		// The line drawn just inside the room, and where the id is written, in plan units.
		PointF pointA;
		PointF pointB;
		PointF labelPoint;

		public Skirt(SkirtType type, double length, PointF a, PointF b, PointF label)
		{
			skirtType = type;
			mmLength = length;
			pointA = a;
			pointB = b;
			labelPoint = label;
		}

		/// <summary>
		/// A plain gap (door with no kit) and a dead section never carry heat.
		/// </summary>
		public void activateSkirt()
		{
			if (skirtType != SkirtType.Gap && skirtType != SkirtType.deadSkirt) isActive = true;
		}

		/// <summary>
		/// Heated skirting is drawn red, unheated grey; a plain gap is not drawn.
		/// </summary>
		public void drawMe(Graphics g)
		{
			if (skirtType == SkirtType.Gap) return;
			Pen skirtPen = new Pen(isActive ? Color.OrangeRed : Color.Silver, 3);
			g.DrawLine(skirtPen, pointA, pointB);
			skirtPen.Dispose();
		}

		public void drawLabel(Graphics g)
		{
			Font drawFont = new Font("Trebuchet MS", 8);
			StringFormat centred = new StringFormat();
			centred.Alignment = StringAlignment.Center;
			centred.LineAlignment = StringAlignment.Center;
			g.DrawString(skirtID, drawFont, Brushes.Blue, labelPoint, centred);
			drawFont.Dispose();
		}
	}
}
