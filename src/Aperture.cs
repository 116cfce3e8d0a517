/*
 * Models one opening or feed point set into a wall of a drawn room, keeping its position and size
 * in millimetres and the screen geometry derived from them. The constructor picks a default size
 * for the kind and turns the click into an offset along the wall. setDrawingArea then reads the
 * wall's corners to find the usable span (min to max, in wall units of 10 mm), trims the width to
 * fit and builds the four-corner drawingArea. drawMe paints from that cached geometry. showDetail
 * edits the values through a dialog, clamps them to the same span and rebuilds the geometry from
 * the anchor and bearings saved by setDrawingArea, so setDrawingArea must run first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IxnoDor
{
	public class Aperture
	{
	
		#region Variable Declarations
		
		public double mmWidth;
		public double mmHeight;
		
		/// <summary>
		/// Bounds of the usable span along the wall, in wall units measured from point A; multiply
		/// by 10 to compare them with the millimetre fields.
		/// </summary>
		double min;
		double max;
	
		/// <summary>
		/// Distance in mm from the wall's point A to the aperture's first edge; drawing code
		/// divides it by 10 to get wall units.
		/// </summary>
		public double mmOffset;
	
		/// <summary>
		/// Set by an aborted dialog or by a width under 80 mm; callers read it through
		/// isApertureDeleted.
		/// </summary>
		private bool isDeleted = false;
		
		public bool isSelected = false;
		public bool hasDoorKit = false;
		public bool hasArchitraveKit = false;
		
		/// <summary>
		/// Copied from the wall's room winding in setDrawingArea; showDetail uses it to map the
		/// dialog's left and right choices to forward and reverse feeds.
		/// </summary>
		bool isClockwise = false;
		public bool noTRV = false;
		
		public ApertureType apertureType;
		
		/// <summary>
		/// Wall bearing in degrees and the bearing across the wall's thickness, cached with anchor
		/// by setDrawingArea for drawMe and showDetail.
		/// </summary>
		double bearing;
		double bearingOut;
		
		/// <summary>
		/// Taken from the dialog's miss check box; while it is checked, showDetail leaves
		/// endDimension where it was.
		/// </summary>
		public bool nextMiss = false;
		
		public bool is15mm = false;
		
		/// <summary>
		/// Corners 0 and 1 lie on the wall line at the offset and at offset plus width; 2 and 3 sit
		/// one wall thickness along bearingOut from 1 and 0, so the array traces a closed
		/// quadrilateral.
		/// </summary>
		PointF[] drawingArea = new PointF[4];
		PointF anchor;
		PointF startDimension;
		PointF endDimension;
		PointF endDimensionShadow;
	

		#endregion
		
		#region Object Methods

		/// <summary>
		/// A new opening or feed point centred on (x, y) along the wall, with the size the
		/// aperture dialog gives its kind. The wall then runs setDrawingArea.
		/// </summary>
		public Aperture(Wall myWall, ApertureType type, float x, float y, Graphics g)
		{
			apertureType = type;
			// Relies on every no-TRV kind being declared at or after forwardNoTRV in ApertureType,
			// so one comparison splits the feed kinds.
			noTRV = type >= ApertureType.forwardNoTRV;

			switch (type)
			{
				case ApertureType.door:
					mmWidth = 800;
					mmHeight = 2000;
					break;
				case ApertureType.patiodoor:
				case ApertureType.arch:
					mmWidth = 1800;
					mmHeight = 2000;
					break;
				case ApertureType.window:
					mmWidth = 1000;
					mmHeight = 1200;
					break;
				// Feed points and any other kind get a 120 mm width and leave mmHeight at 0.
				default:
					mmWidth = 120;
					break;
			}

			// The click's distance along the wall from A, in mm, less half the width.
			PointF a = myWall.getPointA();
			// Dot product of the click offset with the wall direction (sin b, −cos b) used by
			// calculatePoint; e.g. a click 50 units along the wall for an 800 mm door gives 500 −
			// 400 = 100 mm.
			double along = (x - a.X) * Math.Sin(myWall.getBearing() * Math.PI / 180) - (y - a.Y) * Math.Cos(myWall.getBearing() * Math.PI / 180);
			// Rounded to whole millimetres and clamped at 0, so a click near A can't start the
			// aperture before the wall.
			mmOffset = Math.Max(0, Math.Round(along * 10 - mmWidth / 2));
		}

		public void setDrawingArea(Wall myWall)
		{
		
			anchor = myWall.getPointA();
			bearing = myWall.getBearing();
			bearingOut = myWall.getBearingOut();
			
			PointF testPoint = new PointF(0,0);
			
			// If a point just short of one thickness out from A is still inside this wall, the
			// span starts at 0; otherwise min is the distance from A to the point one thickness
			// back from D.
			testPoint = myWall.calculatePoint(anchor, (Wall.wallThickness - 2), this.bearingOut);
			if (myWall.wallContainsPoint(testPoint.X, testPoint.Y))
			{
				min = 0;
			}
			else
			{
				testPoint = myWall.calculatePoint(myWall.getPointD(), Wall.wallThickness, this.bearingOut + 180);
				min = myWall.getLength(anchor, testPoint);
			}
				
			// The B end is tested the same way: max is the full A–B length, or else the distance
			// from A to the point one thickness back from C.
			testPoint = myWall.calculatePoint(myWall.getPointB(), (Wall.wallThickness - 1), this.bearingOut);
			if (myWall.wallContainsPoint(testPoint.X, testPoint.Y))
			{
				max = myWall.getLength(anchor, myWall.getPointB());
			}
			else
			{
				testPoint = myWall.calculatePoint(myWall.getPointC(), Wall.wallThickness, this.bearingOut + 180);
				max = myWall.getLength(anchor, testPoint);
			}
			// Trims the width so the far edge ends at max; e.g. max 300 (3000 mm), offset 2500 and
			// width 800 give 3000 − 2500 + 1 = 501 mm.
			if (mmOffset + mmWidth > ((max*10)))
			{
				mmWidth = (int)((max*10) - Math.Round(mmOffset) + 1);
			}
			
			drawingArea[0] = myWall.calculatePoint(anchor, mmOffset / 10, bearing);
			drawingArea[1] = myWall.calculatePoint(anchor, (mmOffset + mmWidth) / 10, bearing);
	
			drawingArea[2] = myWall.calculatePoint(drawingArea[1], Wall.wallThickness, this.bearingOut);
			drawingArea[3] = myWall.calculatePoint(drawingArea[0], Wall.wallThickness, this.bearingOut);
					
			// startDimension sits 5 units from A on the side opposite bearingOut; the end points
			// are measured from it along the wall.
			startDimension = myWall.calculatePoint(anchor, 5, bearingOut - 180);
			
			endDimension = myWall.calculatePoint(startDimension, mmOffset / 10, bearing);
			endDimensionShadow = myWall.calculatePoint(startDimension, mmWidth / 10, bearing);
			
			isClockwise = myWall.roomIsClockwise;
			
		}

		public void drawMe(Graphics g)
		{
			float x, y;
			
			x = 0;
			y = 0;
			
			PointF centerPoint = new PointF(0, 0);
			PointF linePoint = new PointF(0, 0);

			PointF[] tempArea = new PointF[4];
		
			// The white mask reaches 2 units past both faces of the wall, so it covers the wall's
			// own outline and leaves a gap framed by blue jambs; an arch adds nothing more.
			tempArea[0] = calculatePoint(drawingArea[0], 2, bearingOut + 180);
			tempArea[1] = calculatePoint(drawingArea[1], 2, bearingOut + 180 );
			tempArea[2] = calculatePoint(tempArea[1], Wall.wallThickness + 4, bearingOut);
			tempArea[3] = calculatePoint(tempArea[0], Wall.wallThickness + 4, bearingOut);
		
			g.FillPolygon(Brushes.White, tempArea);
			
			g.DrawLine(Pens.Blue, drawingArea[0], drawingArea[3]);
			g.DrawLine(Pens.Blue, drawingArea[1], drawingArea[2]);
			

			switch (apertureType)
			{
				case ApertureType.arch:
					break;
				
				case ApertureType.door:
					x = drawingArea[0].X + (drawingArea[3].X - drawingArea[0].X) / 2;
					y = drawingArea[0].Y + (drawingArea[3].Y - drawingArea[0].Y) / 2;

					centerPoint.X = x;
					centerPoint.Y = y;
					// The leaf starts at the middle of the first jamb, is 2 units shorter than the
					// opening and is turned 5 degrees off the wall line.
					linePoint = calculatePoint(centerPoint, ((mmWidth / 10) - 2), bearing + 5);

					g.DrawLine(Pens.Black, centerPoint, linePoint);
					g.DrawLine(Pens.Black, drawingArea[0], drawingArea[3]);
					g.DrawLine(Pens.Black, drawingArea[1], drawingArea[2]);
					
					
					break;
				
				case ApertureType.patiodoor:
					x = drawingArea[0].X + (drawingArea[3].X - drawingArea[0].X) / 2;
					y = drawingArea[0].Y + (drawingArea[3].Y - drawingArea[0].Y) / 2;

					centerPoint.X = x;
					centerPoint.Y = y;
					// Draws two half-width panes: the first runs from the jamb midpoint along the
					// wall, and the second starts where the first ends, shifted 3 units across the
					// wall.
					linePoint = calculatePoint(centerPoint, mmWidth / 20, bearing);
							
					g.DrawLine(Pens.Black, centerPoint, linePoint);
					centerPoint = calculatePoint(linePoint, 3, bearingOut);
					linePoint = calculatePoint(centerPoint, mmWidth / 20, bearing);
							
					g.DrawLine(Pens.Black, centerPoint, linePoint);
					
						
					
					g.DrawLine(Pens.Black, drawingArea[0], drawingArea[3]);
					g.DrawLine(Pens.Black, drawingArea[1], drawingArea[2]);

					
					break;
				
				case ApertureType.window:
					// The window fills the wall-thick area and adds one line along the wall from
					// the jamb midpoint for the full width.
					g.FillPolygon(Brushes.White, drawingArea);
					g.DrawPolygon(Pens.Black, drawingArea);
					
					
					x = drawingArea[0].X + (drawingArea[3].X - drawingArea[0].X) / 2;
					y = drawingArea[0].Y + (drawingArea[3].Y - drawingArea[0].Y) / 2;

					centerPoint.X = x;
					centerPoint.Y = y;
					linePoint = calculatePoint(centerPoint, (mmWidth / 10), bearing);

					g.DrawLine(Pens.Black, centerPoint, linePoint);

					break;

				// Every feed kind, with or without TRV, fills the whole area crimson.
				case ApertureType.reverseNoTRV:
				case ApertureType.forwardNoTRV:
				case ApertureType.doubleNoTRV:
				case ApertureType.BiDirNoTRV:

				case ApertureType.BiDirFeed:
				case ApertureType.doubleFeed:
				case ApertureType.reverseFeed:
				case ApertureType.forwardFeed: 
					
					tempArea[0] = this.calculatePoint(drawingArea[0], 2.0, bearing );
					tempArea[1] = this.calculatePoint(drawingArea[1], ((mmWidth / 10) - 4), bearing );
					tempArea[2] = this.calculatePoint(tempArea[1], (Wall.wallThickness - 1.0), bearingOut );
					tempArea[3] = this.calculatePoint(tempArea[0], (Wall.wallThickness - 1.0), bearingOut );
		
					g.FillPolygon(Brushes.Crimson, drawingArea);
					
					break;
				
				default:
					break;
			}

		}

		public PointF[] getDrawingArea()
		{
			return drawingArea;
		}

		public void showDetail(bool isNew, double mmPreviousOffset, int x, int y, bool nextSection)
		{
			// isSelected is true only while the dialog is open.
			this.isSelected = true;
			
			// The dialog gets the offset relative to mmPreviousOffset and the span in whole wall
			// units; the OK branch adds mmPreviousOffset back.
			frmAperture apertureDetail = new frmAperture( (int)this.mmWidth,
				(int) this.mmHeight,
				(int) (mmOffset - mmPreviousOffset), 
				(int)min, 
				(int)max, 
				this.apertureType,
				this.bearing,
				isNew,
				this.hasDoorKit,
				this.isClockwise,
				nextSection,
				this.is15mm,
				this.hasArchitraveKit,
				this.noTRV
				);

			DialogResult dr = apertureDetail.ShowDialog();
			
			if (dr == DialogResult.OK)
			{
				mmWidth = (int) apertureDetail.mmLength.Value;
				mmHeight = (int) apertureDetail.mmHeight.Value;
				mmOffset = (int) apertureDetail.mmOffset.Value + mmPreviousOffset;
				
				hasDoorKit = apertureDetail.optYes.Checked;
				this.nextMiss = apertureDetail.chkMiss.Checked;
				this.is15mm = apertureDetail.opt15mm.Checked;
				this.hasArchitraveKit = apertureDetail.optYesArch.Checked;

				this.noTRV = !apertureDetail.optFeedYes.Checked;
				
				// Pushes an overflowing aperture back from max, and if that passes min, pins it to
				// min with the whole span. E.g. with min 0 and max 300, width 800 at offset 2500
				// moves to 2200, while width 3500 gets offset 0 and width 3000.
				if (mmWidth + mmOffset > max * 10)
				{
					mmOffset = (int) (max * 10 - mmWidth);
					if (mmOffset < min * 10)
					{
						mmOffset = (int)(min * 10);
						mmWidth = (int) ((max - min) * 10);
					}
				}

				// An offset past max restarts at min, and one before min is raised to it.
				if (mmOffset > max * 10)
					mmOffset = (int)(min * 10);

				if (mmOffset < min * 10)
					mmOffset = (int)(min * 10);

				// Any width under 80 mm, including one squeezed by the clamps above, shows a
				// message and marks the aperture deleted.
				if (mmWidth < 80)
				{
					MessageBox.Show("Sorry, can't fit that there", "Can't fit");
					isDeleted = true;
				}
				
				// The checks run in sequence, so the last checked option wins; if none is checked,
				// the kind stays as it was.
				if (apertureDetail.optArchway.Checked)
					apertureType = ApertureType.arch;

				if (apertureDetail.optDoor.Checked)
					apertureType = ApertureType.door;

				if (apertureDetail.optPatio.Checked)
					this.apertureType = ApertureType.patiodoor;

				if (apertureDetail.optWindow.Checked)
					this.apertureType = ApertureType.window;
			

				// noTRV, just read from the dialog, decides which set of options picks the feed
				// kind. Left and right map to forward or reverse by the room's winding, so the
				// stored kind follows the room's direction rather than the screen.
				if (!noTRV)
				{
	
					if (isClockwise)
					{
						if (apertureDetail.optRight.Checked)
							this.apertureType = ApertureType.forwardFeed;
						if (apertureDetail.optLeft.Checked)
							this.apertureType = ApertureType.reverseFeed;
					}
					else
					{
						if (apertureDetail.optRight.Checked)
							this.apertureType = ApertureType.reverseFeed;
						if (apertureDetail.optLeft.Checked)
							this.apertureType = ApertureType.forwardFeed;
					}

					if (apertureDetail.optDouble.Checked)
						this.apertureType = ApertureType.doubleFeed;

					if (apertureDetail.optBiDir.Checked)
						this.apertureType = ApertureType.BiDirFeed;
				}
				else
				{
					if (isClockwise)
					{
						if (apertureDetail.optFeedRight.Checked)
							this.apertureType = ApertureType.forwardNoTRV;
						if (apertureDetail.optFeedLeft.Checked)
							this.apertureType = ApertureType.reverseNoTRV;
					}
					else
					{
						if (apertureDetail.optFeedRight.Checked)
							this.apertureType = ApertureType.reverseNoTRV;
						if (apertureDetail.optFeedLeft.Checked)
							this.apertureType = ApertureType.forwardNoTRV;
					}

					if (apertureDetail.optFeedDouble.Checked)
						this.apertureType = ApertureType.doubleNoTRV;

					if (apertureDetail.optFeedBiDir.Checked)
						this.apertureType = ApertureType.BiDirNoTRV;
					}
			

				// Rebuilds the geometry from the cached anchor and bearings without reading the
				// wall again.
				drawingArea[0] = calculatePoint(anchor, mmOffset / 10, bearing);
				drawingArea[1] = calculatePoint(anchor, (mmOffset + mmWidth) / 10, bearing);

				drawingArea[2] = calculatePoint(drawingArea[1], Wall.wallThickness, this.bearingOut);
				drawingArea[3] = calculatePoint(drawingArea[0], Wall.wallThickness, this.bearingOut);
						
				startDimension = calculatePoint(anchor, 5, bearingOut - 180);
			
				if (!apertureDetail.chkMiss.Checked)
					endDimension = calculatePoint(startDimension, mmOffset / 10, bearing);			
			}
			
			// Abort marks the aperture deleted; any result other than OK or Abort leaves it
			// unchanged.
			if (dr == DialogResult.Abort)
				isDeleted = true;

			this.isSelected = false;
		}

		public bool isApertureDeleted()
		{
			return isDeleted;
		}

		#endregion

		#region Private Functions

		/// <summary>
		/// Bearing is in degrees clockwise from screen up: 0 moves toward smaller Y and 90 toward
		/// larger X, matching the downward Y axis.
		/// </summary>
		PointF calculatePoint(PointF a, double distance, double bearing)
		{
			PointF result = new PointF(0, 0);

			result.X = a.X + (float)(distance * (Math.Sin(bearing * Math.PI / 180)));
			result.Y = a.Y - (float)(distance * (Math.Cos(bearing * Math.PI / 180)));

			return result;
		}

		#endregion
	
	}
}
