/*
 * A room-planning form for heated skirting: the user clicks out a room outline on panel1, then
 * places doors, windows, archways and feed points on its walls. From that plan it estimates the
 * room's heat loss and the heat the chosen skirting profile can give out. It saves and loads plans
 * as XML, and uses the web service proxy for version checks, sign-in, price lists and basket
 * building. All of this shares the walls array and numberOfWalls, and currentActivity switches
 * between drawing ("outline") and fitting ("apertures"). A plan must be started by setNew or
 * loadFile before drawing. calculateHeat is rerun after each change, and passwordOK must succeed
 * before any call that needs a session.
 */
using System;
using System.Drawing;
using System.Text;
using System.Data;
using System.IO;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Collections;
using System.Xml;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using Microsoft.Win32;
using System.Text.RegularExpressions;
using System.Resources;
using System.Globalization;
using IxnoDor.localhost;

namespace IxnoDor
{
	/// <summary>
	/// The main window and application entry point. Mouse events, menu handlers and the toolbar all
	/// act on the shared wall list, the heat parameters and the service proxy held in the fields
	/// below.
	/// </summary>
	public class frmMain : System.Windows.Forms.Form
	{
		private const string localTestWebserver = "http://localhost/ixnodorws/ixnodor.asmx";
		/// <summary>
		/// Chosen in frmMain_Load; every proxy created later copies its Url from the webserver
		/// field, not from this constant directly.
		/// </summary>
		private const string liveWebserver = "http://www.radiantboards.example/ixnodorws/ixnodor.asmx";
		public const string liveWebsite = "http://www.radiantboards.example";

		private const string webServiceInbox = @"x:\xxx";
		private const string imagesDir = @"x:\xxx";

		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.ContextMenu contextMenu1;
		private System.Windows.Forms.ContextMenu contextMenu2;
		private System.Windows.Forms.MenuItem mnuFile;
		private System.Windows.Forms.MenuItem mnuNew;
		private System.Windows.Forms.MenuItem mnuOpen;
		private System.Windows.Forms.MenuItem mnuSave;
		private System.Windows.Forms.MenuItem mnuSaveAs;
		private System.Windows.Forms.MenuItem mnuUndo;
		private System.Windows.Forms.MenuItem mnuUndoMain;
		private System.Windows.Forms.MenuItem mnuExit;
		private System.Windows.Forms.MenuItem mnuHelp;
		private System.Windows.Forms.MenuItem mnuHeat;
		private System.Windows.Forms.MenuItem mnuTandC;
		private System.Windows.Forms.MenuItem mnuAbout;
		private System.Windows.Forms.MenuItem mnuBathroom;
		private System.Windows.Forms.MenuItem mnuBedroom;
		private System.Windows.Forms.MenuItem mnuConservatory;
		private System.Windows.Forms.MenuItem mnuDining;
		private System.Windows.Forms.MenuItem mnuKitchen;
		private System.Windows.Forms.MenuItem mnuLounge;
		private System.Windows.Forms.MenuItem mnuHall;
		private System.Windows.Forms.MenuItem mnuCustom;
		private System.Windows.Forms.MenuItem mnuGauge;
		private System.Windows.Forms.MenuItem mnuUrban;
		private System.Windows.Forms.MenuItem mnuRegency;
		private System.Windows.Forms.MenuItem mnuDeco;
		private System.Windows.Forms.MenuItem mnuTorus;
		private System.Windows.Forms.MenuItem mnuEasyClean;
		private System.Windows.Forms.MenuItem mnuEasyCleanPlus;
		private System.Windows.Forms.MenuItem mnuDecoBM;
		private System.Windows.Forms.MenuItem mnuEasyClean3;
		private System.Windows.Forms.MenuItem mnuDecoBM3;
		private System.Windows.Forms.MenuItem mnuFlow;
		private System.Windows.Forms.MenuItem mnuInsulation;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.MenuItem menuItem9;
		private System.Windows.Forms.ToolBar toolBar1;
		private System.Windows.Forms.ToolBarButton tbarDoor;
		private System.Windows.Forms.ToolBarButton tbarPatio;
		private System.Windows.Forms.ToolBarButton tbarArchway;
		private System.Windows.Forms.ToolBarButton tbarWindow;
		private System.Windows.Forms.ToolBarButton tbarTRV;
		private System.Windows.Forms.ToolBarButton tbarRoom;
		private System.Windows.Forms.ToolBarButton tbarBasket;
		private System.Windows.Forms.ToolBarButton tbarViewBasket;
		private System.Windows.Forms.ToolBarButton tbarProfile;
		private System.Windows.Forms.ToolBarButton tbarFlowTemperature;
		private System.Windows.Forms.ToolBarButton tbarInsulation;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ImageList imageList2;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		#region Variables
		/// <summary>
		/// Watts, written only by calculateHeat; paintGauge and the Add to Basket check read them.
		/// Add to Basket asks for confirmation when loss is above generated heat.
		/// </summary>
		private int totalHeatLoss = 0;
		private int totalHeatGenerated = 0;
		/// <summary>
		/// Top-left corner of the gauge, placed a quarter of the way into the room's bounding box
		/// by paintGauge.
		/// </summary>
		private float gaugex = 0;
		private float gaugey = 0;
		/// <summary>
		/// paintGauge draws only while this is true. It starts false and becomes true when a feed
		/// point is placed with the gauge menu ticked, or when mnuGauge_Click toggles it on.
		/// </summary>
		private bool gaugeOff = false;
		/// <summary>
		/// The first proxy is created in frmMain_Load. Many methods later replace it with a fresh
		/// instance pointed at webserver.
		/// </summary>
		private IxnoDor.localhost.Ixnodor wsIxnodor;
		private string webserver = "";
		private string website = "";
		/// <summary>
		/// Set to "IE" or "UK" from the sign-in email in passwordOK, then passed to getCurrency
		/// when pricing a basket.
		/// </summary>
		private string countryCode = "";

		/// <summary>
		/// Sign-in details kept in memory for the session; passwordOK fills them and
		/// generateBasketID turns them into currentSession.
		/// </summary>
		public string currentEmail = null;
		public string currentPassword = null;
		/// <summary>
		/// Null means not signed in. passwordOK then prompts for credentials; otherwise it only
		/// refreshes this value.
		/// </summary>
		public string currentSession = null;
		/// <summary>
		/// Finish code chosen in the finish dialog. AddToBasket appends it to part codes when
		/// searching for matching products.
		/// </summary>
		public string currentFinishCode = null;
		public string currentFinishName = null;
		public string currentProfileCode = null;
		public string currentProfileName = null;
		/// <summary>
		/// "NONE", "SKT" or "MDF", from the skirting list index in the finish dialog. It decides
		/// how inactive skirting runs are priced in AddToBasket.
		/// </summary>
		public string currentSkirtingOption = null;
		/// <summary>
		/// Kit and basket ids from the last successful AddToBasket, or from a loaded file. Pressure
		/// drop is estimated only when both are non-zero.
		/// </summary>
		public int nCurrentKitId = 0;
		public int nCurrentBasket = 0;
		/// <summary>
		/// Sized to 100 in the constructor; only the first numberOfWalls entries make up the room.
		/// Slots past that count keep their old Wall objects, and UndoTask reads the removed wall's
		/// start point from them.
		/// </summary>
		public Wall[] walls;
		#endregion
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.VScrollBar vScrollBar1;
		private System.Windows.Forms.HScrollBar hScrollBar1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.StatusBar statusBar1;
		private System.Windows.Forms.StatusBarPanel statusBarPanel1;
		/// <summary>
		/// Count of live walls. Drawing adds one per click, createWalls can lower it by merging,
		/// and UndoTask lowers it by one.
		/// </summary>
		private int numberOfWalls;
		/// <summary>
		/// The previous mouse position. paintMe redraws the old crosshair and rubber band there in
		/// white to erase them before drawing the new ones.
		/// </summary>
		private System.Drawing.PointF lastMousePoint;
		/// <summary>
		/// Start of the wall being drawn. (0,0) means no start point yet, so every "&gt; 0" test on
		/// these points checks for "not set" as well as position.
		/// </summary>
		private System.Drawing.PointF lastMouseDownPoint;
		/// <summary>
		/// Mouse position after snapping to the axes or 45 degrees in panel1_MouseMove; a click
		/// uses this, not the raw event point.
		/// </summary>
		private System.Drawing.PointF currentMousePoint;
		/// <summary>
		/// Null until setNew or loadFile. It is "outline" while corners are being clicked and
		/// "apertures" once the room is closed.
		/// </summary>
		private string currentActivity;
		/// <summary>
		/// Index of the wall under the mouse in fitting mode; -1 when the mouse is over no wall.
		/// </summary>
		public int selectedWall = -1;
		private bool shiftKeyIsDown;
		/// <summary>
		/// Set by setRoomIsClockwise from the first wall's geometry. Skirt activation uses it to
		/// decide which way a one-sided feed point feeds.
		/// </summary>
		public bool roomIsClockwise;
		public string currentRoomType;
		private string currentFilename;
		private string shortCurrentFilename;
		/// <summary>
		/// The tool armed from the toolbar. While it is none, a click on a wall edits an existing
		/// aperture or the wall itself instead of adding one.
		/// </summary>
		private ApertureType currentAperture;
		/// <summary>
		/// Degrees C. setNew sets it to 70, and it is used for the watts-per-metre lookup and for
		/// the target temperature drop (one seventh of this value).
		/// </summary>
		private int flowTemperature;
		/// <summary>
		/// 0 very well insulated, 1 well, 2 insulated, 3 poor, 4 sustainable. Other values fall
		/// back to the level-1 figures in calculateHeat.
		/// </summary>
		private int currentInsulationLevel;
		/// <summary>
		/// 0 ground floor, 1 first floor, 2 other. With groundOption it picks which of floor and
		/// ceiling count towards heat loss.
		/// </summary>
		private int currentFloorLevel;
		/// <summary>
		/// Only matters on the ground floor. 1 makes calculateHeat count the ceiling as well as the
		/// floor, 0 counts the floor only.
		/// </summary>
		private int groundOption;
		private double outsideTemperature;
		/// <summary>
		/// 0 outside temperature, 1 inner, 2 exposed, 3 custom settings. For 3, calculateHeat keeps
		/// the factors entered in setUValues instead of taking them from the tables.
		/// </summary>
		private int optTemperature;
		/// <summary>
		/// U-values for walls, glazing and doors, passed to each wall's getHeatLoss; calculateHeat
		/// overwrites them unless optTemperature is 3.
		/// </summary>
		private double wallFactor;
		private double glazingFactor;
		private double doorFactor;
		private double designTemperature;
		private double airChanges;
		/// <summary>
		/// Floor and ceiling U-values. calculateHeat multiplies each by floor area and temperature
		/// difference; a value of 0 removes that surface from the total.
		/// </summary>
		private double floorUvalue;
		private double ceilingUvalue;
		/// <summary>
		/// Id of the stored custom-settings row. 0 means none yet, and setUValues then inserts a
		/// row and fetches the new id.
		/// </summary>
		private int templateId;
		private string templateName;
		private System.Windows.Forms.RichTextBox statusBox;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.PictureBox pictureBox2;
		/// <summary>
		/// Set while loading each aperture and while saving door-type apertures, so it holds the
		/// last such value. AddToBasket reads it to swap part STHK15 for STHK16.
		/// </summary>
		public bool is15mm;
		/// <summary>
		/// Culture used for every rm.GetString lookup; many branches compare its name, such as
		/// "hu-HU" or "nl-NL".
		/// </summary>
		private System.Globalization.CultureInfo culture;
		private string resourceFileName;
		private ResourceManager rm;

		/// <summary>
		/// adjustCulture must run before InitializeComponent, because the designer code reads rm
		/// and culture for every menu and button text.
		/// </summary>
		public frmMain()
		{
			adjustCulture();
			InitializeComponent();
			walls = new Wall[100];
			// Matches the profile menu item the designer ticks by default, so the profile code and
			// name agree before any selection is made.
			currentProfileCode = "LT";
			currentProfileName = mnuUrban.Text;
		}

		/// <summary>
		/// Picks the resource file and culture from the system culture. sv-FI is mapped to sv-SE,
		/// et-EE keeps its own culture but uses the default resources, and any culture not listed
		/// becomes en-GB with the default resources.
		/// </summary>
		protected void adjustCulture()
		{
			culture = CultureInfo.CurrentCulture;
			if (culture.ToString() == "fr-FR")
			{
				culture = CultureInfo.CreateSpecificCulture("fr-FR");
				resourceFileName = "IxnoDor.myResFR";
			}
			else if (culture.ToString() == "de-DE")
			{
				culture = CultureInfo.CreateSpecificCulture("de-DE");
				resourceFileName = "IxnoDor.myResDE";
			}
			else if (culture.ToString() == "it-IT")
			{
				culture = CultureInfo.CreateSpecificCulture("it-IT");
				resourceFileName = "IxnoDor.myResIT";
			}
			else if (culture.ToString() == "nl-NL")
			{
				culture = CultureInfo.CreateSpecificCulture("nl-NL");
				resourceFileName = "IxnoDor.myResNL";
			}
			else if (culture.ToString() == "ru-RU")
			{
				culture = CultureInfo.CreateSpecificCulture("ru-RU");
				resourceFileName = "IxnoDor.myResRU";
			}
			else if (culture.ToString() == "et-EE")
			{
				culture = CultureInfo.CreateSpecificCulture("et-EE");
				resourceFileName = "IxnoDor.myRes";
			}
			else if (culture.ToString() == "hu-HU")
			{
				culture = CultureInfo.CreateSpecificCulture("hu-HU");
				resourceFileName = "IxnoDor.myResHU";
			}
			else if (culture.ToString() == "ro-RO")
			{
				culture = CultureInfo.CreateSpecificCulture("ro-RO");
				resourceFileName = "IxnoDor.myResRO";
			}
			else if (culture.ToString() == "sv-SE" || culture.ToString() == "sv-FI")
			{
				culture = CultureInfo.CreateSpecificCulture("sv-SE");
				resourceFileName = "IxnoDor.myResSE";
			}
			else
			{
				culture = CultureInfo.CreateSpecificCulture("en-GB");
				resourceFileName = "IxnoDor.myRes";
			}
			// Every translated string in the form comes through this manager; texts are looked up
			// by their English wording as the key.
			rm = new ResourceManager(resourceFileName, typeof(frmMain).Assembly);
		}
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmMain));
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.mnuFile = new System.Windows.Forms.MenuItem();
			this.mnuNew = new System.Windows.Forms.MenuItem();
			this.mnuOpen = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.mnuSave = new System.Windows.Forms.MenuItem();
			this.mnuSaveAs = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.mnuUndo = new System.Windows.Forms.MenuItem();
			this.mnuUndoMain = new System.Windows.Forms.MenuItem();
			this.menuItem9 = new System.Windows.Forms.MenuItem();
			this.mnuExit = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.mnuGauge = new System.Windows.Forms.MenuItem();
			this.mnuFlow = new System.Windows.Forms.MenuItem();
			this.mnuInsulation = new System.Windows.Forms.MenuItem();
			this.mnuHelp = new System.Windows.Forms.MenuItem();
			this.mnuHeat = new System.Windows.Forms.MenuItem();
			this.mnuTandC = new System.Windows.Forms.MenuItem();
			this.mnuAbout = new System.Windows.Forms.MenuItem();
			this.toolBar1 = new System.Windows.Forms.ToolBar();
			this.tbarDoor = new System.Windows.Forms.ToolBarButton();
			this.tbarPatio = new System.Windows.Forms.ToolBarButton();
			this.tbarArchway = new System.Windows.Forms.ToolBarButton();
			this.tbarWindow = new System.Windows.Forms.ToolBarButton();
			this.tbarTRV = new System.Windows.Forms.ToolBarButton();
			this.tbarProfile = new System.Windows.Forms.ToolBarButton();
			this.contextMenu2 = new System.Windows.Forms.ContextMenu();
			this.mnuUrban = new System.Windows.Forms.MenuItem();
			this.mnuRegency = new System.Windows.Forms.MenuItem();
			this.mnuDeco = new System.Windows.Forms.MenuItem();
			this.mnuDecoBM = new System.Windows.Forms.MenuItem();
			this.mnuTorus = new System.Windows.Forms.MenuItem();
			this.mnuEasyClean = new System.Windows.Forms.MenuItem();
			this.mnuEasyCleanPlus = new System.Windows.Forms.MenuItem();
			this.mnuEasyClean3 = new System.Windows.Forms.MenuItem();
			this.mnuDecoBM3 = new System.Windows.Forms.MenuItem();
			this.tbarRoom = new System.Windows.Forms.ToolBarButton();
			this.contextMenu1 = new System.Windows.Forms.ContextMenu();
			this.mnuBathroom = new System.Windows.Forms.MenuItem();
			this.mnuBedroom = new System.Windows.Forms.MenuItem();
			this.mnuConservatory = new System.Windows.Forms.MenuItem();
			this.mnuDining = new System.Windows.Forms.MenuItem();
			this.mnuHall = new System.Windows.Forms.MenuItem();
			this.mnuKitchen = new System.Windows.Forms.MenuItem();
			this.mnuLounge = new System.Windows.Forms.MenuItem();
			this.mnuCustom = new System.Windows.Forms.MenuItem();
			this.tbarFlowTemperature = new System.Windows.Forms.ToolBarButton();
			this.tbarInsulation = new System.Windows.Forms.ToolBarButton();
			this.tbarBasket = new System.Windows.Forms.ToolBarButton();
			this.tbarViewBasket = new System.Windows.Forms.ToolBarButton();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.vScrollBar1 = new System.Windows.Forms.VScrollBar();
			this.hScrollBar1 = new System.Windows.Forms.HScrollBar();
			this.imageList2 = new System.Windows.Forms.ImageList(this.components);
			this.label1 = new System.Windows.Forms.Label();
			this.statusBar1 = new System.Windows.Forms.StatusBar();
			this.statusBarPanel1 = new System.Windows.Forms.StatusBarPanel();
			this.statusBox = new System.Windows.Forms.RichTextBox();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
			this.SuspendLayout();
			// mainMenu1
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.mnuFile,
																					   this.menuItem2,
																					   this.mnuHelp,
																					   this.mnuUndoMain});
			// mnuFile
			this.mnuFile.Index = 0;
			this.mnuFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.mnuNew,
																					this.mnuOpen,
																					this.menuItem1,
																					this.mnuSave,
																					this.mnuSaveAs,
																					this.menuItem5,
																					this.mnuUndo,
																					this.menuItem9,
																					this.mnuExit});
			this.mnuFile.Text = rm.GetString("File",culture);
			// mnuNew
			this.mnuNew.Index = 0;
			this.mnuNew.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
			this.mnuNew.Text = rm.GetString("New",culture);
			this.mnuNew.Click += new System.EventHandler(this.mnuNew_Click);
			// mnuOpen
			this.mnuOpen.Index = 1;
			this.mnuOpen.Shortcut = System.Windows.Forms.Shortcut.CtrlO;
			this.mnuOpen.Text = rm.GetString("Open",culture);
			this.mnuOpen.Click += new System.EventHandler(this.mnuOpen_Click);
			// menuItem1
			this.menuItem1.Index = 2;
			this.menuItem1.Text = "-";
			// mnuSave
			this.mnuSave.Enabled = false;
			this.mnuSave.Index = 3;
			this.mnuSave.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
			this.mnuSave.Text = rm.GetString("Save",culture);
			this.mnuSave.Click += new System.EventHandler(this.mnuSave_Click);
			// mnuSaveAs
			this.mnuSaveAs.Enabled = false;
			this.mnuSaveAs.Index = 4;
			this.mnuSaveAs.Text = rm.GetString("Save As",culture);
			this.mnuSaveAs.Click += new System.EventHandler(this.mnuSaveAs_Click);
			// menuItem5
			this.menuItem5.Index = 5;
			this.menuItem5.Text = "-";
			// mnuUndo
			this.mnuUndo.Enabled = false;
			this.mnuUndo.Index = 6;
			this.mnuUndo.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
			this.mnuUndo.Text = rm.GetString("Undo",culture);
			this.mnuUndo.Click += new System.EventHandler(this.mnuUndo_Click);
			// mnuUndoMain
			this.mnuUndoMain.Enabled = false;
			this.mnuUndoMain.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
			this.mnuUndoMain.Text = rm.GetString("Undo",culture)+" (Ctrl+Z)";
			this.mnuUndoMain.Click += new System.EventHandler(this.mnuUndoMain_Click);
			// menuItem9
			this.menuItem9.Index = 7;
			this.menuItem9.Text = "-";
			// mnuExit
			this.mnuExit.Index = 8;
			this.mnuExit.Shortcut = System.Windows.Forms.Shortcut.CtrlE;
			this.mnuExit.Text = rm.GetString("Exit",culture);
			this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
			// menuItem2
			this.menuItem2.Index = 1;
			this.menuItem2.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.mnuGauge,
																					  this.mnuFlow,
																					  this.mnuInsulation});
			this.menuItem2.Text = rm.GetString("Options",culture);
			// mnuGauge
			this.mnuGauge.Checked = true;
			this.mnuGauge.Enabled = false;
			this.mnuGauge.Index = 0;
			this.mnuGauge.Shortcut = System.Windows.Forms.Shortcut.CtrlG;
			this.mnuGauge.Text = rm.GetString("Show Gauge",culture);
			this.mnuGauge.Click += new System.EventHandler(this.mnuGauge_Click);
			// mnuFlow
			this.mnuFlow.Enabled = false;
			this.mnuFlow.Index = 1;
			this.mnuFlow.Shortcut = System.Windows.Forms.Shortcut.CtrlT;
			this.mnuFlow.Text = rm.GetString("Set Flow Temperature",culture);
			this.mnuFlow.Click += new System.EventHandler(this.mnuFlow_Click);
			// mnuInsulation
			this.mnuInsulation.Enabled = false;
			this.mnuInsulation.Index = 2;
			this.mnuInsulation.Shortcut = System.Windows.Forms.Shortcut.CtrlB;
			this.mnuInsulation.Text = rm.GetString("Set Building Standards",culture);
			this.mnuInsulation.Click += new System.EventHandler(this.mnuInsulation_Click);
			// mnuHelp
			this.mnuHelp.Index = 2;
			this.mnuHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.mnuHeat,
																					this.mnuTandC,
																					this.mnuAbout});
			this.mnuHelp.Text = rm.GetString("Help",culture);
			// mnuHeat
			this.mnuHeat.Index = 0;
			this.mnuHeat.Shortcut = System.Windows.Forms.Shortcut.CtrlH;
			this.mnuHeat.Text = rm.GetString("Heat Calculations",culture);
			this.mnuHeat.Click += new System.EventHandler(this.mnuHeat_Click);
			// mnuTandC
			this.mnuTandC.Index = 1;
			this.mnuTandC.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
			this.mnuTandC.Text = rm.GetString("Terms && Conditions",culture);
			this.mnuTandC.Click += new System.EventHandler(this.mnuTandC_Click);
			// mnuAbout
			this.mnuAbout.Index = 2;
			this.mnuAbout.Shortcut = System.Windows.Forms.Shortcut.CtrlA;
			this.mnuAbout.Text = rm.GetString("About",culture);
			this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);
			// mnuUndoMain
			this.mnuUndoMain.Index = 3;
			// toolBar1
			this.toolBar1.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.toolBar1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.toolBar1.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						this.tbarDoor,
																						this.tbarPatio,
																						this.tbarArchway,
																						this.tbarWindow,
																						this.tbarTRV,
																						this.tbarProfile,
																						this.tbarRoom,
																						this.tbarFlowTemperature,
																						this.tbarInsulation,
																						this.tbarBasket,
																						this.tbarViewBasket});
			this.toolBar1.DropDownArrows = true;
			this.toolBar1.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.toolBar1.ImageList = this.imageList1;
			this.toolBar1.Location = new System.Drawing.Point(0, 34);
			this.toolBar1.Name = "toolBar1";
			this.toolBar1.ShowToolTips = true;
			this.toolBar1.Size = new System.Drawing.Size(1157, 65);
			this.toolBar1.TabIndex = 1;
			this.toolBar1.Visible = false;
			this.toolBar1.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar1_ButtonClick);
			// tbarDoor
			this.tbarDoor.ImageIndex = 0;
			this.tbarDoor.Text = rm.GetString("Door",culture);
			this.tbarDoor.ToolTipText = rm.GetString("Add a door to your plan",culture);
			// tbarPatio
			this.tbarPatio.ImageIndex = 1;
			this.tbarPatio.Text = rm.GetString("Patio Doors",culture);
			this.tbarPatio.ToolTipText = rm.GetString("Add patio doors",culture);
			// tbarArchway
			this.tbarArchway.ImageIndex = 2;
			this.tbarArchway.Text = rm.GetString("Archway/Opening",culture);
			this.tbarArchway.ToolTipText = rm.GetString("Add an archway or opening",culture);
			// tbarWindow
			this.tbarWindow.ImageIndex = 3;
			this.tbarWindow.Text = rm.GetString("Window",culture);
			this.tbarWindow.ToolTipText = rm.GetString("Add a window",culture);
			// tbarTRV
			this.tbarTRV.ImageIndex = 4;
			this.tbarTRV.Text = rm.GetString("Feed && Return",culture);
			this.tbarTRV.ToolTipText = rm.GetString("Add a feed point with a thermostat controller",culture);
			// tbarProfile
			this.tbarProfile.DropDownMenu = this.contextMenu2;
			this.tbarProfile.ImageIndex = 8;
			this.tbarProfile.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
			this.tbarProfile.Text = rm.GetString("Choose Profile",culture);
			this.tbarProfile.ToolTipText = rm.GetString("Choose Profile",culture);
			// contextMenu2
			this.contextMenu2.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.mnuUrban,
																						 this.mnuTorus,
																						 this.mnuRegency,
																						 this.mnuDeco,
																						 this.mnuDecoBM,
																						 this.mnuDecoBM3,
																						 this.mnuEasyClean,
																						 this.mnuEasyClean3,
																						 this.mnuEasyCleanPlus});
			// mnuUrban
			this.mnuUrban.Checked = true;
			this.mnuUrban.Index = 0;
			this.mnuUrban.Text = "Urban LT";
			this.mnuUrban.Click += new System.EventHandler(this.mnuUrban_Click);
			// mnuTorus
			this.mnuTorus.Index = 1;
			this.mnuTorus.Text = "Classic TS";
			this.mnuTorus.Click += new System.EventHandler(this.mnuTorus_Click);
			// mnuDeco
			this.mnuDeco.Index = 2;
			this.mnuDeco.Text = "Deco PR";
			this.mnuDeco.Click += new System.EventHandler(this.mnuDeco_Click);
			// mnuDecoBM
			this.mnuDecoBM.Index = 3;
			this.mnuDecoBM.Text = "Deco BM";
			this.mnuDecoBM.Click += new System.EventHandler(this.mnuDecoBM_Click);
			// mnuDecoBM3
			this.mnuDecoBM3.Index = 4;
			this.mnuDecoBM3.Text = "Deco BM3";
			this.mnuDecoBM3.Click += new System.EventHandler(this.mnuDecoBM3_Click);
			// mnuRegency
			this.mnuRegency.Index = 5;
			this.mnuRegency.Text = "Regency OG";
			this.mnuRegency.Click += new System.EventHandler(this.mnuRegency_Click);
			// mnuEasyClean
			this.mnuEasyClean.Index = 6;
			this.mnuEasyClean.Text = "Easy Clean EC";
			this.mnuEasyClean.Click += new System.EventHandler(this.mnuEasyClean_Click);
			// mnuEasyClean3
			this.mnuEasyClean3.Index = 7;
			this.mnuEasyClean3.Text = "Easy Clean EC3";
			this.mnuEasyClean3.Click += new System.EventHandler(this.mnuEasyClean3_Click);
			// mnuEasyCleanPlus
			this.mnuEasyCleanPlus.Index = 8;
			this.mnuEasyCleanPlus.Text = "Easy Clean EC4";
			this.mnuEasyCleanPlus.Click += new System.EventHandler(this.mnuEasyCleanPlus_Click);
			// tbarRoom
			this.tbarRoom.DropDownMenu = this.contextMenu1;
			this.tbarRoom.ImageIndex = 5;
			this.tbarRoom.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
			this.tbarRoom.Text = rm.GetString("Room Type",culture);
			this.tbarRoom.ToolTipText = rm.GetString("Select the type of room",culture);
			// contextMenu1
			this.contextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.mnuBathroom,
																						 this.mnuBedroom,
																						 this.mnuConservatory,
																						 this.mnuDining,
																						 this.mnuHall,
																						 this.mnuKitchen,
																						 this.mnuLounge,
																						 this.mnuCustom});
			// mnuBathroom
			this.mnuBathroom.Index = 0;
			this.mnuBathroom.Text = rm.GetString("Bathroom",culture);
			this.mnuBathroom.Click += new System.EventHandler(this.mnuBathroom_Click);
			// mnuBedroom
			this.mnuBedroom.Index = 1;
			this.mnuBedroom.Text = rm.GetString("Bedroom",culture);
			this.mnuBedroom.Click += new System.EventHandler(this.mnuBedroom_Click);
			// mnuConservatory
			this.mnuConservatory.Index = 2;
			this.mnuConservatory.Text = rm.GetString("Conservatory",culture);
			this.mnuConservatory.Click += new System.EventHandler(this.mnuConservatory_Click);
			// mnuDining
			this.mnuDining.Index = 3;
			this.mnuDining.Text = rm.GetString("Dining",culture);
			this.mnuDining.Click += new System.EventHandler(this.mnuDining_Click);
			// mnuHall
			this.mnuHall.Index = 4;
			this.mnuHall.Text = rm.GetString("Hallway/Landing",culture);
			this.mnuHall.Click += new System.EventHandler(this.mnuHall_Click);
			// mnuKitchen
			this.mnuKitchen.Index = 5;
			this.mnuKitchen.Text = rm.GetString("Kitchen/Utility",culture);
			this.mnuKitchen.Click += new System.EventHandler(this.mnuKitchen_Click);
			// mnuLounge
			this.mnuLounge.Checked = true;
			this.mnuLounge.Index = 6;
			this.mnuLounge.Text = rm.GetString("Lounge/Living",culture);
			this.mnuLounge.Click += new System.EventHandler(this.mnuLounge_Click);
			// mnuCustom
			this.mnuCustom.Checked = true;
			this.mnuCustom.Index = 7;
			this.mnuCustom.Text = "Custom Settings";
			this.mnuCustom.Click += new System.EventHandler(this.mnuCustom_Click);
			// tbarFlowTemperature
			this.tbarFlowTemperature.ImageIndex = 9;
			this.tbarFlowTemperature.Text = rm.GetString("Flow Temperature",culture);
			this.tbarFlowTemperature.ToolTipText = rm.GetString("Set Flow Temperature",culture);
			// tbarInsulation
			this.tbarInsulation.ImageIndex = 10;
			this.tbarInsulation.Text = rm.GetString("Building Standards",culture);
			this.tbarInsulation.ToolTipText = rm.GetString("Set Building Standards",culture);
			// tbarBasket
			this.tbarBasket.ImageIndex = 7;
			this.tbarBasket.Text = rm.GetString("Add to Basket",culture);
			this.tbarBasket.ToolTipText = rm.GetString("Add this room to your shopping basket",culture);
			// tbarViewBasket
			this.tbarViewBasket.ImageIndex = 7;
			this.tbarViewBasket.Text = rm.GetString("View Basket",culture);
			this.tbarViewBasket.ToolTipText = rm.GetString("View Basket",culture);
			// imageList1
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth16Bit;
			this.imageList1.ImageSize = new System.Drawing.Size(32, 32);
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.White;
			// saveFileDialog1
			this.saveFileDialog1.DefaultExt = "tsd";
			this.saveFileDialog1.Filter = "IxnoDor Design Files|*.tsd";
			this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
			// openFileDialog1
			this.openFileDialog1.DefaultExt = "tsd";
			this.openFileDialog1.Filter = "IxnoDor Design Files|*.tsd";
			// pictureBox1
			this.pictureBox1.BackColor = System.Drawing.Color.White;
			this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(0, 99);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(1157, 647);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox1.TabIndex = 5;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click_1);
			// pictureBox2
			this.pictureBox2.BackColor = System.Drawing.Color.White;
			this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(0, 80);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(1157, 666);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox2.TabIndex = 12;
			this.pictureBox2.TabStop = false;
			this.pictureBox2.Visible = false;
			// panel1
			this.panel1.BackColor = System.Drawing.Color.White;
			this.panel1.Location = new System.Drawing.Point(0, 73);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(2333, 2286);
			this.panel1.TabIndex = 6;
			this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
			this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
			this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
			// vScrollBar1
			this.vScrollBar1.Dock = System.Windows.Forms.DockStyle.Right;
			this.vScrollBar1.Location = new System.Drawing.Point(1137, 99);
			this.vScrollBar1.Maximum = 150;
			this.vScrollBar1.Name = "vScrollBar1";
			this.vScrollBar1.Size = new System.Drawing.Size(20, 647);
			this.vScrollBar1.TabIndex = 7;
			this.vScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBar1_Scroll);
			// hScrollBar1
			this.hScrollBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.hScrollBar1.Location = new System.Drawing.Point(0, 727);
			this.hScrollBar1.Maximum = 150;
			this.hScrollBar1.Name = "hScrollBar1";
			this.hScrollBar1.Size = new System.Drawing.Size(1137, 19);
			this.hScrollBar1.TabIndex = 8;
			this.hScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar1_Scroll);
			// imageList2
			this.imageList2.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
			this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
			// label1
			this.label1.Dock = System.Windows.Forms.DockStyle.Top;
			this.label1.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(0, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(1157, 34);
			this.label1.TabIndex = 0;
			this.label1.Text = rm.GetString("Click with the left mouse button for each corner of the room. Do the whole room outline first (in CLOCKWISE direction), then add windows and doors.",culture);
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// statusBar1
			this.statusBar1.Location = new System.Drawing.Point(0, 690);
			this.statusBar1.Name = "statusBar1";
			this.statusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																						  this.statusBarPanel1});
			this.statusBar1.ShowPanels = true;
			this.statusBar1.Size = new System.Drawing.Size(1137, 37);
			this.statusBar1.TabIndex = 9;
			this.statusBar1.Visible = false;
			// statusBarPanel1
			this.statusBarPanel1.Width = 800;
			// statusBox
			this.statusBox.BackColor = System.Drawing.SystemColors.Control;
			this.statusBox.Cursor = System.Windows.Forms.Cursors.Default;
			this.statusBox.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.statusBox.Location = new System.Drawing.Point(0, 605);
			this.statusBox.Name = "statusBox";
			this.statusBox.ReadOnly = true;
			this.statusBox.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.statusBox.Size = new System.Drawing.Size(1137, 132);
			this.statusBox.TabIndex = 10;
			this.statusBox.TabStop = false;
			this.statusBox.Text = "";
			this.statusBox.Visible = false;
			this.statusBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.statusBox_MouseDown);
			this.statusBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.statusBox_MouseUp);
			// menuItem3
			this.menuItem3.Index = -1;
			this.menuItem3.Text = "";
			// frmMain
			this.AutoScaleBaseSize = new System.Drawing.Size(7, 16);
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(1157, 746);
			this.Controls.Add(this.statusBox);
			this.Controls.Add(this.statusBar1);
			this.Controls.Add(this.hScrollBar1);
			this.Controls.Add(this.vScrollBar1);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.toolBar1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.panel1);
			this.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.KeyPreview = true;
			this.Menu = this.mainMenu1;
			this.Name = "frmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = rm.GetString("IxnoDor Design Software",culture)+" 3.95";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyDown);
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyUp);
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
			static void Main() 
		{
			// Application.Run blocks until the main form closes.
			Application.Run(new frmMain());
		}

		/// <summary>
		/// Points the proxy at the service and compares the assembly's major.minor version with the
		/// version the service reports. If the service reports a higher number, it asks the user to
		/// update and calls Application.Exit; the rest of the handler still runs after that call.
		/// If anything fails, including no connection, it only shows a notice, and offline drawing
		/// can continue.
		/// </summary>
		private void frmMain_Load(object sender, System.EventArgs e) {
			website = liveWebsite;
			webserver = liveWebserver;

			// Each scroll step moves panel1 by 10 pixels (see the Scroll handlers), so each
			// maximum is a panel size divided by 10. With the designer's 2333 by 2286 panel,
			// vertical gets 233 and horizontal 228.
			vScrollBar1.Maximum = panel1.Width / 10;
			hScrollBar1.Maximum = panel1.Height / 10;
			panel1.Top = toolBar1.Height;

			System.Reflection.Assembly MyAssembly = System.Reflection.Assembly.GetExecutingAssembly();
			System.Reflection.AssemblyName AssName = MyAssembly.GetName();
			string localVersion = AssName.Version.Major+"."+AssName.Version.Minor;

			// For these cultures the dot is removed from both version strings before
			// Convert.ToDecimal reads them. Both sides are changed the same way, so for example
			// "3.9" and "3.8" become 39 and 38 and still compare in order.
			if(culture.ToString()=="fr-FR" || culture.ToString()=="ru-RU" || culture.ToString()=="et-EE" || culture.ToString()=="hu-HU" || culture.ToString()=="sv-SE") {
				localVersion=localVersion.Replace(".","");
			}

			decimal localVer = decimal.Round(Convert.ToDecimal(localVersion),2);

			try {
				wsIxnodor = new IxnoDor.localhost.Ixnodor();
				wsIxnodor.Url = webserver;
				
				string latestVersion = wsIxnodor.Version();
				if(culture.ToString()=="fr-FR" || culture.ToString()=="ru-RU" || culture.ToString()=="et-EE" || culture.ToString()=="hu-HU" || culture.ToString()=="sv-SE") {
					latestVersion=latestVersion.Replace(".","");
				}

				decimal latestVer = decimal.Round(Convert.ToDecimal(latestVersion),2);
				
				if (latestVer > localVer) {
					MessageBox.Show(rm.GetString("Please update your IxnoDor Design Software.",culture) + "\n\n" + rm.GetString("Download the latest version from ",culture) + "\n\n                    www.radiantboards.example", rm.GetString("New Version Available!",culture));

					Application.Exit();
				}
				// Dutch users get the start picture held by the hidden pictureBox2.
				if (culture.ToString()=="nl-NL") {
				  pictureBox1.Image=pictureBox2.Image;
				}
			} catch (Exception) {
				MessageBox.Show(rm.GetString("You need an Internet Connection to get a quotation for any of your Ixnodor designs.",culture), "Ixnodor");
			}
		}

		#region menuitems
		private void mnuNew_Click(object sender, System.EventArgs e)
		{
			setNew();
		}

		/// <summary>
		/// Clicking the start picture starts a new plan, the same as File &gt; New.
		/// </summary>
		private void pictureBox1_Click_1(object sender, System.EventArgs e)
		{
			setNew();
		}

		/// <summary>
		/// Clears the plan and returns to outline drawing. It then runs the default and assumption
		/// dialogs through setVariables and RoomAssumptions. Wall objects stay in the array; only
		/// numberOfWalls is reset, so old walls are never drawn or counted again.
		/// </summary>
		private void setNew()
		{
			numberOfWalls = 0;
			currentActivity = "outline";
			currentFilename = null;

			lastMouseDownPoint.X = 0;
			lastMouseDownPoint.Y = 0;

			currentMousePoint = lastMouseDownPoint;
			lastMousePoint = lastMouseDownPoint;

			// Refreshes before the toolbar is hidden and the panel moved under the instruction
			// label, so the old room is painted out at once.
			panel1.Refresh();
			toolBar1.Visible=false;
			panel1.Top = label1.Height;
			this.Cursor=Cursors.Default;
			this.Text = rm.GetString("IxnoDor Design Software",culture)+" 3.95";

			label1.Show();
			pictureBox1.Hide();
			statusBox.Clear();
			statusBox.Show();

			mnuOpen.Enabled=true;
			mnuUndo.Enabled = false;
			mnuUndoMain.Enabled = false;

			mnuGauge.Enabled = true;
			mnuGauge.Checked = true;

			mnuSave.Enabled = true;
			mnuSaveAs.Enabled = true;

			flowTemperature = 70;

			currentRoomType = rm.GetString("Lounge/Living",culture);

			shortCurrentFilename = null;

			// Defaults must be in place first, because RoomAssumptions passes the current
			// insulation level and temperatures to its dialogs as starting values.
			setVariables();
			RoomAssumptions();

			this.Text = rm.GetString("IxnoDor Design Software",culture)+" 3.95" + " : " + currentProfileName + " - " + currentRoomType;
		}

		/// <summary>
		/// Resets every heat parameter to the default figures. Hungarian and Dutch systems use
		/// their own figures. culture is read again from the system here, replacing the culture
		/// adjustCulture chose for lookups made after this point.
		/// </summary>
		private void setVariables()
		{
			templateId = 0;
			templateName = "";
			currentInsulationLevel = 1;
			optTemperature = 0;
			outsideTemperature = -3;
			designTemperature = 21;
			airChanges = 1.5;
			wallFactor = 0.35;
			glazingFactor = 1.8;
			doorFactor = 2.2;
			floorUvalue = 0.25;
			ceilingUvalue = 0.24;
			culture = CultureInfo.CurrentCulture;
			if (culture.ToString()=="hu-HU") {
				wallFactor = 0.20;
				glazingFactor = 1.5;
				doorFactor = 1.2;
				outsideTemperature = -15;
				designTemperature = 21;
				airChanges = 1.5;
				floorUvalue = 0.27;
				ceilingUvalue = 0.15;
			}
			if (culture.ToString()=="nl-NL") outsideTemperature=-7;
		}

		/// <summary>
		/// Runs the building-standards dialog for a new plan. On OK it sets the insulation level
		/// and temperature option, then either opens custom settings or the floor-level dialog for
		/// the room type. On Cancel every value stays as setVariables left it.
		/// </summary>
		private void RoomAssumptions()
		{
			frmInsulation myform = new frmInsulation(currentInsulationLevel, optTemperature, outsideTemperature);
			DialogResult MyDialogResult;
			MyDialogResult = myform.ShowDialog();
			
			if (MyDialogResult == DialogResult.OK) { 	
			
				if (myform.rdbVWell.Checked) {currentInsulationLevel = 0;} 
				else if (myform.rdbWell.Checked) {currentInsulationLevel = 1;} 
				else if (myform.rdbInsulated.Checked) {currentInsulationLevel = 2;} 
				else if (myform.rdbPoor.Checked) {currentInsulationLevel = 3;}
				else if (myform.rdbSustainable.Checked) {currentInsulationLevel = 4;}

				// The custom option relabels the room as "Custom Settings". The later check on
				// currentRoomType then sends control to setUValues.
				if (myform.rdbCustom.Checked)
				{
					optTemperature = 3;
					currentRoomType = rm.GetString("Custom Settings",culture);
				}
				else if (myform.rdbOutside.Checked)
				{
					optTemperature = 0;
					outsideTemperature = Convert.ToDouble(myform.nudOutside.Value);
				}
				else if (myform.rdbInner.Checked)
				{
					optTemperature = 1;
					outsideTemperature = Convert.ToDouble(myform.nudInner.Value);
				}
				else if (myform.rdbExposed.Checked)
				{
					optTemperature = 2;
					outsideTemperature = Convert.ToDouble(myform.nudExposed.Value);
				}

				// Ticks only the room-type menu item whose text equals currentRoomType, so the
				// tick follows a change made by the custom option.
				foreach (MenuItem roomItem in contextMenu1.MenuItems)
				{
					roomItem.Checked = (roomItem.Text == currentRoomType);
				}

				if (currentRoomType == rm.GetString("Custom Settings",culture))
				{
					setUValues();
					optTemperature = 3;
				}
				else 
				{
					if (optTemperature != 3)
					{
						// A plan not loaded from a file takes the default floor for its room type:
						// first floor for bathrooms and bedrooms, ground floor otherwise, with
						// groundOption 0.
						if (shortCurrentFilename == null)
						{
							groundOption = 0;
							if((currentRoomType == rm.GetString("Bathroom",culture)) || (currentRoomType == rm.GetString("Bedroom",culture)))
							{
								currentFloorLevel = 1;
							}
							else
							{
								currentFloorLevel = 0;
							}
						}
						else
						{
							if (this.currentRoomType != currentRoomType)
							{
								groundOption=0;
								if((currentRoomType == rm.GetString("Bathroom",culture)) || (currentRoomType == rm.GetString("Bedroom",culture)))
								{
									currentFloorLevel = 1;
								}
								else
								{
									currentFloorLevel = 0;
								}
							}
							else
							{
								currentFloorLevel = this.currentFloorLevel;
								groundOption = this.groundOption;
							}
						}
						// optTemperature is reset to 0 after the floor dialog. calculateHeat
						// therefore treats every non-custom choice the same way; the chosen
						// outside, inner or exposed temperature is already stored in
						// outsideTemperature.
						setFloorLevels(currentRoomType);
						optTemperature = 0;
					}
				}
			} 
		}

		/// <summary>
		/// Handles a room-type menu choice. It ticks the item, runs custom settings or the
		/// insulation and floor dialogs, stores the room type and recalculates. currentRoomType
		/// changes only after the dialogs, so the calculateHeat inside setInsulationLevel still
		/// uses the previous room; the call at the end uses the new one.
		/// </summary>
		private void doRoomSelection(string selRoom) 
		{
			foreach (MenuItem roomItem in contextMenu1.MenuItems)
			{
				roomItem.Checked = (roomItem.Text == selRoom);
			}

			if (selRoom == rm.GetString("Custom Settings",culture)) 
			{
				setUValues();
				optTemperature = 3;
			}
			else
			{
				setInsulationLevel();
				if (optTemperature != 3) 
				{
					setFloorLevels(selRoom);
					optTemperature = 0;
				}
			}

			currentRoomType = selRoom;
			calculateHeat();
			if (shortCurrentFilename == null)
			{
				// The window title shows profile, room type and template name. A saved plan shows
				// its short file name in place of the application title.
				this.Text = rm.GetString("IxnoDor Design Software",culture)+" 3.95" + " : " + currentProfileName + " - " + currentRoomType + " - " + templateName;
			}
			else
			{
				this.Text = shortCurrentFilename + " : IxnoDor " + currentProfileName + " - " + currentRoomType + " - " + templateName;
			}
		}

		/// <summary>
		/// Edits or creates a custom-settings template, which requires a signed-in customer. On OK
		/// the entered values replace the current factors and are stored by a reversed SQL
		/// statement sent to ExecuteNonQuery. If sign-in fails or the customer id is not positive,
		/// the plan falls back to the outside-temperature option and the living-room type.
		/// </summary>
		private void setUValues()
		{
			if (passwordOK())
			{
				// checkCustomerID returns a positive id for a known customer; 0 or less takes the
				// fallback branch.
				int custId = wsIxnodor.checkCustomerID(currentEmail, currentPassword);

				if (custId > 0)
				{
					frmSetValues myform = new frmSetValues(wallFactor, glazingFactor, doorFactor, designTemperature, airChanges, floorUvalue, ceilingUvalue, custId, templateId, outsideTemperature, templateName);
					DialogResult MyDialogResult;
					MyDialogResult = myform.ShowDialog();
			
					if (MyDialogResult == DialogResult.OK) 
					{
						// "New..." in the template list means an unsaved template, so the id is
						// set to 0 and the row is inserted below.
						if (myform.cboTemplateName.Text.Trim() != "New...")
							this.templateId = Convert.ToInt32(myform.cboTemplateId.Text.Trim());
						else
							this.templateId = 0;
						// Single quotes are doubled because the name is placed inside a quoted SQL
						// literal; for example "Mum's room" becomes "Mum''s room".
						this.templateName = myform.txtName.Text.Trim().Replace("'","''");
						this.outsideTemperature = Convert.ToDouble(myform.nudOutsideTemp.Value);
						this.wallFactor = Convert.ToDouble(myform.nudWalls.Value);
						this.glazingFactor = Convert.ToDouble(myform.nudGlazing.Value);
						this.doorFactor = Convert.ToDouble(myform.nudDoors.Value);
						this.designTemperature = Convert.ToDouble(myform.nudDesignTemp.Value);
						this.airChanges = Convert.ToDouble(myform.nudAirChange.Value);
						this.floorUvalue = Convert.ToDouble(myform.nudFloor.Value);
						this.ceilingUvalue = Convert.ToDouble(myform.nudCeiling.Value);
						if (this.templateId != 0 && this.templateId>0)
						{
							// Any comma in a number is replaced by a dot so the SQL literal has a
							// dot decimal separator whatever the culture; for example 0,35 becomes
							// 0.35. The whole statement is reversed character by character before
							// it is sent.
							wsIxnodor.ExecuteNonQuery(ReverseString("UPDATE tblCustomSettings SET TemplateName = '" + this.templateName + "', OutsideAir = " + this.outsideTemperature.ToString().Replace(",",".") + ", ExternalWalls = " + this.wallFactor.ToString().Replace(",",".") + ", ExternalGlazing = " + this.glazingFactor.ToString().Replace(",",".") + ", ExternalDoors = " + this.doorFactor.ToString().Replace(",",".") + ", DesignTemp = " + this.designTemperature.ToString().Replace(",",".") + ", AirChanges = " + this.airChanges.ToString().Replace(",",".") + ", FloorUvalue = " + this.floorUvalue.ToString().Replace(",",".") + ", CeilingUvalue = " + this.ceilingUvalue.ToString().Replace(",",".") + " WHERE Cust_Id = " + custId + " AND Template_Id = " + this.templateId));
						}
						else
						{
							wsIxnodor.ExecuteNonQuery(ReverseString("INSERT INTO tblCustomSettings (Cust_Id, TemplateName, OutsideAir, ExternalWalls, ExternalGlazing, ExternalDoors, DesignTemp, AirChanges, FloorUvalue, CeilingUvalue) VALUES (" + custId + ", '" + this.templateName + "', " + this.outsideTemperature.ToString().Replace(",",".") + ", " + this.wallFactor.ToString().Replace(",",".") + ", " + this.glazingFactor.ToString().Replace(",",".") + ", " + this.doorFactor.ToString().Replace(",",".") + ", " + this.designTemperature.ToString().Replace(",",".") + ", " + this.airChanges.ToString().Replace(",",".") + ", " + this.floorUvalue.ToString().Replace(",",".") + ", " + this.ceilingUvalue.ToString().Replace(",",".") + ")"));
							// The insert does not return the new id, so it is fetched separately;
							// a later edit then updates that row instead of inserting another.
							this.templateId = Convert.ToInt32(wsIxnodor.getTemplateId(custId));

						}
					}
				}
				else
				{
					optTemperature=0;
					currentRoomType=rm.GetString("Lounge/Living",culture);
				}
			}
			else
			{
				optTemperature=0;
				currentRoomType=rm.GetString("Lounge/Living",culture);
			}
		}

		/// <summary>
		/// Reopens the building-standards dialog from the menu or toolbar. Choosing custom goes
		/// straight to setUValues. calculateHeat runs even when the dialog is cancelled, so the
		/// display is refreshed either way.
		/// </summary>
		private void setInsulationLevel()
		{
			frmInsulation myform = new frmInsulation(currentInsulationLevel, optTemperature, outsideTemperature);
			DialogResult MyDialogResult;
			MyDialogResult = myform.ShowDialog();
			
			if (MyDialogResult == DialogResult.OK) 
			{
				if (myform.rdbVWell.Checked) {currentInsulationLevel = 0;} 
				else if (myform.rdbWell.Checked) {currentInsulationLevel = 1;} 
				else if (myform.rdbInsulated.Checked) {currentInsulationLevel = 2;} 
				else if (myform.rdbPoor.Checked) {currentInsulationLevel = 3;}
				else if (myform.rdbSustainable.Checked) {currentInsulationLevel = 4;}

				if (myform.rdbCustom.Checked)
				{
					optTemperature = 3;
					setUValues();
				}
				else if (myform.rdbOutside.Checked)
				{
					optTemperature = 0;
					outsideTemperature = Convert.ToDouble(myform.nudOutside.Value);
				}
				else if (myform.rdbInner.Checked)
				{
					optTemperature = 1;
					outsideTemperature = Convert.ToDouble(myform.nudInner.Value);
				}
				else if (myform.rdbExposed.Checked)
				{
					optTemperature = 2;
					outsideTemperature = Convert.ToDouble(myform.nudExposed.Value);
				}
			}
			calculateHeat();
		}

		/// <summary>
		/// Asks where the room is. Conservatories offer ground or first floor. Living, kitchen and
		/// dining rooms also offer the ground-floor option that counts the ceiling (groundOption
		/// 1). Every other room offers ground, first or other. On Cancel the floor level and ground
		/// option stay unchanged.
		/// </summary>
		private void setFloorLevels(string selectedRoom) 
		{
			if (selectedRoom == rm.GetString("Conservatory",culture))
			{
				frmConservatorySettings myform = new frmConservatorySettings(currentFloorLevel, currentInsulationLevel);
				DialogResult MyDialogResult;
				MyDialogResult = myform.ShowDialog();
			
				if (MyDialogResult == DialogResult.OK) 
				{
					if (myform.rdbFirst.Checked) {currentFloorLevel = 1;} 
					else if (myform.rdbGround.Checked) {currentFloorLevel = 0;} 
					else currentFloorLevel = 0;
				}
			}
			else if (selectedRoom == rm.GetString("Lounge/Living",culture) || selectedRoom == rm.GetString("Kitchen/Utility",culture) || selectedRoom == rm.GetString("Dining",culture))
			{
				frmFloorOptions myform = new frmFloorOptions(currentFloorLevel, groundOption, currentInsulationLevel);
				DialogResult MyDialogResult;
				MyDialogResult = myform.ShowDialog();
			
				if (MyDialogResult == DialogResult.OK) 
				{
					if (myform.rdbFirst.Checked) {currentFloorLevel = 1;} 
					else if (myform.rdbGround.Checked) {currentFloorLevel = 0; groundOption = 0;}
					else if (myform.rdbGround1.Checked) {currentFloorLevel = 0; groundOption = 1;}
					else if (myform.rdbOther.Checked) {currentFloorLevel = 2;} 
				}
			}
			else
			{
				frmFloor myform = new frmFloor(currentFloorLevel, currentInsulationLevel);
				DialogResult MyDialogResult;
				MyDialogResult = myform.ShowDialog();
			
				if (MyDialogResult == DialogResult.OK) 
				{
					if (myform.rdbFirst.Checked) {currentFloorLevel = 1;} 
					else if (myform.rdbGround.Checked) {currentFloorLevel = 0;} 
					else if (myform.rdbOther.Checked) {currentFloorLevel = 2;} 
				}
			}
		}

		/// <summary>
		/// Each handler passes the translated text, because room types are stored and compared as
		/// the strings shown in the menu.
		/// </summary>
		private void mnuBathroom_Click(object sender, System.EventArgs e) {doRoomSelection(rm.GetString("Bathroom",culture));}
		private void mnuBedroom_Click(object sender, System.EventArgs e) {doRoomSelection(rm.GetString("Bedroom",culture));}
		private void mnuConservatory_Click(object sender, System.EventArgs e) {doRoomSelection(rm.GetString("Conservatory",culture));}
		private void mnuDining_Click(object sender, System.EventArgs e) {doRoomSelection(rm.GetString("Dining",culture));}
		private void mnuKitchen_Click(object sender, System.EventArgs e) {doRoomSelection(rm.GetString("Kitchen/Utility",culture));}
		private void mnuLounge_Click(object sender, System.EventArgs e) {doRoomSelection(rm.GetString("Lounge/Living",culture));}
		private void mnuCustom_Click(object sender, System.EventArgs e) {doRoomSelection(rm.GetString("Custom Settings",culture));}
		private void mnuHall_Click(object sender, System.EventArgs e) {doRoomSelection(rm.GetString("Hallway/Landing",culture));}

		/// <summary>
		/// Ticks every profile menu item whose text ends with the code, and takes the name from the
		/// last ticked item. Because the match is on the end of the text, "EC" ticks "Easy Clean
		/// EC" but not "Easy Clean EC3", and "BM" does not tick "Deco BM3". A code that matches
		/// nothing unticks all items and leaves currentProfileName unchanged. The heat figures are
		/// then recalculated.
		/// </summary>
		private void doProfileSelection(string selectedProfileCode) 
		{
			foreach (MenuItem profileItem in contextMenu2.MenuItems)
			{
				profileItem.Checked = profileItem.Text.EndsWith(selectedProfileCode);
				if (profileItem.Checked) currentProfileName = profileItem.Text;
			}

			currentProfileCode = selectedProfileCode;
			calculateHeat();
			if (shortCurrentFilename == null)
			{
				this.Text = rm.GetString("IxnoDor Design Software",culture)+" 3.95" + " : " + currentProfileName + " - " + currentRoomType + " - " + templateName;
			}
			else
			{
				this.Text = shortCurrentFilename + " : IxnoDor " + currentProfileName + " - " + currentRoomType + " - " + templateName;
			}
		}

		private void mnuUrban_Click(object sender, System.EventArgs e) {doProfileSelection("LT");}
		private void mnuRegency_Click(object sender, System.EventArgs e) {doProfileSelection("OG");}
		private void mnuDeco_Click(object sender, System.EventArgs e) {doProfileSelection("PR");}
		private void mnuTorus_Click(object sender, System.EventArgs e) {doProfileSelection("TS");}
		private void mnuDecoBM_Click(object sender, System.EventArgs e) {doProfileSelection("BM");}
		private void mnuEasyClean_Click(object sender, System.EventArgs e) {doProfileSelection("EC");}
		private void mnuEasyCleanPlus_Click(object sender, System.EventArgs e) {doProfileSelection("EC4");}
		private void mnuDecoBM3_Click(object sender, System.EventArgs e) {doProfileSelection("BM3");}
		private void mnuEasyClean3_Click(object sender, System.EventArgs e) {doProfileSelection("EC3");}

		/// <summary>
		/// Loads a saved plan and switches the screen to fitting mode. Cancel returns before
		/// anything changes. The file is expected to contain a Room end element; loadFile sets
		/// currentActivity when it reaches it.
		/// </summary>
		private void mnuOpen_Click(object sender, System.EventArgs e) {
			openFileDialog1.FileName=currentFilename;

			DialogResult MyDialogResult;
			MyDialogResult = openFileDialog1.ShowDialog();
			if (MyDialogResult == DialogResult.Cancel) return;

			string myFile = openFileDialog1.FileName;
			currentFilename=myFile;

			loadFile(currentFilename);

			setBanner();
			toolBar1.Visible = true;
			label1.Hide();
			panel1.Top = toolBar1.Height;
			pictureBox1.Hide();
			
			mnuGauge.Enabled = true;
			mnuGauge.Checked = true;

			mnuSave.Enabled = true;
			mnuSaveAs.Enabled = true;
			mnuUndo.Enabled = false;
			mnuUndoMain.Enabled = false;
		}

		/// <summary>
		/// Takes the text after the last backslash and drops a 4-character extension. For example,
		/// "C:\plans\hall.tsd" has its slash at index 8 and length 17, so 17-8-5 = 4 characters
		/// give "hall". A name with no backslash is used whole, extension included.
		/// </summary>
		private void setBanner()
		{
			int slashpos = currentFilename.LastIndexOf(@"\"); 
			if (slashpos > -1)
			{
				int leng = currentFilename.Length-slashpos-5;
				shortCurrentFilename = currentFilename.Substring(slashpos+1, leng);
				this.Text = shortCurrentFilename + " : IxnoDor " + currentProfileName + " - " + currentRoomType + " - " + templateName;
			}
			else
			{
				this.Text = currentFilename + " : IxnoDor " + currentProfileName + " - " + currentRoomType + " - " + templateName;
				shortCurrentFilename=currentFilename;
			}
		}

		/// <summary>
		/// Reads a saved plan with a streaming XML reader. Each text node is kept in TempValue and
		/// applied when its end tag arrives, according to the element name's code in the shared
		/// table. A wall is built when its wallType tag closes, an aperture when its Aperture tag
		/// closes, and the room is finalised when Room closes. So wall fields must come before
		/// wallType and aperture fields before the end of Aperture, which is the order saveFile
		/// writes. Values carry over between elements: a field missing from a later wall or
		/// aperture keeps the earlier one's value.
		/// </summary>
		public void loadFile(string myFile) 
		{
			// The name-to-code table is built once and cached in LookupHolder.SharedTable for
			// every later load.
			if (LookupHolder.SharedTable==null)
			{
				// -- Mapping element names to the Hashtable -- 
				Hashtable myHT = new Hashtable(76,.5F); 
				myHT.Add("x1",0); 
				myHT.Add("y1",1); 
				myHT.Add("x2",2); 
				myHT.Add("y2",3); 
				myHT.Add("measuredLength",4); 
				myHT.Add("measuredHeight",5); 
				myHT.Add("measuredDepth",6); 
				myHT.Add("profile",7); 
				myHT.Add("temperature",8); 
				myHT.Add("insulation",9); 
				myHT.Add("floorLevel",10); 
				myHT.Add("GroundOption",11); 
				myHT.Add("outside_Temperature",12); 
				myHT.Add("opt_Temperature",13); 
				myHT.Add("wallFactor",14); 
				myHT.Add("doorFactor",15); 
				myHT.Add("glazingFactor",16); 
				myHT.Add("designTemperature",17); 
				myHT.Add("airChanges",18); 
				myHT.Add("floorUvalue",19); 
				myHT.Add("ceilingUvalue",20); 
				myHT.Add("templateId",21); 
				myHT.Add("templateName",22); 
				myHT.Add("CurrentKitId",23); 
				myHT.Add("CurrentBasket",24); 
				myHT.Add("roomType",25); 
				myHT.Add("wallType",26); 
				myHT.Add("Room",27); 
				myHT.Add("apertureType",28); 
				myHT.Add("apertureOffset",29); 
				myHT.Add("apertureWidth",30); 
				myHT.Add("apertureHeight",31); 
				myHT.Add("doorKit",32); 
				myHT.Add("architraveKit",33); 
				myHT.Add("is15mm",34); 
				myHT.Add("Aperture",35); 
				myHT.Add("thermostatType",36); 
				myHT.Add("thermostatOffset",37); 
				myHT.Add("curveType",38); 
				myHT.Add("missSection",39); 
				LookupHolder.SharedTable= myHT; 
			} 

			XmlTextReader reader = new XmlTextReader (myFile);
			// The file saveFile writes starts with a DOCTYPE. With DTD processing set to Ignore
			// and no resolver, the reader passes over it and loads nothing from outside the file.
			reader.DtdProcessing = DtdProcessing.Ignore;
			reader.XmlResolver = null;

			float x1=0;
			float y1=0;
			float x2=0;
			float y2=0;
			int measuredLength=0;
			int measuredHeight=0;
			int measuredFeedOffset=-1;
			int apertureOffset=0;
			int	apertureWidth=0;
			int apertureHeight=0;
			string TempValue = "";
			string profileCode = "LT";
			bool hasKit=false;
			bool hasArchKit=false;
			int measuredDepth=0;
			WallCurve curveType = WallCurve.straightWall;
			bool missSection=false;
			// Counting restarts at 0 and the loaded walls overwrite array slots from index 0 up.
			numberOfWalls = 0;
			ApertureType apertureType = ApertureType.door;
			SkirtType thermostatType = SkirtType.TRVleft;
			while (reader.Read ()) {
				switch (reader.NodeType) {
					case XmlNodeType.Element: // The node is an element. 
						break;
					case XmlNodeType.Text:
						TempValue = reader.Value; 
						break;
					case XmlNodeType.EndElement:
						// Names not in the table, such as Wall and Apertures, map to 99 and fall
						// through to the default case, so only leaf values and the three trigger
						// tags do anything.
						switch ((int)(LookupHolder.SharedTable[reader.Name] == null ? 99 : LookupHolder.SharedTable[reader.Name])) 
						{		 
							case 0: 
								x1=(float)Convert.ToDouble(TempValue);
								break;
							case 1: 
								y1=(float)Convert.ToDouble(TempValue);
								break;
							case 2: 
								x2=(float)Convert.ToDouble(TempValue);
								break; 
							case 3: 
								y2=(float)Convert.ToDouble(TempValue);
								break;
							case 4:
								measuredLength=Convert.ToInt32(TempValue);
								break;
							case 5:
								measuredHeight=Convert.ToInt32(TempValue);
								break;
							case 6:
								measuredDepth=Convert.ToInt32(TempValue);
								break;
							case 7:
								profileCode = TempValue;
								break;
							case 8:
								// Settings tags set the form's fields directly as they are read,
								// not local copies.
								flowTemperature = Convert.ToInt32(TempValue);
								break; 
							case 9:
								currentInsulationLevel = Convert.ToInt32(TempValue);
								break; 
							case 10:
								currentFloorLevel = Convert.ToInt32(TempValue);
								break; 
							case 11:
								groundOption = Convert.ToInt32(TempValue);
								break; 
							case 12:
								outsideTemperature = Convert.ToInt32(TempValue);
								break; 
							case 13:
								optTemperature = Convert.ToInt32(TempValue);
								break; 
							case 14:
								wallFactor = Convert.ToDouble(TempValue);
								break; 
							case 15:
								doorFactor = Convert.ToDouble(TempValue);
								break; 
							case 16:
								glazingFactor = Convert.ToDouble(TempValue);
								break; 
							case 17:
								designTemperature = Convert.ToDouble(TempValue);
								break; 
							case 18:
								airChanges = Convert.ToDouble(TempValue);
								break; 
							case 19:
								floorUvalue = Convert.ToDouble(TempValue);
								break; 
							case 20:
								ceilingUvalue = Convert.ToDouble(TempValue);
								break; 
							case 21:
								templateId = Convert.ToInt32(TempValue);
								break; 
							case 22:
								templateName = TempValue;
								break; 
							case 23:
								nCurrentKitId = Convert.ToInt32(TempValue);
								break; 
							case 24:
								nCurrentBasket = Convert.ToInt32(TempValue);
								break; 
							// First looks for a menu item whose shown text equals the stored room
							// type. If none matches, for example when the file was saved under a
							// different language, each item's text is used as a resource key and
							// compared after translation.
							case 25:
								bool isExist=false;
								currentRoomType=TempValue;
								foreach (MenuItem roomItem in contextMenu1.MenuItems)
								{
									if (roomItem.Text == currentRoomType)
									{
										roomItem.Checked = true;
										isExist = true;
									}
									else
									{
										roomItem.Checked = false;
									}
								}
								if (!isExist)
								{
									foreach (MenuItem roomItem in contextMenu1.MenuItems)
									{
										roomItem.Checked = (rm.GetString(roomItem.Text,culture) == currentRoomType);
									}
								}
								break;
							// Wall.mmHeight is static and shared by every wall, so the height of
							// the last wall read applies to the whole room.
							case 26:
								WallType wallType = (WallType)(Enum.Parse(typeof(WallType), TempValue)); 
								numberOfWalls++;
								walls[numberOfWalls-1] = new Wall(new PointF(x1, y1), new PointF(x2, y2));
								walls[numberOfWalls-1].mmLength = measuredLength;
								walls[numberOfWalls-1].mmDepth = measuredDepth;
								walls[numberOfWalls-1].curveType = curveType;
								Wall.mmHeight= measuredHeight;
								walls[numberOfWalls-1].setWallType(wallType);
								break;
							// Closing the Room tag means all walls are read. It runs the same
							// orientation check and wall set-up as closing a drawn room, then
							// shows the fitting tools.
							case 27:
								setRoomIsClockwise();
								createWalls();
								currentActivity = "apertures";
								toolBar1.Visible=true;
								label1.Hide();
								panel1.Top = toolBar1.Height;
								panel1.Refresh();
								break;
							case 28:
								apertureType = (ApertureType)(Enum.Parse(typeof(ApertureType), TempValue));
								break;
							case 29:
								apertureOffset=Convert.ToInt32(TempValue);
								break;
							case 30:
								apertureWidth=Convert.ToInt32(TempValue);
								break;
							case 31:
								apertureHeight=Convert.ToInt32(TempValue);
								break;
							case 32:
								hasKit=Convert.ToBoolean(TempValue);
								break;
							case 33:
								hasArchKit=Convert.ToBoolean(TempValue);
								break;
							case 34:
								is15mm=Convert.ToBoolean(TempValue);
								break;
							// Appends an aperture to the most recently built wall. The constructor
							// places it at the wall's start point and is given a Graphics from
							// panel1; the millimetre fields read earlier then replace its size and
							// position.
							case 35:
								walls[numberOfWalls-1].numberOfApertures++; 
								Graphics g = panel1.CreateGraphics();
								int apertureCount = walls[numberOfWalls-1].numberOfApertures;
								walls[numberOfWalls-1].apertures[apertureCount-1] = new Aperture(walls[numberOfWalls-1], apertureType, walls[numberOfWalls-1].getPointA().X, walls[numberOfWalls-1].getPointA().Y, g);
								walls[numberOfWalls-1].apertures[apertureCount-1].mmOffset = apertureOffset;
								walls[numberOfWalls-1].apertures[apertureCount-1].mmWidth = apertureWidth;
								walls[numberOfWalls-1].apertures[apertureCount-1].mmHeight = apertureHeight;
								walls[numberOfWalls-1].apertures[apertureCount-1].hasDoorKit = hasKit;
								walls[numberOfWalls-1].apertures[apertureCount-1].is15mm = is15mm;
								walls[numberOfWalls-1].apertures[apertureCount-1].hasArchitraveKit = hasArchKit;
								walls[numberOfWalls-1].apertures[apertureCount-1].nextMiss = missSection;
								walls[numberOfWalls-1].apertures[apertureCount-1].isSelected = false;
								break;
							case 36:
								thermostatType = (SkirtType)(Enum.Parse(typeof(SkirtType), TempValue));
								break;
							case 37:
								measuredFeedOffset=Convert.ToInt32(TempValue);
								break; 
							case 38:
								curveType = (WallCurve)(Enum.Parse(typeof(WallCurve), TempValue));
								break;
							case 39:
								missSection=Convert.ToBoolean(TempValue);
								break;
							default:
								break;
						}  // -- End Switch --
						break;
				}
			}
			reader.Close(); 

			// Applying the profile also recalculates heat and sets the title. An empty file skips
			// it and leaves numberOfWalls at 0.
			if (numberOfWalls != 0)
			{
				doProfileSelection(profileCode);
			}
		}

		/// <summary>
		/// Steps 5 units along the first wall from its start, then 5 units at the wall's bearing
		/// plus 90, and tests whether that point lies inside the polygon of wall start points.
		/// Inside means the outline was drawn clockwise. Otherwise the room-type button is disabled
		/// and the user is told to redraw.
		/// </summary>
		private void setRoomIsClockwise()
		{
			PointF testPoint = walls[0].getPointA();
			testPoint = walls[0].calculatePoint(testPoint, 5, walls[0].bearing);
			testPoint = walls[0].calculatePoint(testPoint, 5, walls[0].bearing + 90);

			PointF[] floor = new PointF[numberOfWalls];
			for (int i = 0; i < numberOfWalls; i++) floor[i] = walls[i].getPointA();

			roomIsClockwise = walls[0].areaContains(testPoint, floor);

			tbarRoom.Enabled = roomIsClockwise;
			if (!roomIsClockwise) 
				MessageBox.Show(rm.GetString("Sorry, please draw your room in a clockwise direction",culture), "IxnoDor!");
		}

		/// <summary>
		/// Recomputes every figure in the status box. Heat generated is watts per metre from the
		/// service times skirting length. Heat loss is the sum of each wall's loss, floor and
		/// ceiling loss, and air-change loss. It also gives the target water flow rate and, for a
		/// plan already in a basket, the pressure drop. With fewer than 4 walls it returns at once
		/// and leaves the earlier figures in place.
		/// </summary>
		public void calculateHeat() 
		{
			if (numberOfWalls < 4) return;

			totalHeatGenerated = 0;
			totalHeatLoss = 0;
			int flowRate=0;
			double FT=0;

			// getSkirtingLength is in millimetres, so the sum is divided by 1000 to give metres.
			for (int i=0 ; i < numberOfWalls; i++) FT += walls[i].getSkirtingLength();

			FT = FT/1000;

			try
			{
				// Only WebException is caught here. When the service cannot be reached, flowRate
				// stays 0 and generated heat shows as 0 W.
				flowRate=Convert.ToInt32(wsIxnodor.getWatts(flowTemperature));
			}
			catch (System.Net.WebException) { }   // offline design work goes on; the heat generated shows as 0
			if (currentProfileCode=="LT" || currentProfileCode=="TS")
			{
				flowRate = flowRate;
			}
			// Profile factors applied to the service's watts per metre; with 100 W/m: OG gives
			// 110, PR/BM/EC give 90, EC4 gives 90 x 2 = 180, and EC3/BM3 give 90 + 90/2 = 135. The
			// halving is integer division, so 91 becomes 91 + 45 = 136.
			if (currentProfileCode=="OG")
			{
				flowRate = (int) Math.Round(1.1 * flowRate, 0);
			}
			if (currentProfileCode=="PR" || currentProfileCode=="BM" || currentProfileCode=="EC")
			{
				flowRate = (int) Math.Round(0.9 * flowRate, 0);
			}
			if (currentProfileCode=="EC4")
			{
				flowRate = (int) Math.Round(0.9 * flowRate, 0);
				flowRate = flowRate * 2;
			}
			if (currentProfileCode=="EC3" || currentProfileCode=="BM3")
			{
				flowRate = (int) Math.Round(0.9 * flowRate, 0);
				flowRate = flowRate + (flowRate / 2);
			}

			// Watts per metre times metres of skirting, rounded to whole watts; for example 90 W/m
			// over 12.5 m gives 1125 W.
			totalHeatGenerated=(int) Math.Round(flowRate * FT, 0);
				
			// start calculate m2 size of the room 
			int[,] roomPoints = new int[numberOfWalls, 2];
			
			int area1 = 0;
			int x1 = 0;
			int x2 = 0;
			int y1 = 0;
			int y2 = 0;
			double dareaSum = 0.0;
			double darea = 0.0;

			// Corner coordinates are truncated to whole pixels before the area sum.
			for(int counter=0; counter<numberOfWalls; counter++) 
			{
				roomPoints[counter,0] = (int)walls[counter].getPointA().X;
				roomPoints[counter,1] = (int)walls[counter].getPointA().Y;
			}

			// Shoelace formula with every corner shifted so the first corner is the origin, which
			// makes the closing term zero. Each step adds x(i)*y(i+1) - x(i+1)*y(i); the names
			// x1/y1/x2/y2 are paired to give that product.
			for(int counter=0; counter+1<numberOfWalls; counter++) 
			{
				x1 = roomPoints[counter,0]-roomPoints[0,0];
				y2 = roomPoints[counter,1]-roomPoints[0,1];
				x2 = roomPoints[counter+1,0]-roomPoints[0,0];
				y1 = roomPoints[counter+1,1]-roomPoints[0,1];
				darea = x1*y1 - x2*y2;
				dareaSum += darea;
			}
			// One pixel stands for 10 mm, so one square pixel is 0.0001 square metres. For
			// example, a 100 by 100 pixel square drawn clockwise on screen sums to 20000, halves
			// to 10000 and gives 1 square metre. An anticlockwise outline would give a negative
			// area.
			dareaSum = ( dareaSum/2.0/10000.0 );

			dareaSum = Math.Round(dareaSum, 2);

			String s = dareaSum.ToString();
			int pointIndex = s.IndexOf(".");
			if( pointIndex >= 0 )
			{
				// Math.Round rounds halves to the even number, so an exact .5 is nudged up first:
				// 12.5 becomes 12.51 and rounds to 13 instead of 12.
				if (s.Substring(pointIndex)==".5") dareaSum += 0.01;
			}
			area1 = (int)Math.Round(dareaSum, 0);
			// end calculate m2 size of the room

			// start values 
			if (optTemperature == 0 || optTemperature == 1 || optTemperature == 2)
			{
				// A conservatory uses one value for walls, glazing and doors alike, from 1.2
				// (sustainable) up to 3.0 (poorly insulated).
				if (currentRoomType == rm.GetString("Conservatory",culture))
				{
					if (currentInsulationLevel==0)
					{
						wallFactor = 1.3;
						glazingFactor = 1.3;
						doorFactor = 1.3;
					}
					else if (currentInsulationLevel==1)
					{
						wallFactor = 1.5;
						glazingFactor = 1.5;
						doorFactor = 1.5;
					}
					else if (currentInsulationLevel==2)
					{
						wallFactor = 1.5;
						glazingFactor = 1.5;
						doorFactor = 1.5;
					}
					else if (currentInsulationLevel==3)
					{
						wallFactor = 3.0;
						glazingFactor = 3.0;
						doorFactor = 3.0;
					}
					else if (currentInsulationLevel==4)
					{
						wallFactor = 1.2;
						glazingFactor = 1.2;
						doorFactor = 1.2;
					}
					else
					{
						wallFactor = 1.5;
						glazingFactor = 1.5;
						doorFactor = 1.5;
					}
				}
				else if (culture.ToString() == "hu-HU")
				{
					if (currentInsulationLevel==0)
					{
						wallFactor = 0.15;
						glazingFactor = 0.85;
						doorFactor = 0.8;
					}
					else if (currentInsulationLevel==1)
					{
						wallFactor = 0.20;
						glazingFactor = 1.5;
						doorFactor = 1.2;
					}
					else if (currentInsulationLevel==2)
					{
						wallFactor = 0.3;
						glazingFactor = 1.5;
						doorFactor = 1.8;
					}
					else if (currentInsulationLevel==3)
					{
						wallFactor = 0.45;
						glazingFactor = 1.6;
						doorFactor = 1.8;
					}
					else if (currentInsulationLevel==4)
					{
						wallFactor = 0.18;
						glazingFactor = 0.18;
						doorFactor = 0.18;
					}
					else
					{
						wallFactor = 0.20;
						glazingFactor = 1.5;
						doorFactor = 1.2;
					}
				}
				else
				{
					if (currentInsulationLevel==0)
					{
						wallFactor = 0.18;
						glazingFactor = 1.4;
						doorFactor = 1.4;
					}
					else if (currentInsulationLevel==1)
					{
						wallFactor = 0.35;
						glazingFactor = 1.8;
						doorFactor = 2.2;
					}
					else if (currentInsulationLevel==2)
					{
						wallFactor = 0.5;
						glazingFactor = 2.1;
						doorFactor = 3.0;
					}
					else if (currentInsulationLevel==3)
					{
						wallFactor = 0.8;
						glazingFactor = 3.0;
						doorFactor = 3.0;
					}
					else if (currentInsulationLevel==4)
					{
						wallFactor = 0.25;
						glazingFactor = 1.2;
						doorFactor = 1.0;
					}
					else
					{
						wallFactor = 0.35;
						glazingFactor = 1.8;
						doorFactor = 2.2;
					}
				}

				// Room type decides the design temperature and air changes per hour; some room
				// types have different values for Hungarian systems.
				if (currentRoomType == rm.GetString("Bathroom",culture)) 
				{
					designTemperature = 22.0;
					airChanges = 2.0;
				}
				else if (currentRoomType == rm.GetString("Bedroom",culture))
				{
					if (culture.ToString() == "hu-HU")
					{
						designTemperature = 21.0;
						airChanges = 1.0;
					}
					else
					{
						designTemperature = 18.0;
						airChanges = 1.0;
					}
				}
				else if(currentRoomType == rm.GetString("Lounge/Living",culture)) 
				{
					designTemperature = 21.0;
					airChanges = 1.5;
				}
				else if(currentRoomType == rm.GetString("Dining",culture))
				{
					designTemperature = 21.0;
					airChanges = 1.5;
				}
				else if(currentRoomType == rm.GetString("Kitchen/Utility",culture))
				{
					if (culture.ToString() == "hu-HU")
					{
						designTemperature = 21.0;
						airChanges = 2.0;
					}
					else 
					{
						designTemperature = 18.0;
						airChanges = 2.0;
					}
				}
				else if(currentRoomType == rm.GetString("Conservatory",culture))
				{
					if (culture.ToString() == "hu-HU")
					{
						designTemperature = 20.0;
						airChanges = 2.0;
					}
					else
					{
						designTemperature = 18.0;
						airChanges = 2.0;
					}
				}
				else if (currentRoomType == rm.GetString("Hallway/Landing",culture))
				{
					if (culture.ToString() == "hu-HU")
					{
						designTemperature = 20.0;
						airChanges = 2.0;
					}
					else 
					{
						designTemperature = 18.0;
						airChanges = 2.0;
					}
				}
				else 
				{
					designTemperature = 21.0;
					airChanges = 1.5;
				}

				// Floor and ceiling U-values depend on room type, culture, insulation level and
				// floor. On the ground floor the floor counts, and the ceiling too when
				// groundOption is 1. On the first floor only the ceiling counts. For other floors
				// both are 0, so neither adds heat loss.
				if (currentRoomType == rm.GetString("Conservatory",culture))
				{
					// For a very well insulated conservatory on a floor other than 0 or 1, neither
					// branch runs and the previous U-values stay.
					if (currentInsulationLevel==0)
					{
						if (currentFloorLevel==0)
						{
							floorUvalue = 0.50;
							ceilingUvalue = 1.36;
						}
						else if (currentFloorLevel==1)
						{
							floorUvalue = 0.20;
							ceilingUvalue = 0.13;
						}
					}
					else if (currentInsulationLevel==1)
					{
						floorUvalue = 1.36;
						ceilingUvalue = 1.36;
					}
					else if (currentInsulationLevel==2)
					{
						floorUvalue = 1.36;
						ceilingUvalue = 1.50;
					}
					else if (currentInsulationLevel==3)
					{
						floorUvalue = 2.0;
						ceilingUvalue = 2.0;
					}
					else if (currentInsulationLevel==4)
					{
						floorUvalue = 1.36;
						ceilingUvalue = 1.36;
					}
					else 
					{
						floorUvalue = 1.36;
						ceilingUvalue = 1.36;
					}
				}
				else if (culture.ToString() == "hu-HU")
				{
					if (currentInsulationLevel==0)
					{
						if (currentFloorLevel==0)
							if (groundOption==1)
							{
								floorUvalue = 0.0;
								ceilingUvalue = 0.15;
							}
							else
							{
								floorUvalue = 0.15;
								ceilingUvalue = 0.0;
							}
						else if (currentFloorLevel==1)
						{
							floorUvalue = 0.0;
							ceilingUvalue = 0.15;
						}
						else
						{
							floorUvalue = 0.0;
							ceilingUvalue = 0.0;
						}
					}
					else if (currentInsulationLevel==1)
					{
						if (currentFloorLevel==0)
							if (groundOption==1)
							{
								floorUvalue = 0.27;
								ceilingUvalue = 0.15;
							}
							else
							{
								floorUvalue = 0.27;
								ceilingUvalue = 0.00;
							}
						else if (currentFloorLevel==1)
						{
							floorUvalue = 0.0;
							ceilingUvalue = 0.15;
						}
						else
						{
							floorUvalue = 0.0;
							ceilingUvalue = 0.0;
						}
					}
					else if (currentInsulationLevel==2)
					{
						if (currentFloorLevel==0)
							if (groundOption==1)
							{
								floorUvalue = 0.40;
								ceilingUvalue = 0.20;
							}
							else
							{
								floorUvalue = 0.40;
								ceilingUvalue = 0.00;
							}
						else if (currentFloorLevel==1)
						{
							floorUvalue = 0.0;
							ceilingUvalue = 0.20;
						}
						else
						{
							floorUvalue = 0.0;
							ceilingUvalue = 0.0;
						}
					}
					else if (currentInsulationLevel==3)
					{
						if (currentFloorLevel==0)
							if (groundOption==1)
							{
								floorUvalue = 0.50;
								ceilingUvalue = 0.00;
							}
							else
							{
								floorUvalue = 0.40;
								ceilingUvalue = 0.00;
							}
						else if (currentFloorLevel==1)
						{
							floorUvalue = 0.0;
							ceilingUvalue = 0.30;
						}
						else
						{
							floorUvalue = 0.0;
							ceilingUvalue = 0.0;
						}
					}
					else if (currentInsulationLevel==4)
					{
						if (currentFloorLevel==0)
							if (groundOption==1)
							{
								floorUvalue = 0.0;
								ceilingUvalue = 0.16;
							}
							else
							{
								floorUvalue = 0.16;
								ceilingUvalue = 0.0;
							}
						else if (currentFloorLevel==1)
						{
							floorUvalue = 0.0;
							ceilingUvalue = 0.16;
						}
						else
						{
							floorUvalue = 0.0;
							ceilingUvalue = 0.0;
						}
					}
					else 
					{
						if (currentFloorLevel==0)
							if (groundOption==1)
							{
								floorUvalue = 0.27;
								ceilingUvalue = 0.15;
							}
							else
							{
								floorUvalue = 0.27;
								ceilingUvalue = 0.00;
							}
						else if (currentFloorLevel==1)
						{
							floorUvalue = 0.0;
							ceilingUvalue = 0.15;
						}
						else
						{
							floorUvalue = 0.0;
							ceilingUvalue = 0.0;
						}
					}
				}
				else
				{
					if (currentInsulationLevel==0)
					{
						if (currentFloorLevel==0)
							if (groundOption==1)
							{
								floorUvalue = 0.0;
								ceilingUvalue = 0.13;
							}
							else
							{
								floorUvalue = 0.13;
								ceilingUvalue = 0.0;
							}
						else if (currentFloorLevel==1)
						{
							floorUvalue = 0.0;
							ceilingUvalue = 0.13;
						}
						else
						{
							floorUvalue = 0.0;
							ceilingUvalue = 0.0;
						}
					}
					else if (currentInsulationLevel==1)
					{
						if (currentFloorLevel==0)
							if (groundOption==1)
							{
								floorUvalue = 0.25;
								ceilingUvalue = 0.24;
							}
							else
							{
								floorUvalue = 0.25;
								ceilingUvalue = 0.00;
							}
						else if (currentFloorLevel==1)
						{
							floorUvalue = 0.0;
							ceilingUvalue = 0.24;
						}
						else
						{
							floorUvalue = 0.0;
							ceilingUvalue = 0.0;
						}
					}
					else if (currentInsulationLevel==2)
					{
						if (currentFloorLevel==0)
							if (groundOption==1)
							{
								floorUvalue = 1.36;
								ceilingUvalue = 1.30;
							}
							else
							{
								floorUvalue = 1.36;
								ceilingUvalue = 0.00;
							}
						else if (currentFloorLevel==1)
						{
							floorUvalue = 0.0;
							ceilingUvalue = 1.36;
						}
						else
						{
							floorUvalue = 0.0;
							ceilingUvalue = 0.0;
						}
					}
					else if (currentInsulationLevel==3)
					{
						if (currentFloorLevel==0)
							if (groundOption==1)
							{
								floorUvalue = 1.50;
								ceilingUvalue = 0.00;
							}
							else
							{
								floorUvalue = 1.40;
								ceilingUvalue = 0.00;
							}
						else if (currentFloorLevel==1)
						{
							floorUvalue = 0.0;
							ceilingUvalue = 1.50;
						}
						else
						{
							floorUvalue = 0.0;
							ceilingUvalue = 0.0;
						}
					}
					else if (currentInsulationLevel==4)
					{
						if (currentFloorLevel==0)
							if (groundOption==1)
							{
								floorUvalue = 0.0;
								ceilingUvalue = 0.13;
							}
							else
							{
								floorUvalue = 0.20;
								ceilingUvalue = 0.00;
							}
						else if (currentFloorLevel==1)
						{
							floorUvalue = 0.0;
							ceilingUvalue = 0.13;
						}
						else
						{
							floorUvalue = 0.0;
							ceilingUvalue = 0.0;
						}
					}
					else 
					{
						if (currentFloorLevel==0)
							if (groundOption==1)
							{
								floorUvalue = 0.25;
								ceilingUvalue = 0.24;
							}
							else
							{
								floorUvalue = 0.25;
								ceilingUvalue = 0.00;
							}
						else if (currentFloorLevel==1)
						{
							floorUvalue = 0.0;
							ceilingUvalue = 0.24;
						}
						else
						{
							floorUvalue = 0.0;
							ceilingUvalue = 0.0;
						}
					}
				}
			}

			// end values 
			double tempDiff = designTemperature - outsideTemperature;

			for (int i = 0 ; i < numberOfWalls ; i++) totalHeatLoss += (int)walls[i].getHeatLoss(tempDiff, wallFactor, glazingFactor, doorFactor);

			// Area times temperature difference times U-value, truncated to whole watts; for
			// example 12 m² x 24 x 0.24 = 69.12 gives 69 W.
			totalHeatLoss += (int)(area1 * tempDiff * ceilingUvalue);
			totalHeatLoss += (int)(area1 * tempDiff * floorUvalue);

			string FabricHeatLoss = "(" + rm.GetString("Fabric Heat Loss",culture) + ": " + totalHeatLoss + " W, ";
			// Room volume (area times height in metres) times air changes per hour, divided by
			// 3600 for per second, times 1.012, times the temperature difference, times 1000 for
			// watts. Each step is rounded to 4 places. For 12 m², 2400 mm, 1.5 changes and 24
			// degrees: 28.8, 43.2, 0.012, 0.0121, 0.2904, 290.4, so 290 W is added.
			double ventHeatLoss = Math.Round(area1 * (Convert.ToDouble(Wall.mmHeight)/1000), 4);
			ventHeatLoss = Math.Round(ventHeatLoss * airChanges, 4);
			ventHeatLoss = Math.Round(ventHeatLoss/3600, 4);
			ventHeatLoss = Math.Round(ventHeatLoss * 1.012, 4);
			ventHeatLoss = Math.Round(ventHeatLoss * tempDiff, 4);
			ventHeatLoss = Math.Round(ventHeatLoss * 1000, 4);
			totalHeatLoss += (int)ventHeatLoss;

			FabricHeatLoss =  FabricHeatLoss + "" + rm.GetString("Air Changes Heat Loss",culture) + ": " + ventHeatLoss + " W)";

			string insulationLevel, roomLocation;
  
			insulationLevel = "";
			roomLocation = "";
  
			if (currentInsulationLevel == 0) {insulationLevel = "Very Well Insulated";}
			else if (currentInsulationLevel == 1) {insulationLevel = "Well Insulated";}
			else if (currentInsulationLevel == 2) {insulationLevel = "Insulated";} 
			else if (currentInsulationLevel == 3) {insulationLevel = "Poorly Insulated";}
			else if (currentInsulationLevel == 4) {insulationLevel = "Sustainable Homes";}
			else {insulationLevel = "Well Insulated";} 

			if (currentFloorLevel == 0) {roomLocation = "Ground Floor";} 
			else if (currentFloorLevel == 1) {roomLocation = "First Floor";} 
			else {roomLocation = "Other, Not defined";}

			// Converted to kilowatts, then divided by the temperature drop times water's specific
			// heat to give kilograms per second, shown as litres per second.
			double targetFlowRate = totalHeatLoss;
			targetFlowRate = targetFlowRate/1000;

			// flowTemperature / 7 is integer division, done before the result becomes a double: 70
			// gives 10 and 60 gives 8, not 8.57. Below 35 degrees the result is raised to 5. For
			// example, 2000 W at a drop of 10 gives 2 / 41.9 = 0.0477 l/s.
			double temperatureDrop = flowTemperature / 7;
			if (temperatureDrop < 5)
			{
				temperatureDrop = 5;
			}
			// specific heat of water: 4.19 kJ per kg per degree

			targetFlowRate = targetFlowRate/(temperatureDrop*4.19);
			targetFlowRate = Math.Round(targetFlowRate,4);

			double pressureDrop = 0;
			string pressureDropText = "";
			// Pressure drop needs a basket and kit from an earlier AddToBasket. The service first
			// turns the flow rate into a factor, then a pressure drop for that kit. The result
			// times 100 is shown as pascals and times 0.001 as metres of head. An unreachable
			// service leaves the text empty.
			if (nCurrentBasket != 0 && nCurrentKitId != 0) 
			{
				try
				{
					pressureDrop=Convert.ToDouble(wsIxnodor.getPDFactor(targetFlowRate));
					pressureDrop = Convert.ToDouble( wsIxnodor.getPressureDrop(pressureDrop, nCurrentBasket, nCurrentKitId));
					double pressureDropMonitor = pressureDrop;
					pressureDropMonitor = pressureDropMonitor*100;
					pressureDrop = pressureDrop * 10;
					pressureDrop = pressureDrop * 0.0001;
					pressureDropText=rm.GetString("Est. Pressure Drop for this design: ",culture) + pressureDropMonitor + rm.GetString(" Pascals (Pa) (",culture) + pressureDrop + rm.GetString(" metre/head)",culture);
				}
				catch (System.Net.WebException) { }
			}
			
			statusBox.Text = rm.GetString("Min estimated heat required for ",culture)+currentRoomType + ": " + totalHeatLoss.ToString() + " W." + FabricHeatLoss + "\n" + rm.GetString("Max estimated potential heat generated for profile ",culture) + currentProfileCode + ": " + totalHeatGenerated.ToString() + "W.\n" + rm.GetString("Flow Temperature",culture)+ ": " + flowTemperature.ToString() + " C°, " + rm.GetString("Insulation Level",culture)+": " + rm.GetString(insulationLevel,culture) + ", " + rm.GetString("Located on",culture)+": " + rm.GetString(roomLocation,culture) + ".\n" + rm.GetString("Target Temp. Drop (1/7th of flow temp):",culture) + " " + temperatureDrop + " C°\n" + rm.GetString("Target Flow Rate to meet temp drop:",culture) + " " + targetFlowRate + " " + rm.GetString("litres/sec",culture)+"\n" + pressureDropText + "\n(" + rm.GetString("estimated figures for guidance only, see help for details",culture) + ").";

			statusBox.Show();

			// The gauge is drawn straight onto the panel only once the room is closed; during
			// outline drawing there is nothing to measure.
			if (currentActivity == "apertures")
			{
				Graphics g = panel1.CreateGraphics();
				paintGauge(g);
				g.Dispose();
			}
		}

		/// <summary>
		/// Shows each corner's angle and a semicircular gauge comparing generated heat with heat
		/// loss. The gauge sits a quarter of the way into the room's bounding box, which starts
		/// from 2000/2000 and 0/20 so any real corner replaces those limits. Colour bands run from
		/// 180 to 360 degrees in drawing angles. The needle angle is generated heat times 90
		/// divided by loss.
		/// </summary>
		private void paintGauge(Graphics g)
		{
			if (!gaugeOff) return;

			float lx = 2000;
			float ly = 2000;
			float rx = 0;
			float ry = 20;
			int x = 0;
			int y = 0;
			for (int i = 0 ; i < numberOfWalls ; i++) 
			{
				x = (int)walls[i].getPointA().X;
				y = (int)walls[i].getPointA().Y;
				if (x > rx) rx = x;
				if (x < lx) lx = x;
				if (y > ry) ry = y;
				if (y < ly) ly = y;
				if (i == 0)
				{
					walls[i].drawAngle(g);
				}
				else
				{
					double oldAngle = walls[i-1].getAngles(g);
					double thisAngle = walls[i].getAngles(g);

					if (oldAngle != 180)
					{
						// Corner angles outside 0 to 90 and not exactly 180 are turned into 180
						// minus the angle before showAngle receives them.
						if (!(oldAngle > 0 && oldAngle < 90)) oldAngle = 180 - oldAngle;
					}
					if (thisAngle != 180)
					{
						if (!(thisAngle > 0 && thisAngle < 90)) thisAngle = 180 - thisAngle;
					}

					// When this wall's angle is 180, the previous wall decides whether the corner
					// is inside; if it is not, the previous angle is negated.
					if (thisAngle == 180)
					{
						bool isInsideCorner = walls[i-1].checkPreviousWall(g);
						if (!isInsideCorner) oldAngle = -1 * oldAngle;
					} 
				
					walls[i].showAngle(g, oldAngle, thisAngle);
				}
			}

			gaugex = lx + (rx-lx)/4;
			gaugey = ly + (ry-ly)/4;

			int q = 100;
			g.FillPie(Brushes.Yellow, gaugex, gaugey, q, q, 180, 90);
			g.FillPie(Brushes.Orange, gaugex, gaugey, q, q, 270, 25);
			g.FillPie(Brushes.Red, gaugex, gaugey, q, q, 295, 25);
			g.FillPie(Brushes.LawnGreen, gaugex, gaugey, q, q, 320, 40);
			g.DrawPie(Pens.Black, gaugex, gaugey, q, q, 180, 180);
			if (totalHeatLoss > 0)
			{
				// Integer arithmetic before the double is assigned: 1250 W generated against 1000
				// W lost gives 112500 / 1000 = 112. Equal values give 90, and twice the loss or
				// more is capped at 180.
				double pinAngle = totalHeatGenerated *90 /totalHeatLoss;
				if (pinAngle > 180) pinAngle = 180;
				PointF p = new PointF(gaugex+q/2, gaugey+q/2-2);          
				PointF m = walls[0].calculatePoint(p,q*0.45, pinAngle+270);
				Pen myPen2 = new Pen(Brushes.Black, 2);
				g.DrawLine(myPen2, p, m);
				myPen2.Dispose();
				g.FillEllipse(Brushes.Black, (gaugex+q/2)-5, (gaugey+q/2)-5, 10, 10);
				Font drawFont = new Font("Trebuchet MS", 10);
				// White boxes are filled under the needle area and the label first, so the text
				// drawn over the previous gauge stays readable.
				g.FillRectangle(Brushes.White, (int)gaugex-10, (int)(gaugey+q*0.6), 100, 20);
				g.FillRectangle(Brushes.White, (int)gaugex+35, (int)gaugey-20, 40, 15);
				g.DrawString(totalHeatLoss.ToString()+"W", drawFont, Brushes.Black, (int)gaugex+35,(int)gaugey-20);
				drawFont.Dispose();
			}
		}

		/// <summary>
		/// Saving needs at least 4 walls. With no file name the save dialog runs first; if it is
		/// cancelled the name stays null and nothing is written.
		/// </summary>
		private void mnuSave_Click(object sender, System.EventArgs e) {
			if (numberOfWalls < 4) 
			{
				MessageBox.Show(rm.GetString("Please draw your room first and try again",culture), rm.GetString("Save Room",culture));
			}
			else
			{
				if (currentFilename == null) saveFileDialog();
				if (currentFilename != null) saveFile();
			}
		}

		/// <summary>
		/// Always asks for a name; Cancel writes nothing.
		/// </summary>
		private void mnuSaveAs_Click(object sender, System.EventArgs e) {
			if (numberOfWalls < 4)
			{
				MessageBox.Show(rm.GetString("Please draw your room first and try again",culture), rm.GetString("Save Room",culture));
			}
			else 
			{
				if (saveFileDialog() != DialogResult.Cancel && currentFilename != null) saveFile();
			}
		}

		/// <summary>
		/// Updates currentFilename and the title only when the user confirms.
		/// </summary>
		private DialogResult saveFileDialog()
		{
			DialogResult MyDialogResult;
			MyDialogResult = saveFileDialog1.ShowDialog();
			if (MyDialogResult == DialogResult.Cancel) return MyDialogResult;

			currentFilename = saveFileDialog1.FileName;
			setBanner();
			return MyDialogResult;
		}

		private void saveFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

		/// <summary>
		/// Writes the plan as indented UTF-8 XML in the order loadFile needs. Settings come first.
		/// For each wall, coordinates, depth, curve, length and height come before wallType, then
		/// one Aperture element per aperture. Closing the Room element at the end makes loadFile
		/// finish the room. Numbers use the current culture's format, which loadFile reads back
		/// with the same culture.
		/// </summary>
		private void saveFile()
		{
			// -- 1 Create new XmlTextWriter -- 
			XmlTextWriter myXmlTextWriter = new XmlTextWriter(currentFilename,System.Text.Encoding.UTF8); 

			//-- 2 Specify the formatting -- 
			myXmlTextWriter.Formatting = Formatting.Indented; 

			// -- 3 Write the start of the document -- 
			myXmlTextWriter.WriteStartDocument(false); 

			// -- 4 Write the DocType -- 
			myXmlTextWriter.WriteDocType("IxnodorDesign", null,null,null); 

			// -- 5 Write a comment -- 
			myXmlTextWriter.WriteComment("Ixnodor Designer, Copyright (c) Radiant Boards Ltd");

			// -- 6 Write the start element -- 
			myXmlTextWriter.WriteStartElement("Room"); 

			// -- 7 Write an Element -- 
			myXmlTextWriter.WriteElementString("roomType",currentRoomType);
			myXmlTextWriter.WriteElementString("profile",currentProfileCode); 
			myXmlTextWriter.WriteElementString("temperature", flowTemperature.ToString());
			myXmlTextWriter.WriteElementString("insulation", currentInsulationLevel.ToString());
			myXmlTextWriter.WriteElementString("floorLevel", currentFloorLevel.ToString());
			myXmlTextWriter.WriteElementString("GroundOption",groundOption.ToString());
			myXmlTextWriter.WriteElementString("opt_Temperature", optTemperature.ToString());
			myXmlTextWriter.WriteElementString("CurrentKitId",nCurrentKitId.ToString());
			myXmlTextWriter.WriteElementString("CurrentBasket",nCurrentBasket.ToString());

			myXmlTextWriter.WriteElementString("outside_Temperature", outsideTemperature.ToString());
			// Wall, glazing and door factors, temperatures and U-values are saved only for custom
			// settings; for other options loadFile leaves them to be recalculated from the tables.
			if (optTemperature == 3)
			{
				myXmlTextWriter.WriteElementString("wallFactor", wallFactor.ToString());
				myXmlTextWriter.WriteElementString("doorFactor", doorFactor.ToString());
				myXmlTextWriter.WriteElementString("glazingFactor", glazingFactor.ToString());
				myXmlTextWriter.WriteElementString("designTemperature", designTemperature.ToString());
				myXmlTextWriter.WriteElementString("airChanges", airChanges.ToString());
				myXmlTextWriter.WriteElementString("floorUvalue", floorUvalue.ToString());
				myXmlTextWriter.WriteElementString("ceilingUvalue", ceilingUvalue.ToString());
				myXmlTextWriter.WriteElementString("templateId", templateId.ToString());
				myXmlTextWriter.WriteElementString("templateName", templateName);
			}

			for(int i =0 ; i < numberOfWalls; i++) 
			{ 
				myXmlTextWriter.WriteStartElement("Wall", null); 
				myXmlTextWriter.WriteElementString("x1", walls[i].getPointA().X.ToString()); 
				myXmlTextWriter.WriteElementString("y1", walls[i].getPointA().Y.ToString()); 
				myXmlTextWriter.WriteElementString("x2", walls[i].getPointB().X.ToString()); 
				myXmlTextWriter.WriteElementString("y2", walls[i].getPointB().Y.ToString()); 
				myXmlTextWriter.WriteElementString("measuredDepth", walls[i].mmDepth.ToString()); 
				myXmlTextWriter.WriteElementString("curveType", walls[i].curveType.ToString()); 
				myXmlTextWriter.WriteElementString("measuredLength", walls[i].mmLength.ToString()); 
				myXmlTextWriter.WriteElementString("measuredHeight", Wall.mmHeight.ToString());
				myXmlTextWriter.WriteElementString("wallType", walls[i].wallType.ToString());
				myXmlTextWriter.WriteStartElement("Apertures");
				for (int j = 0; j < walls[i].numberOfApertures; j++) 
				{
					myXmlTextWriter.WriteStartElement("Aperture");
					myXmlTextWriter.WriteElementString("apertureType", walls[i].apertures[j].apertureType.ToString());
					myXmlTextWriter.WriteElementString("apertureOffset", walls[i].apertures[j].mmOffset.ToString());
					myXmlTextWriter.WriteElementString("apertureWidth", walls[i].apertures[j].mmWidth.ToString());
					myXmlTextWriter.WriteElementString("apertureHeight", walls[i].apertures[j].mmHeight.ToString());
					myXmlTextWriter.WriteElementString("missSection", walls[i].apertures[j].nextMiss.ToString());
					// Kit flags are written only for doors, patio doors and archways. Saving also
					// leaves the form's is15mm field holding the last such aperture's flag.
					switch (walls[i].apertures[j].apertureType) 
					{
						case (ApertureType.door):
						case (ApertureType.patiodoor):
						case (ApertureType.arch):
							myXmlTextWriter.WriteElementString("doorKit", walls[i].apertures[j].hasDoorKit.ToString());
							myXmlTextWriter.WriteElementString("is15mm", walls[i].apertures[j].is15mm.ToString());
							myXmlTextWriter.WriteElementString("architraveKit", walls[i].apertures[j].hasArchitraveKit.ToString());
							is15mm=walls[i].apertures[j].is15mm;
							break;
					}
					myXmlTextWriter.WriteEndElement();
				}
				myXmlTextWriter.WriteEndElement();
				myXmlTextWriter.WriteEndElement();

			}

			// -- 8 Write the end element -- 
			myXmlTextWriter.WriteEndElement(); 

			// -- 9 Write the text to the file -- 
			myXmlTextWriter.Flush(); 

			// -- 10 Close the writer -- 
			myXmlTextWriter.Close(); 

			setBanner();
		}

		private void mnuUndo_Click(object sender, System.EventArgs e) {
			UndoTask();
		}

		private void mnuUndoMain_Click(object sender, System.EventArgs e) {
			UndoTask();
		}

		/// <summary>
		/// Removes the most recent wall while drawing and restarts the rubber band from that wall's
		/// start point. The Wall object stays in its array slot, which is why its point can still
		/// be read. With one wall left the count drops to 0 and drawing resumes from the first
		/// corner.
		/// </summary>
		private void UndoTask()
		{
			if (numberOfWalls != 0 && currentMousePoint.X != 0 && currentMousePoint.Y != 0) 
			{
				currentActivity="outline";
				if (numberOfWalls == 1) 
				{
					numberOfWalls = 0;
					lastMouseDownPoint.X = 0;
					lastMouseDownPoint.Y = 0;
					currentMousePoint.X = 0;
					currentMousePoint.Y = 0;
					currentMousePoint=walls[0].getPointA();
				}
				else
				{
					numberOfWalls=numberOfWalls-1;
					currentMousePoint = walls[numberOfWalls].getPointA();
				}
				lastMouseDownPoint=currentMousePoint;
				panel1.Refresh();
				paintMe();
			}
		}

		/// <summary>
		/// Only OK changes the temperature, and the text is converted with Convert.ToInt32. The
		/// heat figures are refreshed in both cases.
		/// </summary>
		private void setFlowTemperature()
		{
			frmFlow myform = new frmFlow(flowTemperature);
			DialogResult MyDialogResult;
			MyDialogResult = myform.ShowDialog();

			if (MyDialogResult == DialogResult.OK) flowTemperature = Convert.ToInt32(myform.txtTemperature.Text);
			calculateHeat();
		}

		private void mnuFlow_Click(object sender, System.EventArgs e) {setFlowTemperature();}
		private void mnuInsulation_Click(object sender, System.EventArgs e) {setInsulationLevel();}

		/// <summary>
		/// A plan with a closed room (4 walls or more) offers to save first; "No" exits without
		/// saving.
		/// </summary>
		private void mnuExit_Click(object sender, System.EventArgs e)
		{
			if (numberOfWalls >= 4) 
			{
				DialogResult myResult = MessageBox.Show(rm.GetString("Do you want to save any changes to the room plan",culture), rm.GetString("Save Changes",culture), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (myResult == DialogResult.Yes)
				{
					if (currentFilename == null) saveFileDialog();
					if (currentFilename != null) saveFile();
				}
			}

			System.Windows.Forms.Application.Exit();
		}

		/// <summary>
		/// Flips both the menu tick and gaugeOff together, so after each click gaugeOff equals the
		/// new tick state and the gauge shows whenever the item is ticked.
		/// </summary>
		private void mnuGauge_Click(object sender, System.EventArgs e) {
			if(mnuGauge.Checked) gaugeOff = false;
			if(!mnuGauge.Checked) gaugeOff = true;
			mnuGauge.Checked=gaugeOff;
			this.Refresh();
		}

		private void mnuAbout_Click(object sender, System.EventArgs e) {
			frmAbout myform = new frmAbout();
			myform.ShowDialog(); 
		}

		private void mnuTandC_Click(object sender, System.EventArgs e) {
			frmTermsAndConditions myform = new frmTermsAndConditions();
			myform.ShowDialog(); 
		}

		private void mnuHeat_Click(object sender, System.EventArgs e) {
			frmHeatExplanation myform = new frmHeatExplanation();
			myform.ShowDialog(); 
		}
		
		/// <summary>
		/// Dispatches on the clicked button's translated text. Basket buttons work through the
		/// service. Door, arch, patio, window and feed buttons arm or disarm a fitting tool and its
		/// cursor. Flow temperature and building standards reopen their dialogs.
		/// </summary>
		private void toolBar1_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e) {
			if (e.Button.Text == rm.GetString("View Basket",culture)) 
			{
				// Lists the signed-in user's baskets. More than one opens a chooser; Cancel there
				// leaves 0, so no page opens. Exactly one is used directly; none gives a message.
				// A chosen basket is opened in the browser, and a basket id of 15273 opens the
				// drawing-details page for the current kit. Any failure shows a connection
				// message.
				if (passwordOK())
				{
					try
					{
						DataSet myBaskets;
						int myBasket;

						myBasket = 0;
						wsIxnodor = new IxnoDor.localhost.Ixnodor(); 
						wsIxnodor.Url = webserver; 
						myBaskets = wsIxnodor.getBaskets(currentSession, 0);

						if (myBaskets.Tables[0].Rows.Count > 1)
						{
							frmChooseBasket myform = new frmChooseBasket(myBaskets);
							DialogResult MyDialogResult;
							MyDialogResult = myform.ShowDialog();

							if (MyDialogResult == DialogResult.OK) myBasket = Convert.ToInt32(myform.cboBasket.SelectedItem.ToString());
						}
						else if (myBaskets.Tables[0].Rows.Count == 1)
						{
							myBasket = Convert.ToInt32(myBaskets.Tables[0].Rows[0][0].ToString());
						}
						else
						{
							myBasket = 0;
							MessageBox.Show("You don't have any basket on the system.", rm.GetString("View Basket",culture));
						}

						if(myBasket != 0) 
						{
							if(myBasket==15273)
							{
								System.Diagnostics.Process.Start(website+"/view-drawing-details.aspx?id="+this.nCurrentKitId+"&s_session="+currentSession+"&orderid="+myBasket+"");
							}
							else
							{
								System.Diagnostics.Process.Start(website+"/view-basket.aspx?basketid="+currentSession+"&o_id="+myBasket+"&curr_cul="+culture.ToString());
							}
						}
					}
					catch
					{
						MessageBox.Show(rm.GetString("Please check your internet connection and try again",culture), rm.GetString("View Basket",culture));
					}
				}
			} 
			else if (e.Button.Text == rm.GetString("Add to Basket",culture)) 
			{
				// A basket needs at least one feed point, meaning a skirt of any TRV or NoTRV
				// type, somewhere in the room.
				int isTRV = 0;
				for(int i=0 ; i < numberOfWalls ; i++)
				{
						for(int j=0; j<walls[i].numberOfSkirts; j++)
						{
							if (walls[i].skirts[j].skirtType == SkirtType.TRVdouble || walls[i].skirts[j].skirtType == SkirtType.TRVBiDir || walls[i].skirts[j].skirtType == SkirtType.TRVleft || walls[i].skirts[j].skirtType == SkirtType.TRVright || walls[i].skirts[j].skirtType == SkirtType.NoTRVdouble || walls[i].skirts[j].skirtType == SkirtType.NoTRVBiDir || walls[i].skirts[j].skirtType == SkirtType.NoTRVleft || walls[i].skirts[j].skirtType == SkirtType.NoTRVright) isTRV = 1;
						}
				}
				if (isTRV == 0)
				{
					MessageBox.Show(rm.GetString("Please add a Feed & Return Point (where IxnoDor connects to your central heating system)",culture));
					return;
				}

				// When heat loss is above generated heat, the help dialog must be confirmed with
				// OK to go on.
				if (totalHeatLoss > totalHeatGenerated)
				{
					frmHeatHelp myform = new frmHeatHelp();
					DialogResult MyDialogResult;
					MyDialogResult = myform.ShowDialog();

					if (MyDialogResult != DialogResult.OK) return;
				}

				if (currentFilename == null) 
				{
					MessageBox.Show(rm.GetString("You need to save the room first",culture), rm.GetString("Add to Basket",culture));
					saveFileDialog();
				}
				// The file is saved before and after AddToBasket. The second save writes the new
				// basket and kit ids so a later load can show the pressure drop.
				if(currentFilename != null) 
				{
					saveFile();
					if (passwordOK())
					{
						try
						{
							wsIxnodor = new IxnoDor.localhost.Ixnodor(); 
							wsIxnodor.Url = webserver; 

							DataSet currencies = wsIxnodor.getCurrency(countryCode);
							DataSet finishes = wsIxnodor.getPriceList(currentProfileCode);

							frmChooseFinish myform = new frmChooseFinish(currencies, finishes, currentProfileName);
							DialogResult MyDialogResult;
							MyDialogResult = myform.ShowDialog();

							if (MyDialogResult == DialogResult.OK && myform.cboFinish.Text!="")
							{
								currentFinishCode = myform.lbFinishCode.Items[myform.cboFinish.SelectedIndex].ToString();
								currentFinishName = myform.lbFinishName.Items[myform.cboFinish.SelectedIndex].ToString();
								// Skirting list index 0 means no skirting and 1 means the SKT
								// option; any other index means MDF.
								if (myform.cboSkirting.SelectedIndex.ToString()=="0")
									currentSkirtingOption = "NONE";
								else if (myform.cboSkirting.SelectedIndex.ToString()=="1")
									currentSkirtingOption = "SKT";
								else
									currentSkirtingOption = "MDF";
								Cursor.Current = Cursors.WaitCursor;
								if (AddToBasket()) {
									MessageBox.Show(rm.GetString("Added to Basket successfully",culture), rm.GetString("Add to Basket",culture));
								
								} else {
									MessageBox.Show(rm.GetString("Add to Basket failed",culture), rm.GetString("Add to Basket",culture));
								}
								saveFile();
								calculateHeat();
								Cursor.Current = Cursors.Default;
							
							}
						}
						catch
						{
							MessageBox.Show(rm.GetString("Unable to add to basket at the moment, please check your internet connection and try again",culture), rm.GetString("Add to Basket",culture));
							currentSession = null;
						}
					}
				}
			}
			else if (e.Button.Text == rm.GetString("Door",culture))
			{
				// Each fitting button acts as a toggle: pressing it again while its tool is armed
				// disarms the tool and restores the default cursor.
				if (currentAperture == ApertureType.door) {
					this.Cursor=Cursors.Default;
					currentAperture = ApertureType.none;
				} 
				else
				{
					Cursor myCursor = new Cursor(GetType(), "door.cur");
					this.Cursor=myCursor;
					currentAperture = ApertureType.door;
				}
			} 
			else if (e.Button.Text == rm.GetString("Archway/Opening",culture))
			{
				if (currentAperture == ApertureType.arch) {
					currentAperture = ApertureType.none;
					this.Cursor=Cursors.Default;
				} 
				else 
				{
					Cursor myCursor = new Cursor(GetType(), "arch.cur");
					this.Cursor=myCursor;
					currentAperture = ApertureType.arch;
				}
			} 
			else if (e.Button.Text == rm.GetString("Patio Doors",culture))
			{
				if (currentAperture == ApertureType.patiodoor) {
					currentAperture = ApertureType.none;
					this.Cursor=Cursors.Default;
				} 
				else 
				{
					Cursor myCursor = new Cursor(GetType(), "patio.cur");
					this.Cursor=myCursor;
					currentAperture = ApertureType.patiodoor;
				}
			} 
			else if (e.Button.Text == rm.GetString("Window",culture)) 
			{
				if (currentAperture == ApertureType.window) 
				{
					currentAperture = ApertureType.none;
					this.Cursor=Cursors.Default;
				} 
				else 
				{
					Cursor myCursor = new Cursor(GetType(), "window.cur");
					this.Cursor=myCursor;
					currentAperture = ApertureType.window;
				}
			} 
			else if (e.Button.Text == rm.GetString("Feed && Return",culture)) 
			{
				// The feed button always arms a forward feed with a TRV; pressing it while any of
				// the four TRV feed types is armed disarms it. The obstruction warning appears on
				// every press.
				MessageBox.Show(rm.GetString("Have you checked for obstructions and hazards such as joists, cables and pipes at this point?",culture));
				if (currentAperture == ApertureType.forwardFeed || currentAperture == ApertureType.reverseFeed || currentAperture == ApertureType.doubleFeed || currentAperture == ApertureType.BiDirFeed)
				{
					currentAperture = ApertureType.none;
					this.Cursor=Cursors.Default;
				}
				else 
				{
					Cursor myCursor = new Cursor(GetType(), "thermostat.cur");
					this.Cursor=myCursor;
					currentAperture = ApertureType.forwardFeed;
				}
			} 
			else if (e.Button.Text == rm.GetString("Flow Temperature",culture)) 
			{
				setFlowTemperature();
			} 
			else if (e.Button.Text ==  rm.GetString("Building Standards",culture)) 
			{
				setInsulationLevel();
			} 
		}

		/// <summary>
		/// Makes sure a session exists. An existing session is only refreshed. Otherwise the user
		/// is prompted, with the last email read from the current user's registry key. The email is
		/// checked for blankness and format, the password for blankness, and the email is saved
		/// back. Then a session is requested. Returns true only when a session request succeeded,
		/// or on the Dutch paths shown.
		/// </summary>
		private bool passwordOK()
		{
			if (currentSession != null) 
			{
				try
				{
					generateBasketID();
					return true;
				}
				catch
				{
					MessageBox.Show(rm.GetString("System demand is very high at present - please try again in a few moments",culture), rm.GetString("System Busy",culture));
					return false;
				}
			}
			else
			{
				RegistryKey tskey = Registry.CurrentUser.CreateSubKey(@"Software\IxnoDor");
				string myEmail = (string)tskey.GetValue("email");

				frmUsername myform = new frmUsername(myEmail);
				DialogResult MyDialogResult;
				MyDialogResult = myform.ShowDialog();

				if (MyDialogResult == DialogResult.OK) 
				{
					// On Dutch systems the view-only choice signs in with the fixed account set
					// here instead of the user's own details.
					if (culture.ToString()=="nl-NL" && myform.rdbView.Checked)
					{
						currentEmail = "dummyaccount@radiantboards.example";
						currentPassword = "<DEMO_ACCOUNT_PASSWORD>";
						try
						{
							generateBasketID();
						}
						catch
						{
							MessageBox.Show(rm.GetString("System demand is very high at present - please try again in a few moments",culture), rm.GetString("System Busy",culture));
							return false;
						}

						return true;
					}

					currentEmail = null;
					currentPassword = null;
					currentSession = null;

					if (myform.txtUsername.Text.Length == 0)
					{
						MessageBox.Show(rm.GetString("Email address must not be blank",culture), rm.GetString("Invalid email address",culture));
						return false;
					}

					string pattern = @"^[_a-zA-Z0-9-]+(\.[_a-zA-Z0-9-]+)*@[a-zA-Z0-9-]+(\.[a-zA-Z0-9-]+)*\.(([0-9]{1,3})|([a-zA-Z]{2,3})|(aero|coop|info|museum|name))$";
					Regex r = new Regex(pattern);
					Match m = r.Match(myform.txtUsername.Text);
					if (!m.Success) 
					{
						MessageBox.Show(rm.GetString("Email address not recognized",culture), rm.GetString("Invalid email address",culture));
						return false;
					}

					if (myform.txtPassword.Text.Length == 0) 
					{
						MessageBox.Show(rm.GetString("Password must not be blank",culture), rm.GetString("Invalid password",culture));
						return false;
					}

					tskey.SetValue("email", myform.txtUsername.Text);

					currentEmail = myform.txtUsername.Text;
					currentPassword = myform.txtPassword.Text;

					// Emails ending in .ie are priced in the Irish currency list; every other
					// address uses the UK list.
					if (currentEmail.ToLower().EndsWith(".ie"))
						countryCode = "IE";
					else
						countryCode = "UK";

					try
					{
						generateBasketID();
					}
					catch (System.Exception ex)
					{
						// "@NOFIND" comes from generateBasketID when the service does not know the
						// credentials. Dutch users get an account check that can activate, recover
						// or create the account; others are offered the registration page. Any
						// other error is shown as system busy.
						if(ex.Message=="@NOFIND")
						{
							if (culture.ToString() == "nl-NL")
							{
								string customerExist="";
								try
								{
									wsIxnodor = new IxnoDor.localhost.Ixnodor(); 
									wsIxnodor.Url = webserver; 
									customerExist = wsIxnodor.checkEmailExistance(currentEmail, currentPassword);
									if (customerExist == "@NOTACTIVE")
									{
										if (MessageBox.Show("Your IxnoDor Account is not Active.\nClick 'OK' To Activate your Account", "Activate your Account", MessageBoxButtons.OKCancel)==DialogResult.OK)
										{
											System.Diagnostics.Process.Start(website+"\\customers-account-activate.aspx?CEmail="+currentEmail+"");
										}
										return false;
									}
									if (customerExist == "@PASSWORD")
									{
										if (MessageBox.Show("Invalid Password.\nTo Retreive your Password, Click OK to go to Ixnodor Website to Retreive your password", "Invalid Password", MessageBoxButtons.OKCancel)==DialogResult.OK)
										{
											System.Diagnostics.Process.Start(website+"\\default.aspx");
										}
										return false;
									}
									// An unknown email is registered with the entered password,
									// and a session is then requested for it.
									if (customerExist == "@NOEMAILFOUND")
									{
										wsIxnodor = new IxnoDor.localhost.Ixnodor();
										wsIxnodor.Url = webserver;
										wsIxnodor.AddCustomer(currentEmail, currentPassword);
										generateBasketID();
										return true;
									}
								}
								catch
								{
									MessageBox.Show(rm.GetString("System demand is very high at present - please try again in a few moments",culture), rm.GetString("System Busy",culture));
									return false;
								}
							}
							else
							{
								if (MessageBox.Show(rm.GetString("Registration not found for this username and password.",culture) + "\n" + rm.GetString("To register now, click 'Ok'.",culture) + "\n" + rm.GetString("To go back, click 'Cancel'.",culture), rm.GetString("Registration not found",culture), MessageBoxButtons.OKCancel)==DialogResult.OK)
								{
									System.Diagnostics.Process.Start(website+"\\customers-account.aspx");
								}
								return false;
							}
						}
						else
						{
							MessageBox.Show(rm.GetString("System demand is very high at present - please try again in a few moments",culture), rm.GetString("System Busy",culture));
							return false;
						}
					}

					return true;
				}
				else
				{
					return false;
				}
			}
		}

		private void generateBasketID() 
		{
			string sess = "";
			try
			{
				wsIxnodor = new IxnoDor.localhost.Ixnodor();
				wsIxnodor.Url = webserver;
				sess = wsIxnodor.SessionID(currentEmail, currentPassword);
			}
			catch
			{
				currentSession = null;
				throw new Exception("@NORESPONSE");
			}

			if (sess[0]=='@')
			{
				currentSession = null;
				throw new Exception(sess);
			}

			currentSession = sess;
		}

		/// <summary>
		/// Turns the plan into a priced kit in a basket. It looks up or creates the order, adds a
		/// kit, and stores the ids in the form. It clears any earlier components of that kit, then
		/// records joint parts for each skirt's start and cut lengths for each skirting run.
		/// Finally it renders a JPEG of the plan and uploads it with the saved file text. It
		/// returns false early for a negative customer, order or kit id; service exceptions pass to
		/// the caller.
		/// </summary>
		private bool AddToBasket() 
		{
			wsIxnodor = new IxnoDor.localhost.Ixnodor(); 
			wsIxnodor.Url = webserver; 

			string newGUID = System.Convert.ToString(System.Guid.NewGuid());

			bool hasUnrecognisedScenario = false; 

			// checkCustomerID returns a negative value for credentials it rejects; that ends the
			// process.
			int customerID = wsIxnodor.checkCustomerID(currentEmail, currentPassword); 
			if (customerID < 0) return false; 
			
			int orderID = -1;
			
			DataSet myBaskets; 
			myBaskets = wsIxnodor.getBaskets(currentSession, customerID); 
			// More than one basket opens a chooser; Cancel leaves orderID at -1, so the method
			// returns false. No basket at all creates a new order.
			if (myBaskets.Tables[0].Rows.Count > 1)
			{
				frmChooseBasket myform = new frmChooseBasket(myBaskets);
				DialogResult MyDialogResult;
				MyDialogResult = myform.ShowDialog();

				if (MyDialogResult == DialogResult.OK) orderID = Convert.ToInt32(myform.cboBasket.SelectedItem.ToString());
			}
			else if (myBaskets.Tables[0].Rows.Count == 1)
			{
				orderID = Convert.ToInt32(myBaskets.Tables[0].Rows[0][0].ToString());
			}
			else if (myBaskets.Tables[0].Rows.Count == 0)
			{
				orderID = wsIxnodor.GenerateOrder(customerID, currentEmail);		// create order, add item 
			}

			if (orderID < 0) return false; 

			// The GUID links this kit to the JPEG and plan text uploaded at the end.
			int kitID = wsIxnodor.AddKitToBasket(orderID, shortCurrentFilename, newGUID, currentFinishName, currentProfileName); 
			if (kitID < 0) return false; 
       
			// keep basket and kit ids locally
			nCurrentBasket=orderID;
			nCurrentKitId=kitID;
	
			PointF[] floor = new PointF[numberOfWalls];
			for (int i = 0; i < numberOfWalls; i++) floor[i] = walls[i].getPointA();

			DataSet myRes = null;
			DataSet myMatz = new DataSet();
			myMatz.Tables.Add();
			string unmatchedCodes = "";
			string check = "";

			int partId = 0;

			// Components are deleted for this kit id before inserting, so the kit holds only this
			// run's rows.
			wsIxnodor.ExecuteNonQuery(ReverseString("DELETE from tblComponents WHERE KitID = " + kitID));

			// Walls form a closed loop: wall 0's previous wall is the last one, and the last
			// wall's next is wall 0. Each wall needs at least one skirt, because the joint before
			// a wall's first skirt uses the last skirt of the wall before it.
			for(int i =0 ; i < numberOfWalls; i++) 
			{
				Wall w = walls[i];
				Wall previousWall;
				if (i == 0) previousWall =walls[numberOfWalls-1]; else previousWall =walls[i-1];
				Wall nextWall;
				if (i == numberOfWalls-1)  nextWall =walls[0]; else nextWall =walls[i+1];

				Skirt currentSkirt = previousWall.skirts[previousWall.numberOfSkirts-1];
				
				for (int j = 0; j < w.numberOfSkirts; j++) 
				{
					Skirt previousSkirt = currentSkirt;
					currentSkirt = w.skirts[j];
					Skirt nextSkirt;
					
					double angle;
					// Only a wall's first skirt joins at a real corner; joints inside a wall are
					// straight, 180 degrees.
					if (j == 0) angle = getAngle(previousWall, w, floor); else angle = 180;

					string pSkirt = previousSkirt.skirtType.ToString();
					string cSkirt = currentSkirt.skirtType.ToString();
					string nSkirt = "";

					// Bridged gaps are named by length: under 1000 mm "bridgedGap1m", under 2000
					// "bridgedGap2m", under 4000 "bridgedGap4m", and 4000 or more stay "Gap". For
					// example, 1500 mm becomes bridgedGap2m.
					if (pSkirt == "bridgedGap")
					{
						pSkirt = "Gap";
						if (previousSkirt.mmLength < 1000) pSkirt = "bridgedGap1m";
						if (previousSkirt.mmLength >= 1000 && previousSkirt.mmLength < 2000) pSkirt = "bridgedGap2m";
						if (previousSkirt.mmLength >= 2000 && previousSkirt.mmLength < 4000) pSkirt = "bridgedGap4m";
					}
					// Archway gaps up to 920 mm are single, up to 1970 mm double, and longer ones
					// special; for example 920 is single and 921 double.
					if (pSkirt == "ARCHGap")
					{
						pSkirt = "Gap";
						if (previousSkirt.mmLength <= 920) pSkirt = "ARCHSingle";
						if (previousSkirt.mmLength > 920 && previousSkirt.mmLength <= 1970) pSkirt = "ARCHDouble";
						if (previousSkirt.mmLength > 1970) pSkirt = "ARCHSpecial";
					}
					if (cSkirt == "bridgedGap")
					{
						cSkirt = "Gap";
						if (currentSkirt.mmLength < 1000) cSkirt = "bridgedGap1m";
						if (currentSkirt.mmLength >= 1000 && currentSkirt.mmLength < 2000) cSkirt = "bridgedGap2m";
						if (currentSkirt.mmLength >= 2000 && currentSkirt.mmLength < 4000) cSkirt = "bridgedGap4m";
					}
					if (cSkirt == "ARCHGap")
					{
						cSkirt = "Gap";
						if (currentSkirt.mmLength <= 920) cSkirt = "ARCHSingle";
						if (currentSkirt.mmLength > 920 && currentSkirt.mmLength <= 1970) cSkirt = "ARCHDouble";
						if (currentSkirt.mmLength > 1970) cSkirt = "ARCHSpecial";
					}

					// Plain and dead skirting become "Active" or "Inactive" to match the joint
					// table's naming.
					if (pSkirt == "ordinarySkirt") 
					{
						if (previousSkirt.isActive)
						{
							pSkirt = "Active";
						}
						else
						{
							pSkirt = "Inactive";
						}
					}
					if (cSkirt == "ordinarySkirt") 
					{
						if (currentSkirt.isActive) 
						{
							cSkirt = "Active";
						}
						else
						{
							cSkirt = "Inactive";
						}
					}
					if (cSkirt == "deadSkirt") cSkirt = "Inactive";
					if (pSkirt == "deadSkirt") pSkirt = "Inactive";

					// Feed points, archways and feeds without TRV also depend on the skirt after
					// them, so a NextSkirt value is found for them; for every other type nSkirt
					// stays empty and no NextSkirt condition is added.
					if (cSkirt.StartsWith("TRV"))
					{
						if (j == w.numberOfSkirts-1) nextSkirt = nextWall.skirts[0]; else nextSkirt = w.skirts[j+1];
						nSkirt = nextSkirt.skirtType.ToString();
						if (nSkirt == "bridgedGap")
						{
							nSkirt = "Gap";
							if (nextSkirt.mmLength < 1000) nSkirt = "bridgedGap1m";
							if (nextSkirt.mmLength >= 1000 && nextSkirt.mmLength < 2000) nSkirt = "bridgedGap2m";
							if (nextSkirt.mmLength >= 2000 && nextSkirt.mmLength < 4000) nSkirt = "bridgedGap4m";
						}
						if (nSkirt == "ordinarySkirt")
						{
							if (nextSkirt.isActive)
							{
								nSkirt = "Active";
							}
							else
							{
								nSkirt = "Inactive";
							}
						}
						if (nSkirt == "deadSkirt") nSkirt = "Inactive";
					}
					if (cSkirt.StartsWith("ARCH"))
					{
						if (j == w.numberOfSkirts-1) nextSkirt = nextWall.skirts[0]; else nextSkirt = w.skirts[j+1];
						nSkirt = nextSkirt.skirtType.ToString();
						// For an archway, a following archway gap replaces the current skirt's
						// code with the single, double or special code from the gap's length.
						if (nSkirt == "ARCHGap")
						{
							if (nextSkirt.mmLength <= 920) cSkirt = "ARCHSingle";
							if (nextSkirt.mmLength > 920 && nextSkirt.mmLength <= 1970) cSkirt = "ARCHDouble";
							if (nextSkirt.mmLength > 1970) cSkirt = "ARCHSpecial";
						}
						if (nSkirt == "ordinarySkirt")
						{
							if (nextSkirt.isActive)
							{
								nSkirt = "Active";
							}
							else
							{
								nSkirt = "Inactive";
							}
						}
						if (nSkirt == "deadSkirt") nSkirt = "Inactive";
					}

					if (cSkirt.StartsWith("NoTRV"))
					{
						if (j == w.numberOfSkirts-1) nextSkirt = nextWall.skirts[0]; else nextSkirt = w.skirts[j+1];
						nSkirt = nextSkirt.skirtType.ToString();
						if (nSkirt == "ordinarySkirt")
						{
							if (nextSkirt.isActive)
							{
								nSkirt = "Active";
							}
							else
							{
								nSkirt = "Inactive";
							}
						}
						if (nSkirt == "deadSkirt") nSkirt = "Inactive";
					}

					// Cut-offs are cleared before the lookup, so a joint with no matching row cuts
					// nothing from either skirt. Each skirt gets the next partId, which is stored
					// as the Location of its component rows.
					previousSkirt.mmCutEnd = 0;
					currentSkirt.mmCutStart = 0;
					partId++;
					currentSkirt.skirtID = partId.ToString();

					// The table's angle must lie strictly within 3 degrees: for a 90-degree
					// corner, JoinAngle must be over 87 and under 93.
					int rangeMin = (int)(angle-3);
					int rangeMax = (int)(angle+3);
					// With no skirting, or with MDF, a joint between an inactive run and a gap or
					// another inactive run needs no parts and is skipped. The partId is used up
					// either way.
					if ((currentSkirtingOption == "NONE") && ((((pSkirt == "Inactive") && ((cSkirt == "Gap") || (cSkirt == "Inactive"))) || ((cSkirt == "Inactive") && ((pSkirt == "Gap") || (pSkirt == "Inactive")))))) {
						continue;
					} else if ((currentSkirtingOption == "MDF") && ((((pSkirt == "Inactive") && ((cSkirt == "Gap") || (cSkirt == "Inactive"))) || ((cSkirt == "Inactive") && ((pSkirt == "Gap") || (pSkirt == "Inactive")))))) {
						continue;
					}

					check = "PreviousSkirt = '" + pSkirt + "' AND ThisSkirt = '" + cSkirt + "' AND JoinAngle > " + rangeMin + " AND JoinAngle < " + rangeMax;
					if (nSkirt != "") check += " AND NextSkirt = '" + nSkirt + "'";

					myRes = wsIxnodor.vwBOM(check);

					// If no row matches a corner between 90 and 270 degrees, and the previous
					// skirt is not a feed point, a general part is used: one code for inside
					// corners under 180 degrees and another for outside corners.
					if (myRes.Tables[0].Rows.Count == 0 && pSkirt.StartsWith("TRV") == false && pSkirt.StartsWith("NoTRV") == false && angle>90 && angle <270)
					{
						if (angle < 180) check="MaterialCode1 = 'DHSIC'";
						else check="MaterialCode1 = 'DHSEC'";
						myRes = wsIxnodor.vwBOM(check);
					}

					// The matching row gives both cut-offs and up to seven part codes, each with a
					// quantity column of the same number.
					if (myRes.Tables[0].Rows.Count > 0) 
					{
						previousSkirt.mmCutEnd = Convert.ToInt32(myRes.Tables[0].Rows[0]["PreviousSkirtEndCutoff"].ToString());
						currentSkirt.mmCutStart = Convert.ToInt32(myRes.Tables[0].Rows[0]["NextSkirtStartCutoff"].ToString());
						for (int k=1; k<=7; k++)
						{
							string partNo=myRes.Tables[0].Rows[0]["MaterialCode"+k.ToString()].ToString();
							if (partNo.Length > 0)
							{
								if (partNo == "VFK")
								{
									// Each part code is tried bare, with the finish, and with
									// profile and finish; for LT the profile is preceded by "U".
									// For example, part ABC with profile TS and finish CW tries
									// ABC, ABCCW and ABCTSCW; with LT the last is ABCULTCW.
									myMatz = wsIxnodor.vwMaterials("ProductCode = '"+partNo+"' OR ProductCode = '"+partNo+currentFinishCode+"' OR ProductCode = '"+partNo+currentProfileCode+currentFinishCode+"'");
								}
								else 
								{
									// Part STHK15 is swapped for STHK16 when the is15mm field is
									// false.
									if (partNo == "STHK15" && this.is15mm==false) partNo = "STHK16";
									if (currentProfileCode == "LT")
									{
										myMatz = wsIxnodor.vwMaterials("ProductCode = '" + partNo + "' OR ProductCode = '" + partNo + currentFinishCode + "' OR ProductCode = '" + partNo + "U" + currentProfileCode + currentFinishCode + "'");
									}
									else
									{
										myMatz = wsIxnodor.vwMaterials("ProductCode = '" + partNo + "' OR ProductCode = '" + partNo + currentFinishCode + "' OR ProductCode = '" + partNo + currentProfileCode + currentFinishCode + "'");
									}
								}

								if (myMatz.Tables[0].Rows.Count > 0) 
								{
									// The first matching product is inserted with the quantity
									// from the same numbered column. The SQL text is reversed
									// before sending, as for every statement in this method.
									wsIxnodor.ExecuteNonQuery(ReverseString("INSERT INTO tblComponents (KitID, ProductID, Quantity, Notes, Location) VALUES (" + kitID + ","              + myMatz.Tables[0].Rows[0]["ProductID"] + ","              + myRes.Tables[0].Rows[0]["Quantity"+k] + ",'  '," + partId + ")")); 
								}
								else if (partNo == "VFK")
								{
									unmatchedCodes = unmatchedCodes + "test1 - '" + partNo + "' or '" + partNo + currentFinishCode + "' or '" + partNo + currentProfileCode + currentFinishCode + "'\n";
								}
								else 
								{
									if (partNo == "STHK15" && this.is15mm==false) partNo = "STHK16";
									if (currentProfileCode == "LT") unmatchedCodes = unmatchedCodes + "test1 - '" + partNo + "' or '" + partNo + currentFinishCode + "' or '" + partNo + "U" + currentProfileCode + currentFinishCode + "'\n"; 
									else unmatchedCodes = unmatchedCodes + "test1 - '" + partNo + "' or '" + partNo + currentFinishCode + "' or '" + partNo + currentProfileCode + currentFinishCode + "'\n"; 
								}
							}
						}
					} 
					else 
					{
						// A missing joint after a feed point is accepted without a row. Any other
						// missing joint is stored as a product 0 placeholder describing both
						// skirts and the angle, and the kit is flagged.
						if (pSkirt.StartsWith("TRV") || pSkirt.StartsWith("NoTRV")) 
						{ 
							continue;
						} 
						else 
						{ 
							hasUnrecognisedScenario = true; 
							int joinAngle = (int)angle;
							wsIxnodor.ExecuteNonQuery(ReverseString("INSERT INTO tblComponents (KitID, ProductID, Quantity, Notes, Location) VALUES (" + kitID + ", 0, 1, '(Skirting on previous wall: " + pSkirt + ", Skirting on current wall: " + cSkirt + ", Skirting on next wall: " + nSkirt + ", Join angle: " + joinAngle + ")', " + partId + ")"));
						} 
					}
				}
			}

			// Second pass: prices the skirting lengths themselves, for plain and dead skirts only.
			// Inactive runs with no skirting get a "not required" row. Inactive runs with MDF get
			// an MDF product for the listed profile and finish pairs, otherwise the
			// finish-specific M product. Active runs get the M product, with "MU" for LT.
			for(int i=0 ; i < numberOfWalls ; i++) 
			{
				for (int j = 0; j < walls[i].numberOfSkirts; j++) 
				{ 
					int adjSkt=0;
					Skirt s = walls[i].skirts[j];
					
					if (s.skirtType == SkirtType.deadSkirt || s.skirtType == SkirtType.ordinarySkirt)
					{
						if (!s.isActive && currentSkirtingOption == "NONE")
						{
							// Clearing the rows leaves no product match, so this run falls to the
							// "Skirting not selected" row below.
							myMatz.Clear();
						} 
						else if (!s.isActive && currentSkirtingOption == "MDF")
						{ 
							if ((currentProfileCode == "LT" && (currentFinishCode=="CW" || currentFinishCode=="VY" || currentFinishCode=="CB")) || (currentProfileCode == "OG" && (currentFinishCode=="CW" || currentFinishCode=="VY")) || (currentProfileCode == "TS" && (currentFinishCode=="CW" || currentFinishCode=="PO")) || (currentProfileCode == "PR" && (currentFinishCode=="CW" || currentFinishCode=="VY")) || (currentProfileCode == "BM" && (currentFinishCode=="CW" || currentFinishCode=="VY")) || (currentProfileCode == "BM3" && (currentFinishCode=="CW" || currentFinishCode=="VY")) || (currentProfileCode == "EC" && (currentFinishCode=="CW" || currentFinishCode=="VY")) || (currentProfileCode == "EC3" && (currentFinishCode=="CW" || currentFinishCode=="VY")) || (currentProfileCode == "EC4" && (currentFinishCode=="CW" || currentFinishCode=="VY")))
							{
								if (currentProfileCode=="LT") myMatz = wsIxnodor.vwMaterials("ProductCode = 'MDFU" + currentProfileCode + "1'"); else myMatz = wsIxnodor.vwMaterials("ProductCode = 'MDF" + currentProfileCode + "1'"); 
								// adjSkt marks the MDF product: it is priced in whole metres and
								// its note shows only the wall length.
								adjSkt=1;
							}
							else
							{
								myMatz = wsIxnodor.vwMaterials("ProductCode = 'M" + currentProfileCode + currentFinishCode + "'"); 
								adjSkt=0;
							}
						}
						else
						{
							adjSkt=0;
							if(currentProfileCode == "LT") myMatz = wsIxnodor.vwMaterials("ProductCode = 'MU" + currentProfileCode + currentFinishCode + "'"); 
							else myMatz = wsIxnodor.vwMaterials("ProductCode = 'M" + currentProfileCode + currentFinishCode + "'"); 
						}

						if (myMatz.Tables[0].Rows.Count > 0)
						{
							// The run length less both cut-offs is split into pieces of at most
							// 6000 mm, with 20 mm taken off per joint. For example, 14000 mm gives
							// 2 joints, (14000 - 40) / 3 = 4653.33 mm per piece, and three rows of
							// 4.65333 m. Exactly 6000 mm gives two pieces of 2990 mm.
							double wallLength = s.mmLength - s.mmCutStart - s.mmCutEnd; 
							int nSktNeeded = (int)(wallLength/6000); 
							int defCut = 20 * nSktNeeded; 

							wallLength = wallLength - defCut;
							wallLength = wallLength/(nSktNeeded+1);

							string notes = "";
							if (adjSkt==1)
								notes = "(Wall length " + s.mmLength.ToString() + "mm)";
							else
								notes = "(Wall length " + s.mmLength.ToString() + "mm" + "/Cut length " + wallLength.ToString() + "mm)"; 
						
							string insertSql = "";
							object skirtProductID = myMatz.Tables[0].Rows[0]["ProductID"];
							for (int x=0; x<nSktNeeded+1; x++)
							{
								// A piece of 33 mm or less is not priced. It is stored as a
								// product 0 row with its length, and the kit is flagged.
								if (wallLength > 33)
								{
									try
									{
										double pieceLength = wallLength/1000;
										if (adjSkt==1)
										{
											// For the MDF product half a metre is added before
											// rounding, so for example 4.65 m becomes 5.15 and is
											// ordered as 5.
											pieceLength = pieceLength + 0.5;
											pieceLength = Math.Round(pieceLength);
										}
										// Dots replace commas in the quantity so the SQL literal
										// reads the same in any culture.
										insertSql="INSERT INTO tblComponents (KitID, ProductID, Quantity, Notes, Location) VALUES (" + kitID +            ", "              + skirtProductID +            ", "              + pieceLength.ToString().Replace(",",".") + ", '"              + notes + "', "              + s.skirtID.ToString() +            ")";
										wsIxnodor.ExecuteNonQuery(ReverseString(insertSql));
									}
									catch (Exception ex)
									{
										MessageBox.Show("Error While Adding Skirt Length "+ex.Message);
									}
								}
								else
								{
									hasUnrecognisedScenario = true; 
									try
									{
										insertSql="INSERT INTO tblComponents (KitID, ProductID, Quantity, Notes, Location) VALUES (" + kitID +            ", 0, 1, '(Wall length: " + (wallLength/1000).ToString().Replace(",",".") + "m)', " +            s.skirtID.ToString() +            ")";
										wsIxnodor.ExecuteNonQuery(ReverseString(insertSql));
									}
									catch (Exception ex)
									{
										MessageBox.Show("Error While Adding Unrecognised Scenario "+ex.Message);
									}
								}
								// Joint parts are added between the pieces of one run, but not for
								// an inactive run with MDF skirting.
								if (!(currentSkirtingOption == "MDF" && !s.isActive))
								{
									if (x < nSktNeeded)   // a joint between this length and the next
									{
										string jointCheck = "";
										// Straight joints inside a run are looked up at exactly
										// 180 degrees, between two active or two inactive pieces
										// as the run is.
										if (s.isActive) jointCheck="PreviousSkirt = 'Active' AND ThisSkirt = 'Active' AND JoinAngle = 180 "; else jointCheck="PreviousSkirt = 'Inactive' AND ThisSkirt = 'Inactive' AND JoinAngle = 180 "; 
										myRes = wsIxnodor.vwBOM(jointCheck); 

										if (myRes.Tables[0].Rows.Count > 0) 
										{ 
											for (int k=1; k<=7; k++) 
											{ 
												string partNo=myRes.Tables[0].Rows[0]["MaterialCode"+k].ToString(); 
												if (partNo.Length > 0) 
												{
													if (partNo == "VFK") 
													{ 
														myMatz = wsIxnodor.vwMaterials("ProductCode = '"+partNo+"' OR ProductCode = '"+partNo+currentFinishCode+"' OR ProductCode = '"+partNo+currentProfileCode+currentFinishCode+"'"); 
													} 
													else if(currentProfileCode == "LT")
													{
														myMatz = wsIxnodor.vwMaterials("ProductCode = '" + partNo + "' OR ProductCode = '" + partNo + currentFinishCode + "' OR ProductCode = '" + partNo + "U" + currentProfileCode + currentFinishCode + "'");
													}
													else
													{
														myMatz = wsIxnodor.vwMaterials("ProductCode = '" + partNo + "' OR ProductCode = '" + partNo + currentFinishCode + "' OR ProductCode = '" + partNo + currentProfileCode + currentFinishCode + "'"); 
													}
													if (myMatz.Tables[0].Rows.Count > 0) 
													{ 
														wsIxnodor.ExecuteNonQuery(ReverseString("INSERT INTO tblComponents (KitID, ProductID, Quantity, Notes, Location) VALUES (" + kitID + ","                        + myMatz.Tables[0].Rows[0]["ProductID"] + ","                        + myRes.Tables[0].Rows[0]["Quantity"+k] + ",'  '," + s.skirtID.ToString() + ")")); 
													} 
													else if (partNo == "VFK")
													{
														unmatchedCodes = unmatchedCodes + "test3 - '" + partNo + "' or '" + partNo + currentFinishCode + "' or '" + partNo + currentProfileCode + currentFinishCode + "'\n";
													}
													else if(currentProfileCode == "LT")
													{
														unmatchedCodes = unmatchedCodes + "test3 - '" + partNo + "' or '" + partNo + currentFinishCode + "' or '" + partNo + "U" + currentProfileCode + currentFinishCode + "'\n"; 
													}
													else
													{
														unmatchedCodes = unmatchedCodes + "test3 - '" + partNo + "' or '" + partNo + currentFinishCode + "' or '" + partNo + currentProfileCode + currentFinishCode + "'\n"; 
													}
												} 
											} 
										} 
									} 
								}
							}
						}
						else if (!s.isActive && currentSkirtingOption == "NONE")
						{
							// A zero-quantity row marked NotRequired, with the fixed product id
							// shown, records that this run was left without skirting.
							check="INSERT INTO tblComponents (KitID, ProductID, Quantity, Notes, Location, NotRequired) VALUES (" + kitID + ", " + 1843 + ", " + 0 + ", '" + rm.GetString("- Skirting not selected",culture) + "', " + s.skirtID.ToString() + ", 1)"; 
							wsIxnodor.ExecuteNonQuery(ReverseString(check));
						}
						else
						{
							// No product was found for an active or MDF run; only the tried code
							// is collected.
							if (currentProfileCode == "LT") unmatchedCodes = unmatchedCodes + "test2 - 'MU" + currentProfileCode + currentFinishCode + "'\n"; 
							else unmatchedCodes = unmatchedCodes + "test2 - 'M" + currentProfileCode + currentFinishCode + "'\n"; 
						} 
					}
				} 
			} 

			// A flagged kit gets a random 8-character override password stored with it.
			if (hasUnrecognisedScenario) 
			{ 
				string pass = generatePassword();
				wsIxnodor.ExecuteNonQuery(ReverseString("UPDATE tblKits SET UnrecognisedScenario = 1, overridePassword='" + pass + "' WHERE KitID=" + kitID)); 
			} 

			// generate JPEG image and TSD text 
			double xmax = 0; 
			double ymax = 0; 

			for(int ix=0 ; ix < numberOfWalls ; ix++) 
			{ 
				if (floor[ix].X > xmax) xmax=floor[ix].X; 
				if (floor[ix].Y > ymax) ymax=floor[ix].Y; 
			} 

			Bitmap bmp = new Bitmap((int)xmax+50, (int)ymax+50); 
			Graphics g = System.Drawing.Graphics.FromImage(bmp); 

			g.Clear(Color.White); 

			for(int i = 0 ; i < numberOfWalls ; i++) 
			{ 
				walls[i].drawMe(g, 0, 0); 
			} 

			for(int i =0; i<numberOfWalls; i++)
			{
				for(int j=0; j<walls[i].numberOfSkirts; j++)
				{ 
					walls[i].skirts[j].drawLabel(g);  
				} 
			} 

			Font drawFont = new Font("Trebuchet MS", 14);
			g.DrawString(shortCurrentFilename, drawFont, Brushes.Black, 0, 0);
			drawFont.Dispose();

			g.Dispose(); 

			// convert to bytes 
			MemoryStream imageStream = new MemoryStream(); 
			// The JPEG is encoded in memory and sent as a byte array.
			bmp.Save(imageStream, ImageFormat.Jpeg); 
			byte[] imageData = imageStream.ToArray(); 
			imageStream.Close();
			bmp.Dispose();

			// convert to string 
			string imageDesign=""; 
			// Reads back the file saved just before this call, with lines joined and no line
			// breaks between them; the final null from ReadLine adds nothing.
			StreamReader sr = new StreamReader(currentFilename); 
			string line; 
			do 
			{ 
				line = sr.ReadLine(); 
				imageDesign += line; 
			} while(line!=null); 
			sr.Close(); 

			wsIxnodor.UploadJpeg(imageData, newGUID); 
			wsIxnodor.UploadTsd(imageDesign, newGUID); 

			wsIxnodor.CheckSparesKitTSCLIK(orderID); 
			wsIxnodor.UpdateRecord(orderID, shortCurrentFilename, customerID, currentEmail); 
			
			// updates customersuppliers table 
			wsIxnodor.setCustomersHierarchy(customerID);

			return true;
		}

		/// <summary>
		/// Finds the inside angle at this wall's start. It takes a point 5 units along this wall
		/// and a point 5 units back along the previous wall, measures the gap between them, and
		/// uses the law of cosines. For a square corner the gap is √50, the cosine is (25+25-50)/50
		/// = 0, and the angle 90. If the midpoint of the two points lies outside the room, the
		/// corner is reflex, so 90 would become 270.
		/// </summary>
		private double getAngle(Wall previousWall, Wall thisWall, PointF[] floor) 
		{
			double y = 5;
			double x = 5;
			double a = 0;
			double C = 0;

			PointF c = thisWall.getPointA();
			PointF a1= thisWall.calculatePoint(c, x, thisWall.bearing);
			PointF b = previousWall.calculatePoint(c, y, previousWall.bearing - 180);

			a = thisWall.getLength(a1,b);

			C = ( y*y + x*x - a*a ) / ( 2* y * x );
			C = Math.Acos(C);
			C = (C * 180) / Math.PI;

			PointF midP = new PointF(b.X + (a1.X - b.X)/2, b.Y + (a1.Y -b.Y)/2);
			if (!(thisWall.areaContains(midP, floor))) C = 360 - C;
			return C;
		}

		private bool isShiftKeyDown() {
			return true; 
		} 

		/// <summary>
		/// Merges neighbouring walls whose bearings differ by less than 3 degrees, including the
		/// last wall with the first. The earlier wall is stretched to the later wall's end, the
		/// later walls shift down one slot, and the same index is checked again. Then it sets each
		/// wall's outer side against the next wall, its limits, its apertures and its skirts, and
		/// works out which skirts are active.
		/// </summary>
		private void createWalls() {
			int w = 0;
			for (; w < numberOfWalls ; w++) 
			{
				int oldWall = w-1;
				if (oldWall < 0) oldWall = numberOfWalls - 1;

				double thisWallAngle = walls[w].getBearing();
				double oldWallAngle = walls[oldWall].getBearing();
				// For example, bearings of 90 and 91.5 merge into one wall, while 90 and 93 stay
				// separate.
				if (thisWallAngle > oldWallAngle - 3 && thisWallAngle < oldWallAngle + 3)
				{
					walls[oldWall].setPointB(walls[w].getPointB());
					for (int x = w ; x < numberOfWalls-1 ; x++) walls[x] = walls[x+1];
					numberOfWalls=numberOfWalls-1;
					w=w-1;
				}
			}
			PointF[] floor = new PointF[numberOfWalls];
			for (int i = 0; i < numberOfWalls; i++) floor[i] = walls[i].getPointA();

			for(int x =0 ; x < numberOfWalls-1 ; x++) walls[x].setOuterWall(floor, walls[x+1], roomIsClockwise); 
			walls[numberOfWalls-1].setOuterWall(floor, walls[0], roomIsClockwise); 

			for(int x=0 ; x < numberOfWalls ; x++) walls[x].setWallMaxMin(); 

			for (int y=0 ; y < numberOfWalls ; y++) 
			{ 
				walls[y].resetApertures(); 
				walls[y].createSkirts(); 
			} 

			autoActivateSkirting(); 
		} 

		/// <summary>
		/// Starts with every skirt inactive. Activation then spreads from feed points along
		/// connected skirting, two passes forwards and two backwards around the room. Each skirt
		/// looks only at its neighbour in the pass direction, so the second pass carries activation
		/// past the point where the loop wraps from the last wall to the first. Gaps and dead
		/// skirts stop the spread.
		/// </summary>
		private void autoActivateSkirting() 
		{ 
			for(int x=0 ; x < numberOfWalls ; x++)
			{
				walls[x].isPicked=false;
				for (int g=0; g < walls[x].numberOfSkirts; g++) walls[x].skirts[g].isActive = false;
			}

			for (int counter=0 ; counter < 2 ; counter++) 
			{
				for(int wallCounter=0 ; wallCounter < numberOfWalls ; wallCounter++) 
				{ 
					for (int skirtCounter = 0 ; skirtCounter < walls[wallCounter].numberOfSkirts ; skirtCounter++) 
					{ 
						switch (walls[wallCounter].skirts[skirtCounter].skirtType) 
						{ 
							case (SkirtType.TRVdouble): 
								walls[wallCounter].skirts[skirtCounter].activateSkirt(); 
								break; 
							case (SkirtType.TRVBiDir): 
								walls[wallCounter].skirts[skirtCounter].activateSkirt(); 
								break; 
							case (SkirtType.TRVright): 
								walls[wallCounter].skirts[skirtCounter].activateSkirt(); 
								break; 
							case (SkirtType.TRVleft): 
								walls[wallCounter].skirts[skirtCounter].activateSkirt(); 
								break; 
							case (SkirtType.NoTRVdouble): 
								walls[wallCounter].skirts[skirtCounter].activateSkirt(); 
								break; 
							case (SkirtType.NoTRVBiDir): 
								walls[wallCounter].skirts[skirtCounter].activateSkirt(); 
								break; 
							case (SkirtType.NoTRVright): 
								walls[wallCounter].skirts[skirtCounter].activateSkirt(); 
								break; 
							case (SkirtType.NoTRVleft): 
								walls[wallCounter].skirts[skirtCounter].activateSkirt(); 
								break; 
							case (SkirtType.bridgedGap): 
								if (isLastSkirtActive(wallCounter, skirtCounter, true)) walls[wallCounter].skirts[skirtCounter].activateSkirt();
								break;
							case (SkirtType.ARCHGap): 
								if (isLastSkirtActive(wallCounter, skirtCounter, true)) walls[wallCounter].skirts[skirtCounter].activateSkirt();
								break;
							case (SkirtType.Gap): 
								walls[wallCounter].skirts[skirtCounter].isActive = false;
								break;
							case (SkirtType.deadSkirt): 
								walls[wallCounter].skirts[skirtCounter].isActive = false;
								break;
							case (SkirtType.ordinarySkirt): 
								if (isLastSkirtActive(wallCounter, skirtCounter, true)) walls[wallCounter].skirts[skirtCounter].activateSkirt();
								break;
						} 
					} 
				}
			}

			for (int counter=0 ; counter < 2 ; counter++) 
			{
				for (int wallCounter=numberOfWalls-1 ; wallCounter >= 0 ; wallCounter--) 
				{ 
					for (int skirtCounter = walls[wallCounter].numberOfSkirts-1 ; skirtCounter >= 0 ; skirtCounter--) 
					{ 
						switch (walls[wallCounter].skirts[skirtCounter].skirtType) 
						{ 
							case (SkirtType.TRVdouble): 
								walls[wallCounter].skirts[skirtCounter].activateSkirt(); 
								break;
							case (SkirtType.TRVBiDir): 
								walls[wallCounter].skirts[skirtCounter].activateSkirt(); 
								break;
							case (SkirtType.TRVright): 
								walls[wallCounter].skirts[skirtCounter].activateSkirt(); 
								break;
							case (SkirtType.TRVleft): 
								walls[wallCounter].skirts[skirtCounter].activateSkirt(); 
								break;
							case (SkirtType.NoTRVdouble): 
								walls[wallCounter].skirts[skirtCounter].activateSkirt(); 
								break;
							case (SkirtType.NoTRVBiDir): 
								walls[wallCounter].skirts[skirtCounter].activateSkirt(); 
								break;
							case (SkirtType.NoTRVright): 
								walls[wallCounter].skirts[skirtCounter].activateSkirt(); 
								break;
							case (SkirtType.NoTRVleft): 
								walls[wallCounter].skirts[skirtCounter].activateSkirt(); 
								break;
							case (SkirtType.bridgedGap): 
								if (isLastSkirtActive(wallCounter, skirtCounter, false)) walls[wallCounter].skirts[skirtCounter].activateSkirt();
								break;
							case (SkirtType.ARCHGap): 
								if (isLastSkirtActive(wallCounter, skirtCounter, false)) walls[wallCounter].skirts[skirtCounter].activateSkirt();
								break;
							case (SkirtType.Gap): 
								walls[wallCounter].skirts[skirtCounter].isActive = false;
								break;
							case (SkirtType.deadSkirt): 
								walls[wallCounter].skirts[skirtCounter].isActive = false;
								break;
							case (SkirtType.ordinarySkirt): 
								if (isLastSkirtActive(wallCounter, skirtCounter, false)) walls[wallCounter].skirts[skirtCounter].activateSkirt();
								break;
						} 
					} 
				}
			}
		}

		/// <summary>
		/// Tells whether the neighbour before the skirt (going forwards) or after it (going
		/// backwards) passes activation on, wrapping across wall ends. Two-way feed types always
		/// do. One-sided feed types do only in the direction set by roomIsClockwise; for example,
		/// going forwards in a clockwise room a right-hand feed activates the next skirt and a
		/// left-hand one does not.
		/// </summary>
		private bool isLastSkirtActive(int wall, int skirt, bool goingForwards) 
		{
			bool activated = false;
			Skirt tempSkirt;
			if (goingForwards)
			{
				if (skirt == 0) 
				{
					int wallPtr = wall-1; 
					if (wallPtr < 0) wallPtr = numberOfWalls - 1;
					// Uses the previous wall's last skirt, so every wall must have at least one
					// skirt.
					int SkrtPtr = walls[wallPtr].numberOfSkirts;
					tempSkirt = walls[wallPtr].skirts[SkrtPtr-1];
				}
				else
				{
					tempSkirt = walls[wall].skirts[skirt-1];
				}
			}
			else
			{
				if (skirt == walls[wall].numberOfSkirts-1) 
				{
					int wallPtr = wall+1; 
					if (wallPtr >= numberOfWalls) wallPtr = 0;
					tempSkirt = walls[wallPtr].skirts[0];
				}
				else
				{
					tempSkirt = walls[wall].skirts[skirt+1];
				}
			}
			switch (tempSkirt.skirtType)
			{ 
				case (SkirtType.TRVdouble): 
					activated = true;
					break;
				case (SkirtType.NoTRVdouble):  
					activated = true;
					break;
				case (SkirtType.TRVBiDir): 
					activated = true;
					break;
				case (SkirtType.NoTRVBiDir): 
					activated = true;
					break;
				case (SkirtType.TRVright): 
					if (goingForwards)
						activated = roomIsClockwise;
					else
						activated = !roomIsClockwise;
					break;
				case (SkirtType.NoTRVright): 
					if (goingForwards)
						activated = roomIsClockwise;
					else
						activated = !roomIsClockwise;
					break;
				case (SkirtType.TRVleft): 
					if (goingForwards)
						activated = !roomIsClockwise;
					else
						activated = roomIsClockwise;
					break;
				case (SkirtType.NoTRVleft): 
					if (goingForwards)
						activated = !roomIsClockwise;
					else
						activated = roomIsClockwise;
					break;
				case (SkirtType.bridgedGap): 
					activated = tempSkirt.isActive;
					break;
				case (SkirtType.ARCHGap): 
					activated = tempSkirt.isActive;
					break;
				case (SkirtType.Gap): 
					activated = false;
					break;
				case (SkirtType.deadSkirt): 
					activated = false;
					break;
				case (SkirtType.ordinarySkirt): 
					activated = tempSkirt.isActive;
					break;
			} 
			return activated;
		}
		#endregion

		#region events

		/// <summary>
		/// Shift turns on the 45-degree and axis snapping in panel1_MouseMove. Escape disarms any
		/// fitting tool and restores the cursor.
		/// </summary>
		private void frmMain_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == System.Windows.Forms.Keys.ShiftKey) shiftKeyIsDown = true;
			if(e.KeyCode == System.Windows.Forms.Keys.Escape) 
			{
				currentAperture=ApertureType.none;
				// the start screen and an outline being drawn keep their activity: no room to fit tools to
				if (currentActivity != null && currentActivity != "outline") currentActivity="apertures";
				this.Cursor = Cursors.Default;
			}
		}

		private void frmMain_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == System.Windows.Forms.Keys.ShiftKey) shiftKeyIsDown = false;
		}

		/// <summary>
		/// While drawing, the rubber-band end point is snapped before painting. A movement whose
		/// smaller part is under 5% of the larger is straightened; for example dx 100 and dy 4
		/// locks to the horizontal. In fitting mode, the wall under the mouse is highlighted, with
		/// a preview of the armed aperture. The wall before it is redrawn too, and the highlight is
		/// cleared when the mouse leaves all walls.
		/// </summary>
		private void panel1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e){
			if (currentActivity == "outline")
			{
				currentMousePoint.Y=e.Y;
				currentMousePoint.X=e.X;
				if (lastMouseDownPoint.X > 0 && lastMouseDownPoint.Y > 0) 
				{
					double xDistance = Math.Abs(currentMousePoint.X - lastMouseDownPoint.X);
					double yDistance = Math.Abs(currentMousePoint.Y - lastMouseDownPoint.Y);
					if (xDistance < 0.05 * yDistance) 
						currentMousePoint.X = lastMouseDownPoint.X;
					if (yDistance < 0.05 * xDistance) 
						currentMousePoint.Y = lastMouseDownPoint.Y;
				}
				if (shiftKeyIsDown && lastMouseDownPoint.X > 0 && lastMouseDownPoint.Y > 0) 
				{
					PointF thismousepoint = new PointF(currentMousePoint.X,currentMousePoint.Y);
					PointF lastmousedown= new PointF(lastMouseDownPoint.X,lastMouseDownPoint.Y);
					// With Shift held, a slope between 0.7 and 1.3 is snapped to exactly 45
					// degrees by making the x distance equal the y distance. Any other slope is
					// locked to the nearer axis.
					Double tanAngle = Math.Abs ((thismousepoint.Y - lastmousedown.Y)/(thismousepoint.X - lastmousedown.X));
					if (tanAngle > 0.7 && tanAngle < 1.3)
					{
						if (currentMousePoint.X > lastMouseDownPoint.X)
							currentMousePoint.X = lastMouseDownPoint.X + Math.Abs (currentMousePoint.Y - lastMouseDownPoint.Y);
						else
							currentMousePoint.X = lastMouseDownPoint.X - Math.Abs (currentMousePoint.Y - lastMouseDownPoint.Y);
					}
					else
					{
						if (Math.Abs (thismousepoint.X - lastmousedown.X) > Math.Abs (thismousepoint.Y - lastmousedown.Y))
							currentMousePoint.Y = lastMouseDownPoint.Y;
						else
							currentMousePoint.X = lastMouseDownPoint.X;
					}
				}
				paintMe();
			}
			else
			{
				bool found=false;
				Graphics g = panel1.CreateGraphics();
				
				for (int i=0; i<numberOfWalls; i++) 
				{
					if (walls[i].wallContainsPoint(e.X, e.Y))
					{
						found=true;
						// Moving straight to another wall clears the old highlight and redraws the
						// wall before it, so shared corners are not left blank.
						if (i!=selectedWall && selectedWall>-1) 
						{
							walls[selectedWall].clearMe(g, this.hScrollBar1.Value, this.vScrollBar1.Value);
							if (selectedWall==0)
							{
								walls[numberOfWalls-1].drawMe(g, this.hScrollBar1.Value, this.vScrollBar1.Value);
							}
							else
							{
								walls[selectedWall-1].drawMe(g, this.hScrollBar1.Value, this.vScrollBar1.Value);
							}
						}
						selectedWall = i;
						if (currentAperture!=ApertureType.none) walls[selectedWall].setTempAperture(e.X, e.Y, this.currentAperture);
						if (selectedWall==0)
						{
							walls[numberOfWalls-1].drawMe(g, this.hScrollBar1.Value, this.vScrollBar1.Value);
						}
						else
						{
							walls[selectedWall-1].drawMe(g, this.hScrollBar1.Value, this.vScrollBar1.Value);
						}
						walls[selectedWall].drawMe(g, this.hScrollBar1.Value, this.vScrollBar1.Value);
					}
				}

				if (!found && selectedWall>-1) {
					walls[selectedWall].clearMe(g, this.hScrollBar1.Value, this.vScrollBar1.Value);
					if (selectedWall==0)
					{
						walls[numberOfWalls-1].drawMe(g, this.hScrollBar1.Value, this.vScrollBar1.Value);
					}
					else
					{
						walls[selectedWall-1].drawMe(g, this.hScrollBar1.Value, this.vScrollBar1.Value);
					}
					selectedWall = -1;
				}
				g.Dispose();
			}
		}

		/// <summary>
		/// While drawing, the first click fixes the start point. Each later click adds a wall to
		/// the snapped mouse point, or closes the room. In fitting mode, a click on a wall either
		/// adds the armed aperture or, with no tool, edits the aperture or wall under the mouse.
		/// Every click ends with calculateHeat.
		/// </summary>
		private void panel1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
			switch (currentActivity) 
			{
				case "outline":
					if ((lastMouseDownPoint.X == 0 & lastMouseDownPoint.Y == 0))
					{
						lastMouseDownPoint=currentMousePoint;
					}
					else 
					{
						bool roomIsClosed = false;

						if (numberOfWalls > 2)
						{
							PointF thismousepoint = new PointF(e.X, e.Y);
							PointF firstPoint = walls[0].getPointA();
							double mouseDist = Math.Sqrt( ((thismousepoint.X - firstPoint.X)*(thismousepoint.X - firstPoint.X)) + ((thismousepoint.Y - firstPoint.Y)*(thismousepoint.Y - firstPoint.Y)) );
							// The room closes automatically when a click lands within 30 pixels of
							// the first corner, once there are at least 3 walls. A right click
							// also closes it.
							roomIsClosed = (mouseDist<30);
						}

						if (numberOfWalls > 2 && (e.Button == System.Windows.Forms.MouseButtons.Right || roomIsClosed) )
						{
							numberOfWalls++;
							walls[numberOfWalls-1] = new Wall(lastMouseDownPoint, walls[0].getPointA());

							// showDetails returns -1 when the wall dialog is cancelled, which
							// removes the wall again. Otherwise it returns a length change in
							// millimetres, 0 for none.
							double adjustBy = walls[numberOfWalls-1].showDetails(true);
							if (adjustBy == -1) 
							{
								numberOfWalls=numberOfWalls-1;
							}
							else
							{
								setRoomIsClockwise();
								createWalls();
								currentActivity="apertures";
								panel1.Refresh();
								if (adjustBy != 0) 
								{
									// A changed closing-wall length moves the first corner along
									// that wall by the change divided by 10 pixels, then rebuilds
									// all walls.
									PointF adjustedPoint = walls[numberOfWalls-1].calculatePoint(walls[numberOfWalls-1].getPointA(), adjustBy/10, walls[numberOfWalls-1].getBearing());
									walls[0].setPointA(adjustedPoint);
									createWalls();
									panel1.Refresh();
								}
								label1.Hide();
								toolBar1.Visible = true;
								panel1.Top = toolBar1.Height;
							}
						}
						else
						{
							numberOfWalls++;
							walls[numberOfWalls-1] = new Wall(lastMouseDownPoint, currentMousePoint);
							double adjustBy = walls[numberOfWalls-1].showDetails(true);
							if (adjustBy == -1) 
								numberOfWalls=numberOfWalls-1;
							else
								lastMouseDownPoint=walls[numberOfWalls-1].getPointB();
							shiftKeyIsDown=false;
							panel1.Refresh();
						}
						if (numberOfWalls == 0)
						{
							mnuUndo.Enabled = false;
							mnuUndoMain.Enabled = false;
						}
						else
						{
							mnuUndo.Enabled = true;
							mnuUndoMain.Enabled = true;
						}
					}
					break;
				case "apertures":
					// Undo covers outline drawing only, so it is turned off once fitting starts.
					if (mnuUndo.Enabled) mnuUndo.Enabled = false;
					if (mnuUndoMain.Enabled) mnuUndoMain.Enabled = false;
					if (selectedWall>-1) walls[selectedWall].isPicked=false;
					for(int i=0 ; i < numberOfWalls ; i++) 
					{ 
						if(walls[i].wallContainsPoint(e.X, e.Y)) 
						{ 
							selectedWall=i;
							panel1.Refresh();
							Graphics g = panel1.CreateGraphics();
							switch (currentAperture) 
							{ 
								case (ApertureType.none): 
									int apertureIdx=walls[i].apertureIsSelected(e.X, e.Y); 
									bool nextSection = walls[i].apertureNextSection(e.X, e.Y); 
									if (apertureIdx > -1) 
									{ 
										double leftSideAperture = 0; 
										if (apertureIdx>0) 
										{ 
											leftSideAperture = walls[i].apertures[apertureIdx-1].mmOffset + walls[i].apertures[apertureIdx-1].mmWidth; 
										} 
										walls[i].drawMeasurementLine(g, leftSideAperture, walls[i].apertures[apertureIdx].mmOffset, this.hScrollBar1.Value, this.vScrollBar1.Value); 
										walls[i].showAperture(apertureIdx, leftSideAperture, e.X, e.Y, nextSection); 
										walls[i].createSkirts(); 
										autoActivateSkirting(); 
									} 
									else 
									{ 
										double adjustBy = walls[i].showDetails(false);
										// A changed wall length moves the start of the next wall,
										// or of wall 0 for the last wall, to the new end point,
										// then rebuilds all walls.
										if (adjustBy != 0) 
										{
											PointF adjustedPoint = walls[i].calculatePoint(walls[i].getPointA(), adjustBy/10, walls[i].getBearing());
											if(i == numberOfWalls-1) 
											{
												walls[0].setPointA(adjustedPoint); 
											} 
											else
											{
												walls[i+1].setPointA(adjustedPoint); 
											}
											createWalls();
										} 
									} 
									break; 
								default: 
									walls[i].createAperture(e.X, e.Y, currentAperture, g); 
									// Placing any feed type sets gaugeOff to the gauge menu's
									// tick, so the gauge appears once the room has a heat source.
									if (currentAperture==ApertureType.doubleFeed || currentAperture==ApertureType.BiDirFeed || currentAperture==ApertureType.forwardFeed || currentAperture==ApertureType.reverseFeed || currentAperture==ApertureType.doubleNoTRV || currentAperture==ApertureType.BiDirNoTRV || currentAperture==ApertureType.forwardNoTRV || currentAperture==ApertureType.reverseNoTRV) 
										gaugeOff = mnuGauge.Checked;
									walls[i].createSkirts(); 
									autoActivateSkirting(); 
									currentAperture=ApertureType.none; 
									this.Cursor=Cursors.Default; 
									panel1.Refresh();
									break; 
							} 
							g.Dispose(); 
							walls[i].isPicked = false;
							selectedWall = -1;
							panel1.Refresh();
							break; 
						} 
					} 
					break; 
			}
			calculateHeat();
		}

		private void panel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			paintMe();
		}

		/// <summary>
		/// Paints onto panel1 through CreateGraphics. While drawing, it first redraws the previous
		/// crosshair and rubber band in white to erase them. It then draws a 20-pixel grid, fills
		/// the room white in fitting mode, and draws the new rubber band with its length,
		/// right-angle legs and angle. Finally it draws the walls, and the gauge once the room is
		/// closed.
		/// </summary>
		private void paintMe() {
			Graphics g = panel1.CreateGraphics();
			switch (currentActivity) 
			{
				case ("outline"):
					if (currentMousePoint.X > 0 && currentMousePoint.Y > 0)
					{
						if (lastMousePoint.X > 0 && lastMousePoint.Y > 0) 
						{
							g.DrawLine(Pens.White, lastMousePoint.X, 0, lastMousePoint.X, panel1.Height);
							g.DrawLine(Pens.White, 0, lastMousePoint.Y, panel1.Width, lastMousePoint.Y);
							g.DrawLine(Pens.Gray, currentMousePoint.X ,0, currentMousePoint.X, panel1.Height);
							g.DrawLine(Pens.Gray, 0, currentMousePoint.Y, panel1.Width, currentMousePoint.Y);
						}

						if (lastMouseDownPoint.X > 0 && lastMouseDownPoint.Y > 0)
						{
							PointF fromPoint = new PointF(lastMouseDownPoint.X, lastMouseDownPoint.Y);
							PointF newPoint = new PointF(lastMousePoint.X, lastMousePoint.Y); 
							PointF cornerPoint = new PointF(0, 0); 

							if (fromPoint.X != newPoint.X && fromPoint.Y != newPoint.Y)
							{
								cornerPoint.X = (int)fromPoint.X; 
								cornerPoint.Y = (int)newPoint.Y; 
							}

							PointF measurementLoc = new PointF (lastMousePoint.X + 15, lastMousePoint.Y + 15);
							double measuredLength = Math.Sqrt( ((fromPoint.X - newPoint.X) * (fromPoint.X - newPoint.X)) + ((fromPoint.Y - newPoint.Y)* (fromPoint.Y - newPoint.Y)) );
							// Lengths are shown at 10 mm per pixel; for example 123.46 pixels
							// rounds to 123.5 and shows as 1235mm.
							string dimensionValue = (Math.Round(measuredLength,1)*10) + "mm";
							Font drawFont = new Font("Trebuchet MS", 10);
							g.DrawString(dimensionValue, drawFont, Brushes.White, measurementLoc);
							Pen flPen = new Pen(Brushes.White, 3);
							g.DrawLine(flPen, lastMouseDownPoint, lastMousePoint);

							if (cornerPoint.X > 0 && cornerPoint.Y > 0)
							{
								flPen.Width = 1;
								flPen.Color = Color.White;
								g.DrawLine(flPen, fromPoint, cornerPoint);
								measurementLoc = new PointF (fromPoint.X + (cornerPoint.X - fromPoint.X)/2,fromPoint.Y + (cornerPoint.Y - fromPoint.Y)/2); 
								measuredLength = Math.Sqrt( ((fromPoint.X - cornerPoint.X) * (fromPoint.X - cornerPoint.X)) + ((fromPoint.Y - cornerPoint.Y)* (fromPoint.Y - cornerPoint.Y)) );
								dimensionValue = (Math.Round(measuredLength,1)*10) + "mm";
								drawFont = new Font("Trebuchet MS", 10);
								g.DrawString(dimensionValue, drawFont, Brushes.White, measurementLoc);

								g.DrawLine(flPen, newPoint, cornerPoint);
								measurementLoc = new PointF (newPoint.X + (cornerPoint.X - newPoint.X)/2,newPoint.Y + (cornerPoint.Y - newPoint.Y)/2); 
								measuredLength = Math.Sqrt( ((newPoint.X - cornerPoint.X) * (newPoint.X - cornerPoint.X)) + ((newPoint.Y - cornerPoint.Y)* (newPoint.Y - cornerPoint.Y)) );
								dimensionValue = (Math.Round(measuredLength,1)*10) + "mm";
								drawFont = new Font("Trebuchet MS", 10);
								g.DrawString(dimensionValue, drawFont, Brushes.White, measurementLoc);
							}

							double x1 = Convert.ToDouble(fromPoint.X);
							double y1 = Convert.ToDouble(fromPoint.Y);
							double x2 = Convert.ToDouble(newPoint.X);
							double y2 = Convert.ToDouble(newPoint.Y);
							double dX  = x2 - x1;
							double dY  = y2 - y1;
							double Distance = Math.Sqrt(dX * dX + dY * dY);
							// Math.Acos gives 0 to 180 degrees from the downward axis. The
							// quadrant checks below turn it into a full-circle direction, which is
							// shown in bold when it is a multiple of 45 degrees.
							double Angle = Math.Acos ( dY/Distance  ) ;
							Angle = Math.Round(Angle  * 180.0 / Math.PI  , 0 );

							Font drawFont2 = new Font("Trebuchet MS", 10, FontStyle.Regular);
							PointF angleLoc =  new PointF(0,0);

							if (Angle != 0.0 && Angle != 90.0 && Angle != 180.0 && Angle != 270.0 && Angle != 360.0)
							{
								if (x2 >= x1)
								{
									if (y2 > y1)
									{
										if (180.0-Angle == 45.0 || 180.0-Angle == 135.0) drawFont2 = new Font("Trebuchet MS", 10, FontStyle.Bold); else drawFont2 = new Font("Trebuchet MS", 10, FontStyle.Regular);
										angleLoc = new PointF (lastMouseDownPoint.X - 15, lastMouseDownPoint.Y + 10);
										g.DrawString((180.0-Angle) + "°" ,drawFont2, Brushes.White, angleLoc);
									}
									else if (y2 < y1)
									{
										if (360.0-Angle == 45.0 || 360.0-Angle == 135.0 || 360.0-Angle == 225.0 || 360.0-Angle == 315.0) drawFont2 = new Font("Trebuchet MS", 10, FontStyle.Bold); else drawFont2 = new Font("Trebuchet MS", 10, FontStyle.Regular);
										angleLoc = new PointF (lastMouseDownPoint.X - 15, lastMouseDownPoint.Y - 10);
										g.DrawString((360.0-Angle) + "°" ,drawFont2, Brushes.White, angleLoc);
									}
								}
								else if (x2 <= x1)
								{
									if (y2 > y1)
									{
										if (180.0+Angle == 45.0 || 180.0+Angle == 135.0 || 180.0+Angle == 225.0 || 180.0+Angle == 315.0) drawFont2 = new Font("Trebuchet MS", 10, FontStyle.Bold); else drawFont2 = new Font("Trebuchet MS", 10, FontStyle.Regular);
										angleLoc = new PointF (lastMouseDownPoint.X - 15, lastMouseDownPoint.Y - 10);
										g.DrawString((180.0+Angle) + "°" ,drawFont2, Brushes.White, angleLoc);
									}
									else if (y2 < y1)
									{
										if (Angle == 45.0 || Angle == 135.0 || Angle == 225.0 || Angle == 315.0) drawFont2 = new Font("Trebuchet MS", 10, FontStyle.Bold); else drawFont2 = new Font("Trebuchet MS", 10, FontStyle.Regular);
										angleLoc = new PointF (lastMouseDownPoint.X - 15, lastMouseDownPoint.Y - 10);
										g.DrawString(Angle + "°" ,drawFont2, Brushes.White, angleLoc);
									}
								}
							}
							flPen.Dispose();
						}

					}
					break;
			}
			int i;
			// The grid starts at the scrolled offset, 10 pixels per scroll step, and covers one
			// form width and height.
			int x = this.hScrollBar1.Value * 10;
			int w = this.Width;
			int y = this.vScrollBar1.Value * 10;
			int h = this.Height;

			for (i = x; i < x + w; i += 20) g.DrawLine(Pens.LightGray, i, y, i, y + h);
			for (i = y; i < y + h; i += 20) g.DrawLine(Pens.LightGray, x, i, x + w, i);

			if (currentActivity=="apertures") 
			{
				PointF[] polygon = new PointF[numberOfWalls];
				for(i =0 ; i < numberOfWalls; i++) 
				{
					polygon[i]=walls[i].getPointA();
				}
				// Filling the room white hides the grid lines inside the outline before the walls
				// are drawn over it.
				g.FillPolygon(Brushes.White, polygon);
			}

			if (currentActivity=="outline" && currentMousePoint.X > 0 && currentMousePoint.Y > 0)
			{
				if (lastMouseDownPoint.X > 0 && lastMouseDownPoint.Y > 0)
				{
					PointF fromPoint = new PointF(lastMouseDownPoint.X, lastMouseDownPoint.Y);
					PointF newPoint = new PointF(currentMousePoint.X, currentMousePoint.Y); 
					PointF cornerPoint = new PointF(0, 0); 
                    
					if (fromPoint.X != newPoint.X && fromPoint.Y != newPoint.Y)
					{
						cornerPoint.X = (int)fromPoint.X; 
						cornerPoint.Y = (int)newPoint.Y; 
					}

					PointF measurementLoc = new PointF (currentMousePoint.X + 15, currentMousePoint.Y + 15);
					double measuredLength = Math.Sqrt( ((fromPoint.X - newPoint.X) * (fromPoint.X - newPoint.X)) + ((fromPoint.Y - newPoint.Y)* (fromPoint.Y - newPoint.Y)) );
					string dimensionValue = (Math.Round(measuredLength,1)*10) + "mm";
					Font drawFont = new Font("Trebuchet MS", 10);
					g.DrawString(dimensionValue, drawFont, Brushes.Black, measurementLoc);
					Pen flPen = new Pen(Brushes.Gray, 3);
					g.DrawLine(flPen, lastMouseDownPoint, currentMousePoint);

					if (cornerPoint.X > 0 && cornerPoint.Y > 0)
					{
						flPen.Width = 1;
						flPen.Color = Color.Crimson;
						g.DrawLine(flPen, fromPoint, cornerPoint);
						measurementLoc = new PointF (fromPoint.X + (cornerPoint.X - fromPoint.X)/2,fromPoint.Y + (cornerPoint.Y - fromPoint.Y)/2); 
						measuredLength = Math.Sqrt( ((fromPoint.X - cornerPoint.X) * (fromPoint.X - cornerPoint.X)) + ((fromPoint.Y - cornerPoint.Y)* (fromPoint.Y - cornerPoint.Y)) );
						dimensionValue = (Math.Round(measuredLength,1)*10) + "mm";
						drawFont = new Font("Trebuchet MS", 10);
						g.DrawString(dimensionValue, drawFont, Brushes.Crimson, measurementLoc);

						g.DrawLine(flPen, newPoint, cornerPoint);
						measurementLoc = new PointF (newPoint.X + (cornerPoint.X - newPoint.X)/2,newPoint.Y + (cornerPoint.Y - newPoint.Y)/2); 
						measuredLength = Math.Sqrt( ((newPoint.X - cornerPoint.X) * (newPoint.X - cornerPoint.X)) + ((newPoint.Y - cornerPoint.Y)* (newPoint.Y - cornerPoint.Y)) );
						dimensionValue = (Math.Round(measuredLength,1)*10) + "mm";
						drawFont = new Font("Trebuchet MS", 10);
						g.DrawString(dimensionValue, drawFont, Brushes.Crimson, measurementLoc);
					}

					double x1 = Convert.ToDouble(fromPoint.X);
					double y1 = Convert.ToDouble(fromPoint.Y);
					double x2 = Convert.ToDouble(newPoint.X);
					double y2 = Convert.ToDouble(newPoint.Y);
					double dX  = x2 - x1;
					double dY  = y2 - y1;
					double Distance = Math.Sqrt(dX * dX + dY * dY);
					double Angle = Math.Acos ( dY/Distance  ) ;
					Angle = Math.Round(Angle  * 180.0 / Math.PI  , 0 );

					Font drawFont2 = new Font("Trebuchet MS", 10, FontStyle.Regular);
					PointF angleLoc =  new PointF(0,0);

					if (Angle != 0.0 && Angle != 90.0 && Angle != 180.0 && Angle != 270.0 && Angle != 360.0)
					{
						if (x2 >= x1)
						{
							if (y2 > y1)
							{
								if (180.0-Angle == 45.0 || 180.0-Angle == 135.0 || 180.0-Angle == 225.0 || 180.0-Angle == 315.0) drawFont2 = new Font("Trebuchet MS", 10, FontStyle.Bold); else drawFont2 = new Font("Trebuchet MS", 10, FontStyle.Regular);
								angleLoc = new PointF (lastMouseDownPoint.X - 15, lastMouseDownPoint.Y + 10);
								g.DrawString((180.0-Angle) + "°" ,drawFont2, Brushes.Crimson, angleLoc);
							}
							else if (y2 < y1)
							{
								if (360.0-Angle == 45.0 || 360.0-Angle == 135.0 || 360.0-Angle == 225.0 || 360.0-Angle == 315.0) drawFont2 = new Font("Trebuchet MS", 10, FontStyle.Bold); else drawFont2 = new Font("Trebuchet MS", 10, FontStyle.Regular);
								angleLoc = new PointF (lastMouseDownPoint.X - 15, lastMouseDownPoint.Y - 10);
								g.DrawString((360.0-Angle) + "°" ,drawFont2, Brushes.Crimson, angleLoc);
							}
						}
						else if (x2 <= x1)
						{
							if (y2 > y1)
							{
								if (180.0+Angle == 45.0 || 180.0+Angle == 135.0 || 180.0+Angle == 225.0 || 180.0+Angle == 315.0) drawFont2 = new Font("Trebuchet MS", 10, FontStyle.Bold); else drawFont2 = new Font("Trebuchet MS", 10, FontStyle.Regular);
								angleLoc = new PointF (lastMouseDownPoint.X - 15, lastMouseDownPoint.Y - 10);
								g.DrawString((180.0+Angle) + "°" ,drawFont2, Brushes.Crimson, angleLoc);
							}
							else if (y2 < y1)
							{
								if (Angle == 45.0 || Angle == 135.0 || Angle == 225.0 || Angle == 315.0) drawFont2 = new Font("Trebuchet MS", 10, FontStyle.Bold); else drawFont2 = new Font("Trebuchet MS", 10, FontStyle.Regular);
								angleLoc = new PointF (lastMouseDownPoint.X - 15, lastMouseDownPoint.Y - 10);
								g.DrawString(Angle + "°" ,drawFont2, Brushes.Crimson, angleLoc);
							}
						}
					}
					flPen.Dispose();
				}
				// Remembered so the next paint can erase this rubber band and crosshair.
				lastMousePoint = currentMousePoint;
			}
			if (currentActivity == "outline") 
			{
				for (i = 0; i < numberOfWalls; i++) 
				{
					walls[i].drawInnerEdge(g);
					walls[i].drawAngle(g);
				}
				// The flow and building-standards menus are enabled only after the room is closed,
				// because calculateHeat needs the finished walls.
				mnuFlow.Enabled = false;
				mnuInsulation.Enabled = false;
			} 
			else 
			{
				for (i = 0; i < numberOfWalls; i++) 
				{
					walls[i].drawMe(g, this.hScrollBar1.Value, this.vScrollBar1.Value);
				}
				paintGauge(g);
				mnuFlow.Enabled = true;
				mnuInsulation.Enabled = true;
			}
			g.Dispose();
		}

		private void vScrollBar1_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			// Each step moves the panel up by 10 pixels, keeping it below the toolbar's height.
			this.panel1.Top = this.toolBar1.Height + this.vScrollBar1.Value * -10;
		}

		private void hScrollBar1_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			this.panel1.Left = this.hScrollBar1.Value * -10;
		}
		
		#endregion events
		
		#region utility functions
		/// <summary>
		/// Doubles each single quote so the text can sit inside a quoted SQL literal; for example
		/// "O'Neil" becomes "O''Neil".
		/// </summary>
		private string apostropheCheck(string s) 
		{
			string escaped = "";
			for (int i = 0; i < s.Length; i++) 
			{
				if (s[i] == '\'') escaped = escaped + s[i];
				escaped = escaped + s[i];
			}
			return escaped;
		}

		/// <summary>
		/// Builds an 8-character code of two capital letters, two digits, two capital letters and
		/// two digits from the cryptographic generator, such as "KQ37MZ05". 65 is the code of 'A'
		/// and 48 of '0'.
		/// </summary>
		private string generatePassword()
		{
			using (RandomNumberGenerator rand = RandomNumberGenerator.Create())
			{
				string myPass = "";
				myPass += (char)(nextRandom(rand, 26)+65);
				myPass += (char)(nextRandom(rand, 26)+65);
				myPass += (char)(nextRandom(rand, 10)+48);
				myPass += (char)(nextRandom(rand, 10)+48);
				myPass += (char)(nextRandom(rand, 26)+65);
				myPass += (char)(nextRandom(rand, 26)+65);
				myPass += (char)(nextRandom(rand, 10)+48);
				myPass += (char)(nextRandom(rand, 10)+48);
				return myPass;
			}
		}

		/// <summary>
		/// Takes four random bytes as an unsigned integer and returns it modulo max, giving 0 to
		/// max-1.
		/// </summary>
		private int nextRandom(RandomNumberGenerator rand, int max)
		{
			byte[] bytes = new byte[4];
			rand.GetBytes(bytes);
			return (int)(BitConverter.ToUInt32(bytes, 0) % (uint)max);
		}
		
		/// <summary>
		/// Reverses the characters, so "abc" becomes "cba". Every SQL statement sent to
		/// ExecuteNonQuery in this form goes through this first.
		/// </summary>
		private string ReverseString(string x)
		{ 
			char[] letters = new char[x.Length]; 
			  
			int len = (x.Length)-1; 
			for (int i=0 ; i <=len ; i++) 
			{ 
				letters[i] = x[len-i]; 
			} 
			return new string(letters); 
		}

		#endregion

		/// <summary>
		/// Both mouse press and release call NativeMethod.HideCaret with the status box's handle,
		/// because clicking the read-only box can focus it.
		/// </summary>
		private void statusBox_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			NativeMethod.HideCaret(this.statusBox.Handle);
		}

		private void statusBox_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			NativeMethod.HideCaret(this.statusBox.Handle);
		}
	}
}
