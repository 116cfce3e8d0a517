/*
 * Builds rooms in one of two ways: by feeding corner clicks and key presses to frmMain's private
 * handlers, or by filling its walls array and calling createWalls. The tests then check corner
 * geometry, openings, skirting runs, heat figures and save and load. They reach all of these
 * through reflection. The Answers timer closes each modal dialog the handlers open, in the order
 * given, and records message boxes by caption so a test can assert which warnings came up. Plan
 * and Room set the private fields a fresh plan needs, including the static wall height, which some
 * tests change.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using IxnoDor;
using IxnoDor.localhost;
using Xunit;

// The room plan: walls drawn and edited on frmMain's panel, openings, feed points, skirting and
// the heat estimate. calculateHeat asks the service for watts, so these need the stand-in
// (stubs/ixnodorws) and http_proxy as WebServiceTests do.
public class RoomPlanTests
{
	/// <summary>
	/// Static is included so Plan can read frmMain's static liveWebserver field.
	/// </summary>
	const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

	/// <summary>
	/// Members are looked up on the runtime type, so these helpers work for frmMain, walls and
	/// dialogs alike; event handlers are called with a null sender.
	/// </summary>
	static object Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, Any).Invoke(o, args);
	static object Get(object o, string name) => o.GetType().GetField(name, Any).GetValue(o);
	static void Set(object o, string name, object v) => o.GetType().GetField(name, Any).SetValue(o, v);

	// Answers the modal forms in the order they open; a message box is noted by its caption.
	static Timer Answers(List<string> boxes, params Action<Form>[] answers)
	{
		// seen stops a form that is still listed in OpenForms after its DialogResult is set from
		// being answered again with the next action.
		var seen = new HashSet<Form>();
		int next = 0;
		var t = new Timer { Interval = 30 };
		t.Tick += (s, e) =>
		{
			foreach (Form f in Application.OpenForms)
			{
				if (!f.Modal || !f.Visible || !seen.Add(f)) continue;
				// Message boxes are matched by type name and closed with OK without using up an
				// answer; any other modal form takes the next action, so the actions must match
				// the order in which dialogs open, or the index runs past the end of the array.
				if (f.GetType().Name == "MessageBoxForm") { boxes.Add(f.Text); f.DialogResult = DialogResult.OK; }
				else answers[next++](f);
				// At most one form is handled per tick, so a dialog opened by an answer is picked
				// up on a later tick.
				break;
			}
		};
		t.Start();
		// Returned so the test disposes it in a using block, which stops it before the next test.
		return t;
	}

	static readonly Action<Form> Ok = f => f.DialogResult = DialogResult.OK;
	static readonly Action<Form> Abort = f => f.DialogResult = DialogResult.Abort;

	static Action<Form> WallOk(int mmLength, bool inner = false) => f =>
	{
		var w = (frmWall)f;
		w.nudLength.Value = mmLength;
		w.rdbInternal.Checked = inner;
		w.DialogResult = DialogResult.OK;
	};

	static Action<Form> ApertureOk(Action<frmAperture> choose) => f =>
	{
		choose((frmAperture)f);
		f.DialogResult = DialogResult.OK;
	};

	// A new plan as File > New leaves it, without its dialogs.
	static frmMain Plan()
	{
		var main = new frmMain();
		// The proxy gets the URL held in frmMain's static liveWebserver field.
		Set(main, "wsIxnodor", new Ixnodor { Url = (string)typeof(frmMain).GetField("liveWebserver", Any).GetValue(null) });
		Call(main, "setVariables");
		Set(main, "flowTemperature", 70);
		Set(main, "currentActivity", "outline");
		// Wall.mmHeight is static and shared by every wall, so each plan resets it to 2400 after
		// tests such as the heat-loss one set it to 2500.
		Wall.mmHeight = 2400;
		return main;
	}

	// A closed room from its corners (x, y pairs), as createWalls leaves it.
	static frmMain Room(bool clockwise, params float[] xy)
	{
		var main = Plan();
		int n = xy.Length / 2;
		for (int i = 0; i < n; i++)
			main.walls[i] = new Wall(new PointF(xy[2 * i], xy[2 * i + 1]), new PointF(xy[(2 * i + 2) % (2 * n)], xy[(2 * i + 3) % (2 * n)]));
		Set(main, "numberOfWalls", n);
		Set(main, "roomIsClockwise", clockwise);
		Call(main, "createWalls");
		Set(main, "currentActivity", "apertures");
		return main;
	}

	/// <summary>
	/// A 400 by 300 px box, so the top and bottom walls are 4000 mm and the sides 3000 mm; the
	/// anticlockwise one walks the same corners the other way, starting down the left side.
	/// </summary>
	static frmMain Box(bool clockwise = true) =>
		clockwise ? Room(true, 100, 100, 500, 100, 500, 400, 100, 400) : Room(false, 100, 100, 100, 400, 500, 400, 500, 100);

	static Aperture Put(Wall w, ApertureType type, int mmOffset, int mmWidth)
	{
		// Placed without its dialog: mmOffset and mmWidth fix where the opening sits along the
		// wall, and the skirting only changes once createWalls runs again.
		var a = new Aperture(w, type, w.getPointA().X, w.getPointA().Y, null) { mmOffset = mmOffset, mmWidth = mmWidth, mmHeight = 2000 };
		w.apertures[w.numberOfApertures++] = a;
		return a;
	}

	static void Click(frmMain main, int x, int y, MouseButtons button = MouseButtons.Left)
	{
		// A move comes before the press, so the handlers see the cursor at the clicked point as
		// they would for a real click.
		var e = new MouseEventArgs(button, 1, x, y, 0);
		Call(main, "panel1_MouseMove", null, e);
		Call(main, "panel1_MouseDown", null, e);
	}

	/// <summary>
	/// Mitred corners are floats, so they are compared after rounding to two places.
	/// </summary>
	static PointF R(PointF p) => new PointF((float)Math.Round(p.X, 2), (float)Math.Round(p.Y, 2));
	static int Walls(frmMain main) => (int)Get(main, "numberOfWalls");
	static string Skirts(Wall w) => string.Join(" ", w.skirts.Take(w.numberOfSkirts).Select(s => s.skirtType + ":" + s.mmLength + (s.isActive ? "*" : "")));
	/// <summary>
	/// Reads the whole watts after a label in the status box: a line such as "Fabric Heat Loss:
	/// 1234 W" gives 1234.
	/// </summary>
	static int Status(frmMain main, string label) =>
		int.Parse(Regex.Match(((RichTextBox)Get(main, "statusBox")).Text, Regex.Escape(label) + @"[^:]*: (-?\d+) ?W").Groups[1].Value);

	[Fact]
	public void ClickedCornersMakeAClosedRoomWithStraightRunsMergedAndMitredCorners()
	{
		var boxes = new List<string>();
		using (var main = Plan())
		using (Answers(boxes, Ok, Ok, WallOk(2500), Ok, Ok))
		{
			Click(main, 100, 100);
			// In line with the previous wall, so it is merged: the room ends with four walls, and
			// walls[0] runs on to x 400.
			Click(main, 250, 100);
			Click(main, 400, 100);
			Call(main, "frmMain_KeyDown", null, new KeyEventArgs(Keys.Escape));   // no tool to drop: the outline goes on
			Click(main, 400, 300);   // typed 2500 mm: the corner moves to y 350
			Click(main, 100, 350);
			Click(main, 102, 101);   // near the first corner: closes the room

			Assert.Equal("apertures", Get(main, "currentActivity"));
			Assert.Equal(4, Walls(main));
			Assert.Equal(new PointF(400, 100), main.walls[0].getPointB());
			Assert.Equal(new PointF(400, 350), R(main.walls[1].getPointB()));
			// 100 to 400 is 300 px, read as 3000 mm, the same 10 mm per pixel that turns the typed
			// 2500 mm into 250 px below y 100.
			Assert.Equal(3000, main.walls[0].mmLength);
			// At these right-angled corners C and D are 10 px outside the wall's ends on both
			// axes.
			Assert.Equal(new PointF(410, 90), R(main.walls[0].getPointC()));
			Assert.Equal(new PointF(90, 90), R(main.walls[0].getPointD()));
			Assert.True((bool)Get(main, "roomIsClockwise"));
			Assert.Empty(boxes);
		}
	}

	[Fact]
	public void MouseOverThePanelOrEscapeBeforeAnyRoomIsDrawnIsHarmless()
	{
		// No Plan, no setVariables and no walls: the handlers and paintMe run on a bare form, and
		// the test only needs them not to throw.
		using (var main = new frmMain())
		{
			Call(main, "panel1_MouseMove", null, new MouseEventArgs(MouseButtons.None, 0, 300, 300, 0));
			Call(main, "frmMain_KeyDown", null, new KeyEventArgs(Keys.Escape));
			Call(main, "paintMe");
		}
	}

	[Fact]
	public void AnticlockwiseRoomGetsItsMessageAndItsWallsStillLieOutside()
	{
		var boxes = new List<string>();
		using (var main = Plan())
		using (Answers(boxes, Ok, Ok, Ok, Ok))
		{
			Click(main, 100, 100);
			Click(main, 100, 300);
			Click(main, 400, 300);
			Click(main, 400, 100);
			Click(main, 200, 200, MouseButtons.Right);

			// The only box noted is the one captioned IxnoDor!, and C at (90, 310) lies outside
			// the room, left of and below the first wall's end.
			Assert.Equal(new[] { "IxnoDor!" }, boxes);
			Assert.False(main.walls[0].roomIsClockwise);
			Assert.Equal(new PointF(90, 310), R(main.walls[0].getPointC()));
		}
	}

	[Fact]
	public void CancelDropsTheNewWallAndUndoTakesBackTheLastOne()
	{
		var boxes = new List<string>();
		using (var main = Plan())
		using (Answers(boxes, Ok, Ok, f => f.DialogResult = DialogResult.Cancel, Ok))
		{
			Click(main, 100, 100);
			Click(main, 300, 100);
			Click(main, 300, 300);
			Click(main, 200, 300);   // cancelled
			Assert.Equal(2, Walls(main));

			Call(main, "mnuUndo_Click", null, EventArgs.Empty);
			Assert.Equal(1, Walls(main));
			// Drawing picks up from the end of the remaining wall, so the new wall 1 starts at
			// (300, 100).
			Click(main, 300, 250);
			Assert.Equal(new PointF(300, 100), main.walls[1].getPointA());
			Assert.Equal(new PointF(300, 250), main.walls[1].getPointB());
		}
	}

	[Fact]
	public void EditedWallTakesItsNewLengthAndTypeAndTheNextWallFollows()
	{
		var boxes = new List<string>();
		using (var main = Box())
		using (Answers(boxes, WallOk(2000, inner: true)))
		{
			Click(main, 505, 250);

			// 2000 mm is 200 px, so the right wall's B moves from y 400 to y 300 and the bottom
			// wall's A follows it.
			Assert.Equal(new PointF(500, 300), R(main.walls[1].getPointB()));
			Assert.Equal(main.walls[1].getPointB(), main.walls[2].getPointA());
			Assert.Equal(WallType.internalWall, main.walls[1].wallType);
			Assert.Equal(2000, main.walls[1].mmLength);
		}
	}

	[Fact]
	public void DoorFromTheToolbarKeepsItsKitAndCancelOrDeleteDropsOne()
	{
		var boxes = new List<string>();
		using (var main = Box())
		using (Answers(boxes, ApertureOk(f => { f.optYes.Checked = true; f.opt16mm.Checked = true; }), Ok, Abort, Abort))
		{
			Wall top = main.walls[0];
			Set(main, "currentAperture", ApertureType.door);
			Click(main, 300, 95);
			Assert.Equal(1, top.numberOfApertures);
			Assert.True(top.apertures[0].hasDoorKit);
			Assert.False(top.apertures[0].is15mm);
			Click(main, 300, 95);   // opened again and kept: still 16 mm
			Assert.False(top.apertures[0].is15mm);
			// The door is centred on the click: x 300 is 2000 mm along the 4000 mm top wall, and
			// 2000 less half of 800 gives 1600.
			Assert.Equal(1600, top.apertures[0].mmOffset);
			// With the door kit the gap is bridged; 1600 + 800 + 1600 = 4000.
			Assert.Equal("ordinarySkirt:1600 bridgedGap:800 ordinarySkirt:1600", Skirts(top));
			Assert.Equal(ApertureType.none, Get(main, "currentAperture"));

			Set(main, "currentAperture", ApertureType.window);
			Click(main, 150, 95);   // cancelled
			Assert.Equal(1, top.numberOfApertures);

			// Abort drops a new opening and deletes an existing one, leaving the top wall as a
			// single 4000 mm run.
			Click(main, 300, 95);   // the door, deleted
			Assert.Equal(0, top.numberOfApertures);
			Assert.Equal("ordinarySkirt:4000", Skirts(top));
		}
	}

	[Fact]
	public void OpeningNarrowerThan80mmIsRefused()
	{
		var boxes = new List<string>();
		// a chimney breast whose 250 mm face has outer corners at both ends, leaving 50 mm
		using (var main = Room(true, 100, 100, 200, 100, 200, 130, 225, 130, 225, 100, 500, 100, 500, 400, 100, 400))
		using (Answers(boxes, Ok))
		{
			Set(main, "currentAperture", ApertureType.door);
			Click(main, 212, 125);

			// Only the message box comes up: no aperture dialog opens, so the Ok answer goes
			// unused.
			Assert.Equal(new[] { "Can't fit" }, boxes);
			Assert.Equal(0, main.walls[2].numberOfApertures);
		}
	}

	[Fact]
	public void FeedPointLightsTheSideChosenInItsDialogAndShowsTheGauge()
	{
		var boxes = new List<string>();
		using (var main = Box())
		using (Answers(boxes, ApertureOk(f => f.optLeft.Checked = true)))
		{
			Put(main.walls[0], ApertureType.door, 1500, 800);
			Call(main, "createWalls");
			Set(main, "currentAperture", ApertureType.forwardFeed);
			Click(main, 505, 250);   // right wall; facing it, left is towards the top wall

			Assert.Equal("ordinarySkirt:1500 Gap:800 ordinarySkirt:1700*", Skirts(main.walls[0]));
			// The 120 mm feed is centred on the click, 1500 mm along the 3000 mm right wall,
			// leaving 1440 on each side. The run towards A is lit, and so is the top wall's last
			// run after its door (1500 + 800 + 1700 = 4000), while the bottom wall stays unlit.
			Assert.Equal("ordinarySkirt:1440* TRVleft:120* ordinarySkirt:1440", Skirts(main.walls[1]));
			Assert.Equal("ordinarySkirt:4000", Skirts(main.walls[2]));
			Assert.True((bool)Get(main, "gaugeOff"));
		}
	}

	[Theory]
	[InlineData(ApertureType.forwardFeed, true, "TRVright", true, false)]
	[InlineData(ApertureType.reverseFeed, true, "TRVleft", false, true)]
	[InlineData(ApertureType.forwardFeed, false, "TRVleft", true, false)]
	[InlineData(ApertureType.reverseNoTRV, false, "NoTRVright", false, true)]
	[InlineData(ApertureType.doubleFeed, true, "TRVdouble", true, true)]
	[InlineData(ApertureType.BiDirNoTRV, false, "NoTRVBiDir", true, true)]
	public void ForwardFeedsLightTowardsBAndReverseFeedsTowardsAInEitherWinding(ApertureType feed, bool clockwise, string kind, bool towardsB, bool towardsA)
	{
		// Wall 1 gets the feed at 1000 mm, so its skirts[1] is the feed, with runs 0 and 2 on
		// either side; walls 0 and 2 are each split by a door at 1000 mm into run, gap, run.
		using (var main = Box(clockwise))
		{
			// a plain door on the wall before and on the wall after stops each run
			Put(main.walls[0], ApertureType.door, 1000, 800);
			Put(main.walls[2], ApertureType.door, 1000, 800);
			Put(main.walls[1], feed, 1000, 120);
			Call(main, "createWalls");

			// With clockwise false the forward feed is named TRVleft yet still lights towards B:
			// the name follows the winding, and the lit side follows the feed type.
			Assert.Equal(kind, main.walls[1].skirts[1].skirtType.ToString());
			Assert.Equal(towardsA, main.walls[1].skirts[0].isActive);
			Assert.Equal(towardsA, main.walls[0].skirts[2].isActive);
			Assert.Equal(towardsB, main.walls[1].skirts[2].isActive);
			Assert.Equal(towardsB, main.walls[2].skirts[0].isActive);
			Assert.False(main.walls[0].skirts[0].isActive || main.walls[2].skirts[2].isActive);
		}
	}

	[Fact]
	public void SkirtingSplitsAtDoorsPatioDoorsArchwaysAndFeedsButNotWindows()
	{
		using (var main = Room(true, 100, 100, 1100, 100, 1100, 400, 100, 400))
		{
			Wall top = main.walls[0];
			Put(top, ApertureType.door, 1000, 800).nextMiss = true;
			Put(top, ApertureType.patiodoor, 3000, 1800).hasDoorKit = true;
			Put(top, ApertureType.arch, 6000, 1800).hasArchitraveKit = true;
			Put(top, ApertureType.window, 8000, 1000);
			Put(top, ApertureType.doubleFeed, 9500, 120);
			Call(main, "createWalls");

			// The top wall is 10000 mm: 1000 to the door, then 3000 − 1800 = 1200 before the patio
			// door, which comes out dead after the nextMiss door, then 6000 − 4800 = 1200, then
			// 9500 − 7800 = 1700 with the window inside it, and finally 10000 − 9620 = 380.
			Assert.Equal("ordinarySkirt:1000* Gap:800 deadSkirt:1200 bridgedGap:1800* ordinarySkirt:1200* ARCHGap:1800* "
				+ "ordinarySkirt:1700* TRVdouble:120* ordinarySkirt:380*", Skirts(top));
			// The length counts the four runs that are neither gaps nor dead.
			Assert.Equal(1000 + 1200 + 1700 + 380, top.getSkirtingLength());

			// the ids go on the image sent with the basket, inside the room by each section
			using (var image = new Bitmap(1200, 500))
			using (Graphics g = Graphics.FromImage(image))
			{
				g.Clear(Color.White);
				top.skirts[0].skirtID = "1";
				top.skirts[0].drawLabel(g);
				// A pixel darker than mid-grey somewhere in the 20 by 20 square at x 140–159, y
				// 105–124, just inside the room below the first section, shows the label was drawn
				// there.
				Assert.Contains(Enumerable.Range(140, 20).SelectMany(x => Enumerable.Range(105, 20).Select(y => image.GetPixel(x, y))), c => c.R < 128);
			}
		}
	}

	[Fact]
	public void HeatLossCountsExternalWallsWithTheirGlazingAndDoors()
	{
		var wall = new Wall(new PointF(0, 0), new PointF(500, 0));
		Wall.mmHeight = 2500;
		Put(wall, ApertureType.window, 500, 1000).mmHeight = 1200;
		Put(wall, ApertureType.door, 2000, 800);
		Put(wall, ApertureType.patiodoor, 3000, 1500);
		// The feed takes no area. Put makes every opening 2000 mm high, so the two doors are 0.8 ×
		// 2 and 1.5 × 2, giving 4.6 m².
		Put(wall, ApertureType.forwardFeed, 4700, 120);

		// 5 m × 2.5 m less 1.2 m² glazing and 4.6 m² doors, at 20 K
		Assert.Equal(20 * (6.7 * 0.3 + 1.2 * 1.5 + 4.6 * 2.0), wall.getHeatLoss(20, 0.3, 1.5, 2.0), 6);
		wall.setWallType(WallType.internalWall);
		// An internal wall loses nothing whatever the temperature difference.
		Assert.Equal(0, wall.getHeatLoss(20, 0.3, 1.5, 2.0));
	}

	[Fact]
	public void HeatEstimateDropsAnInternalWallAndCountsLitSkirting()
	{
		using (var main = Box())
		{
			Call(main, "calculateHeat");
			int fabric = Status(main, "Fabric Heat Loss");
			// With no feed in the room, nothing is generated.
			Assert.Equal(0, Status(main, "Max estimated potential heat generated"));

			main.walls[1].setWallType(WallType.internalWall);
			// A 145 mm double feed lights skirting both ways, so the estimate becomes positive.
			Put(main.walls[1], ApertureType.doubleFeed, 1000, 145);
			Call(main, "createWalls");
			Call(main, "calculateHeat");

			Assert.Equal(fabric - 60, Status(main, "Fabric Heat Loss"));   // 3 m × 2.4 m × 0.35 × 24 K
			Assert.True(Status(main, "Max estimated potential heat generated") > 0);
		}
	}

	[Fact]
	public void SavedRoomOpensWithTheSameWallsOpeningsKitsAndSkirting()
	{
		string file = Path.Combine(Path.GetTempPath(), "roomplan-" + Guid.NewGuid() + ".tsd");
		try
		{
			string saved;
			using (var main = Box())
			{
				Put(main.walls[0], ApertureType.door, 1000, 800).nextMiss = true;
				main.walls[1].mmDepth = 150;
				main.walls[1].curveType = WallCurve.curvedWall;
				Put(main.walls[1], ApertureType.reverseFeed, 1000, 120);
				Put(main.walls[2], ApertureType.patiodoor, 1000, 1800).hasDoorKit = true;
				Put(main.walls[3], ApertureType.window, 500, 1000);
				Put(main.walls[3], ApertureType.arch, 2000, 900).hasArchitraveKit = true;
				main.walls[3].setWallType(WallType.internalWall);
				Call(main, "createWalls");
				// saveFile writes to currentFilename without opening a dialog, so no Answers timer
				// wraps it.
				Set(main, "currentFilename", file);
				Call(main, "saveFile");
				saved = Plan_(main);

				// changed, then Save As cancelled: the file keeps the saved room
				Put(main.walls[0], ApertureType.window, 2500, 600);
				using (Answers(new List<string>(), f => f.DialogResult = DialogResult.Cancel))
					Call(main, "mnuSaveAs_Click", null, EventArgs.Empty);
			}
			using (var opened = Plan())
			{
				opened.loadFile(file);
				Assert.Equal(saved, Plan_(opened));
			}
		}
		finally { File.Delete(file); }
	}

	/// <summary>
	/// A text summary of every wall: its ends, type, depth, curve and skirting runs, plus each
	/// opening with its offset, width and nextMiss, and, for doors, patio doors and arches, both
	/// kit flags. Equal summaries mean the file restored all of these.
	/// </summary>
	static string Plan_(frmMain main) => string.Join("\n", main.walls.Take(Walls(main)).Select(w =>
		w.getPointA() + " " + w.getPointB() + " " + w.wallType + " " + w.mmDepth + " " + w.curveType + " " + Skirts(w) + " | "
		+ string.Join(" ", w.apertures.Take(w.numberOfApertures).Select(a => a.apertureType + "@" + a.mmOffset + "+" + a.mmWidth + (a.nextMiss ? " miss" : "")
			+ (a.apertureType == ApertureType.door || a.apertureType == ApertureType.patiodoor || a.apertureType == ApertureType.arch ? " " + a.hasDoorKit + a.hasArchitraveKit : "")))));

	[Fact]
	public void OuterCornersMeetAtRightAnd45DegreeJoinsAndTheAnglesShowThem()
	{
		// a 45 degree chamfer at the top right and an outer corner at the bottom left notch
		using (var main = Room(true, 100, 100, 400, 100, 450, 150, 450, 400, 200, 400, 200, 300, 100, 300))
		{
			Wall top = main.walls[0], chamfer = main.walls[1], notch = main.walls[4];
			// The top wall's outer line y = 90 meets the chamfer's outer line, pushed 10 px out
			// along its normal, x − y = 300 + 10√2, at x ≈ 404.14.
			Assert.Equal(new PointF(404.14f, 90), R(top.getPointC()));
			Assert.Equal(top.getPointC(), chamfer.getPointD());
			Assert.Equal(new PointF(90, 90), R(top.getPointD()));
			Assert.Equal(new PointF(190, 310), R(notch.getPointC()));   // outside the notch's outer corner

			// The top wall's 135 is the angle at its chamfer end, since its other corner is
			// square; the notch wall is square at both ends.
			Assert.Equal(135, top.getAngles(null));
			Assert.Equal(90, notch.getAngles(null));
			Assert.True(top.checkPreviousWall(null));
			Assert.False(notch.checkPreviousWall(null));
		}
	}

	[Fact]
	public void PointsFallInAWallsBandOrInTheRoom()
	{
		using (var main = Box())
		{
			Wall top = main.walls[0];
			// The band is the 10 px strip between the wall line y = 100 and its outer line y = 90,
			// so y 95 hits it while y 85 and y 105 don't; a hit also sets isPicked.
			Assert.True(top.wallContainsPoint(300, 95));
			Assert.True(top.isPicked);
			Assert.False(top.wallContainsPoint(300, 105));
			Assert.False(top.wallContainsPoint(300, 85));
			// At y 96 the mitre from B (500, 100) to C (510, 90) is at x 504, so x 507 lies in the
			// right wall's band instead.
			Assert.False(top.wallContainsPoint(507, 96));

			PointF[] floor = main.walls.Take(4).Select(w => w.getPointA()).ToArray();
			// The floor polygon is the four wall starts, so y 105 is inside the room and y 95, in
			// the wall band, is not.
			Assert.True(top.areaContains(new PointF(300, 105), floor));
			Assert.False(top.areaContains(new PointF(300, 95), floor));
		}
	}
}
