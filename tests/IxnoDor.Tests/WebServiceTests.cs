/*
 * These tests run frmMain's web-service jobs by calling its non-public handlers and fields through
 * reflection, while a UI-thread timer answers the modal dialogs those handlers open. Start must
 * run first so that Load sets the service address. SignIn or Login then provides the credentials.
 * SaveRoom writes a room file for loadFile and for Add to Basket. The tests check results through
 * what the form shows and the message boxes it raises. They also query the service directly
 * through ws, where Codes and Rows read back the components of a stored kit with SQL conditions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using IxnoDor;
using IxnoDor.localhost;
using Microsoft.Win32;
using Xunit;

// The program's jobs that talk to the web service. They need the stand-in (stubs/ixnodorws) on
// 127.0.0.1:5080 and http_proxy=http://127.0.0.1:5080 in the environment.
public class WebServiceTests
{
	/// <summary>
	/// Public and non-public instance members together, so Call, Get and Set reach private handlers
	/// and fields alike.
	/// </summary>
	const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
	const string Email = "test@example.com", Password = "ixnodor-test";
	/// <summary>
	/// A direct client for creating customers and orders, and for reading back what the program
	/// stored, outside the form.
	/// </summary>
	static readonly Ixnodor ws = new Ixnodor { Url = "http://www.radiantboards.example/ixnodorws/ixnodor.asmx" };

	// Answers the modal forms that open while it runs: message boxes are noted as "caption|text"
	// and cancelled, any other form goes to answer.
	static Timer Respond(List<string> boxes, Action<Form> answer = null)
	{
		// Each form is handled only once. A dialog still open on the next tick would otherwise be
		// noted or answered twice.
		var seen = new HashSet<Form>();
		var t = new Timer { Interval = 50 };
		t.Tick += (s, e) =>
		{
			foreach (Form f in Application.OpenForms)
			{
				// Non-modal forms such as the main form, and forms not yet visible, are passed
				// over.
				if (!f.Modal || !f.Visible || !seen.Add(f)) continue;
				// Mono's message box is recognised by type name, and its text is read from a
				// non-public field because neither is public.
				if (f.GetType().Name == "MessageBoxForm")
				{
					boxes.Add(f.Text + "|" + f.GetType().GetField("msgbox_text", Any).GetValue(f));
					// Setting DialogResult on a modal form ends its ShowDialog.
					f.DialogResult = DialogResult.Cancel;
				}
				else answer?.Invoke(f);
				// Only one form is handled per tick; a second open dialog is met on a later tick.
				break;
			}
		};
		// A Windows Forms timer ticks through the message loop, so the answers come while a modal
		// dialog is pumping messages; callers dispose it in a using block.
		t.Start();
		return t;
	}

	/// <summary>
	/// Invoke wraps anything the handler throws in a TargetInvocationException.
	/// </summary>
	static object Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, Any).Invoke(o, args);
	static object Get(object o, string name) => o.GetType().GetField(name, Any).GetValue(o);
	static void Set(object o, string name, object v) => o.GetType().GetField(name, Any).SetValue(o, v);

	// The main form as the program starts it: its Load sets the service address.
	static frmMain Start()
	{
		var main = new frmMain();
		Call(main, "frmMain_Load", main, EventArgs.Empty);
		return main;
	}

	// Signed in as the program leaves it after a login; passwordOK then asks for a fresh session.
	static void SignIn(frmMain main, string email, string password)
	{
		Set(main, "currentEmail", email);
		Set(main, "currentPassword", password);
		// Any non-null session marks the form as signed in.
		Set(main, "currentSession", "signed-in");
	}

	// The login dialog answered with email and password; the remembered email is put back after.
	static bool Login(frmMain main, string email, string password, List<string> boxes)
	{
		// CreateSubKey opens the key, or creates it when absent.
		RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\IxnoDor");
		object before = key.GetValue("email");
		try
		{
			// The using covers only the passwordOK call. Message boxes are cancelled, so in the
			// refusal cases the offers to register or to open the website are declined.
			using (Respond(boxes, f =>
			{
				var u = (frmUsername)f;
				u.txtUsername.Text = email;
				u.txtPassword.Text = password;
				u.DialogResult = DialogResult.OK;
			}))
				return (bool)Call(main, "passwordOK");
		}
		finally
		{
			// DeleteValue with false does not throw when no email was stored before.
			if (before != null) key.SetValue("email", before); else key.DeleteValue("email", false);
		}
	}

	// A room drawn clockwise, 4 m x 3 m unless told, at 70 °C flow: a feed point with TRV on the first
	// wall, a door with a threshold kit on the third unless told; saved as the program writes it.
	const string Feed = "<Aperture><apertureType>forwardFeed</apertureType><apertureOffset>940</apertureOffset><apertureWidth>120</apertureWidth><apertureHeight>0</apertureHeight></Aperture>";
	const string Door = "<Aperture><apertureType>door</apertureType><apertureOffset>1630</apertureOffset><apertureWidth>800</apertureWidth><apertureHeight>2000</apertureHeight>"
		+ "<doorKit>True</doorKit><is15mm>True</is15mm><architraveKit>False</architraveKit></Aperture>";

	static string SaveRoom(int length = 4000, string first = Feed, string third = Door)
	{
		string wall = "<Wall><x1>{0}</x1><y1>{1}</y1><x2>{2}</x2><y2>{3}</y2><measuredLength>{4}</measuredLength><measuredHeight>2400</measuredHeight>"
			+ "<wallType>externalWall</wallType><Apertures>{5}</Apertures></Wall>";
		// Coordinates are a tenth of a millimetre length and start at x 142. For example, 4000 mm
		// gives right = 142 + 400 = 542. The 3000 mm side walls run from y 81 to 381.
		int right = 142 + length / 10;
		// GetTempFileName creates the file; the caller deletes it afterwards.
		string path = System.IO.Path.GetTempFileName();
		// Four walls are written in order: the top runs left to right, then the right side down,
		// the bottom back, and the left side up. The first and third get the given apertures.
		System.IO.File.WriteAllText(path, "<Room><roomType>Lounge/Living</roomType><profile>LT</profile><temperature>70</temperature><insulation>1</insulation>"
			+ "<floorLevel>0</floorLevel><GroundOption>0</GroundOption><opt_Temperature>0</opt_Temperature><outside_Temperature>-3</outside_Temperature>"
			+ string.Format(wall, 142, 81, right, 81, length, first) + string.Format(wall, right, 81, right, 381, 3000, "")
			+ string.Format(wall, right, 381, 142, 381, length, third) + string.Format(wall, 142, 381, 142, 81, 3000, "") + "</Room>");
		return path;
	}

	[Fact]
	public void StartPassesTheVersionCheckAndWarnsWhenTheServiceIsDown()
	{
		var boxes = new List<string>();
		using (var main = new frmMain())
		using (Respond(boxes))
		{
			// With the service reachable, Load raises no message box.
			Call(main, "frmMain_Load", main, EventArgs.Empty);
			Assert.Empty(boxes);

			IWebProxy proxy = WebRequest.DefaultWebProxy;
			// A proxy on local port 9 makes the service unreachable. The finally block restores
			// the proxy so later tests connect again.
			WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:9");
			try { Call(main, "frmMain_Load", main, EventArgs.Empty); }
			finally { WebRequest.DefaultWebProxy = proxy; }
			Assert.Equal(new[] { "Ixnodor|You need an Internet Connection to get a quotation for any of your Ixnodor designs." }, boxes);
		}
	}

	[Fact]
	public void LoginWithTheTestAccountGetsASession()
	{
		var boxes = new List<string>();
		using (var main = Start())
		{
			Assert.True(Login(main, Email, Password, boxes));
			// A real session is 32 lowercase hex characters, unlike the placeholder that SignIn
			// sets.
			Assert.Matches("^[0-9a-f]{32}$", (string)Get(main, "currentSession"));
			Assert.Empty(boxes);
		}
	}

	[Fact]
	public void LoginWithAWrongOrBlankPasswordIsRefused()
	{
		var boxes = new List<string>();
		using (var main = Start())
		{
			Assert.False(Login(main, Email, "wrong", boxes));
			Assert.False(Login(main, Email, "", boxes));
			// Neither refused login leaves a session behind.
			Assert.Null(Get(main, "currentSession"));
			Assert.Equal(new[] {
				"Registration not found|Registration not found for this username and password.\nTo register now, click 'Ok'.\nTo go back, click 'Cancel'.",
				"Invalid password|Password must not be blank" }, boxes);
		}
	}

	[Fact]
	public void DutchLoginRegistersAnUnknownEmailAndRefusesAWrongPassword()
	{
		// A fresh email for each run ensures the unknown-email path is taken.
		string email = "nieuw." + Guid.NewGuid().ToString("N").Substring(0, 8) + "@example.nl";
		var boxes = new List<string>();
		CultureInfo was = System.Threading.Thread.CurrentThread.CurrentCulture;
		// Under nl-NL an unknown email is registered rather than refused. The culture is restored
		// in finally.
		System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("nl-NL");
		try
		{
			using (var main = Start())
			{
				Assert.True(Login(main, email, "geheim", boxes));
				Assert.NotNull(Get(main, "currentSession"));
				// A positive customer id shows that the registration reached the service.
				Assert.True(ws.checkCustomerID(email, "geheim") > 0);
			}
			// A second form starts without the first form's session, so the wrong password is
			// really checked.
			using (var main = Start())
			{
				Assert.False(Login(main, email, "fout", boxes));
				Assert.Equal(new[] { "Invalid Password|Invalid Password.\nTo Retreive your Password, Click OK to go to Ixnodor Website to Retreive your password" }, boxes);
			}
		}
		finally { System.Threading.Thread.CurrentThread.CurrentCulture = was; }
	}

	[Fact]
	public void CustomSettingsTemplateIsSavedThenReloadedAndUpdated()
	{
		string name = "Loft " + Guid.NewGuid().ToString("N").Substring(0, 8);
		var boxes = new List<string>();
		using (var main = Start())
		{
			Call(main, "setVariables");
			SignIn(main, Email, Password);
			using (Respond(boxes, f =>
			{
				var v = (frmSetValues)f;
				v.cboTemplateName.SelectedIndex = 0;
				v.txtName.Text = name;
				v.nudWalls.Value = 0.45m;
				v.nudOutsideTemp.Value = -5;
				v.DialogResult = DialogResult.OK;
			}))
				Call(main, "mnuCustom_Click", main, EventArgs.Empty);
			// Saving the template records its id on the form.
			int id = (int)Get(main, "templateId");
			Assert.True(id > 0);

			string reloadedName = null;
			decimal reloadedWalls = 0, reloadedOutside = 0;
			// The second click reopens the dialog with the saved template. The responder records
			// its values, then changes the wall value to 0.3 to save again.
			using (Respond(boxes, f =>
			{
				var v = (frmSetValues)f;
				reloadedName = v.txtName.Text;
				reloadedWalls = v.nudWalls.Value;
				reloadedOutside = v.nudOutsideTemp.Value;
				v.nudWalls.Value = 0.3m;
				v.DialogResult = DialogResult.OK;
			}))
				Call(main, "mnuCustom_Click", main, EventArgs.Empty);

			Assert.Equal(name, reloadedName);
			Assert.Equal(0.45m, reloadedWalls);
			Assert.Equal(-5m, reloadedOutside);
			// The id is unchanged, so the second save updated the template instead of adding one.
			Assert.Equal(id, (int)Get(main, "templateId"));
			// checkCustomerID supplies the customer id under which the template is looked up.
			DataRow saved = ws.getTemplateValues(name, ws.checkCustomerID(Email, Password)).Tables[0].Rows[0];
			Assert.Equal(0.3, (double)saved["ExternalWalls"]);
			Assert.Empty(boxes);
		}
	}

	[Fact]
	public void ChooseFinishShowsThePricesOfTheProfileAndItsSkirting()
	{
		using (var f = new frmChooseFinish(ws.getCurrency("UK"), ws.getPriceList("LT"), "Urban LT"))
		{
			Assert.Equal(new object[] { "Cricket White £62.50 /m", "Natural Oak £74.00 /m" }, new object[] { f.cboFinish.Items[0], f.cboFinish.Items[1] });

			f.cboFinish.SelectedIndex = 0;
			Assert.Equal("£7.90 /m", ((Label)Get(f, "lblCutToLengthMDF")).Text);
			Assert.Equal("£18.40 /m", ((Label)Get(f, "lblCutToLengthPrice")).Text);
			// Each length price is the metre price times the length: 3 × 16.50 = 49.50 and 6 ×
			// 15.80 = 94.80.
			Assert.Equal("   £49.50 -- (£16.50 /m)", ((Label)Get(f, "lblThreeMetre")).Text);
			Assert.Equal("   £94.80 -- (£15.80 /m)", ((Label)Get(f, "lblSixMetre")).Text);

			// no MDF for this finish: the cut-to-length price comes first
			f.cboFinish.SelectedIndex = 1;
			Assert.Equal("", ((Label)Get(f, "lblCutToLengthMDF")).Text);
			Assert.Equal("£24.90 /m", ((Label)Get(f, "lblCutToLengthPrice")).Text);
		}
	}

	[Fact]
	public void ViewBasketFindsTheOpenOrdersOfTheSignedInCustomer()
	{
		string email = "basket." + Guid.NewGuid().ToString("N").Substring(0, 8) + "@example.com";
		int custId = ws.AddCustomer(email, "pw");
		var boxes = new List<string>();
		using (var main = Start())
		{
			SignIn(main, email, "pw");
			// The handler receives the same event arguments a click on the View Basket button
			// would give it.
			var click = new ToolBarButtonClickEventArgs((ToolBarButton)Get(main, "tbarViewBasket"));
			using (Respond(boxes))
				Call(main, "toolBar1_ButtonClick", main, click);
			Assert.Equal(new[] { "View Basket|You don't have any basket on the system." }, boxes);

			// Two orders are created so the chooser has more than one basket to offer.
			int first = ws.GenerateOrder(custId, email), second = ws.GenerateOrder(custId, email);
			var offered = new List<object>();
			using (Respond(boxes, f =>
			{
				offered.AddRange(((frmChooseBasket)f).cboBasket.Items.Cast<object>());
				f.DialogResult = DialogResult.Cancel;
			}))
				Call(main, "toolBar1_ButtonClick", main, click);
			// The order ids are offered as strings, in the order they were created.
			Assert.Equal(new object[] { first.ToString(), second.ToString() }, offered);
			// Only the earlier message remains; the second run raised none.
			Assert.Single(boxes);
		}
	}

	[Fact]
	public void HeatEstimateTakesTheWattsPerMetreOfTheFlowTemperature()
	{
		string room = SaveRoom();
		using (var main = Start())
		{
			main.loadFile(room);
			Assert.Contains("generated for profile LT: 1962W.", ((RichTextBox)Get(main, "statusBox")).Text);

			// 65 °C lies between the service's 115 W/m at 60 °C and 150 W/m at 70 °C
			Set(main, "flowTemperature", 65);
			// The heat is recalculated after the flow temperature changes; the lower total shows
			// the estimate follows it.
			main.calculateHeat();
			Assert.Contains("generated for profile LT: 1727W.", ((RichTextBox)Get(main, "statusBox")).Text);

			// no connection, as the start allows for design work: the estimate still shows, a basket's pressure drop too
			Set(main, "nCurrentBasket", 5001);
			Set(main, "nCurrentKitId", 1);
			((RichTextBox)Get(main, "statusBox")).Clear();
			IWebProxy proxy = WebRequest.DefaultWebProxy;
			WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:9");
			try { main.calculateHeat(); }
			finally { WebRequest.DefaultWebProxy = proxy; }
			Assert.Contains("Min estimated heat required for Lounge/Living", ((RichTextBox)Get(main, "statusBox")).Text);
		}
		System.IO.File.Delete(room);
	}

	// The saved room sent with Add to Basket by a new customer, the first finish chosen; the kit id.
	static int AddToBasket(string room, List<string> boxes, Action<frmMain> sent = null)
	{
		// A new customer for each call keeps kits from different tests apart.
		string email = "room." + Guid.NewGuid().ToString("N").Substring(0, 8) + "@example.com";
		ws.AddCustomer(email, "pw");
		using (var main = Start())
		{
			main.loadFile(room);
			// Set as when a file is opened; the stored design is checked later as room XML.
			Set(main, "currentFilename", room);
			SignIn(main, email, "pw");
			using (Respond(boxes, f =>
			{
				var finish = (frmChooseFinish)f;
				finish.cboFinish.SelectedIndex = 0;
				finish.DialogResult = DialogResult.OK;
			}))
				Call(main, "toolBar1_ButtonClick", main, new ToolBarButtonClickEventArgs((ToolBarButton)Get(main, "tbarBasket")));
			// Runs before the form is disposed, so its status box can still be read.
			sent?.Invoke(main);
			System.IO.File.Delete(room);
			return (int)Get(main, "nCurrentKitId");
		}
	}

	/// <summary>
	/// The IN subquery yields each product once, however many components use it, so the codes are
	/// distinct and sorted. The default condition "1" matches every component.
	/// </summary>
	static IEnumerable<string> Codes(int kit, string where = "1") => ws.vwMaterials("ProductID IN (SELECT ProductID FROM tblComponents WHERE KitID = "
		+ kit + " AND " + where + ")").Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["ProductCode"]).OrderBy(c => c);

	[Fact]
	public void AddToBasketSendsTheComponentsImageAndDesignThenShowsThePressureDrop()
	{
		var boxes = new List<string>();
		int kit = AddToBasket(SaveRoom(), boxes, main =>
			Assert.Matches(@"Est\. Pressure Drop for this design: \d+ Pascals", ((RichTextBox)Get(main, "statusBox")).Text));

		Assert.Equal(new[] { "Add to Basket|Added to Basket successfully" }, boxes);
		Assert.Equal(new[] { "DHSICULTCW", "MULTCW", "STHK15", "TRVK", "VFK" }, Codes(kit));
		// FFD8 is the JPEG start-of-image marker, so this checks that an image and the room design
		// were stored with the kit.
		Assert.Equal(1, ws.vwMaterials("ProductCode = 'VFK' AND EXISTS (SELECT 1 FROM tblKits WHERE KitID = " + kit
			+ " AND hex(substr(Jpeg, 1, 2)) = 'FFD8' AND Tsd LIKE '%<Room>%')").Tables[0].Rows.Count);
	}

	// The product codes of the kit's components that meet a condition, row by row as they were sent.
	static List<string> Rows(int kit, string where)
	{
		var codes = new List<string>();
		// One query per row takes the component at OFFSET codes.Count in ComponentID order,
		// stopping when a query returns nothing. Unlike Codes, this keeps the sending order and
		// duplicates.
		for (DataTable t; (t = ws.vwMaterials("ProductID = (SELECT ProductID FROM tblComponents WHERE KitID = " + kit + " AND " + where
			+ " ORDER BY ComponentID LIMIT 1 OFFSET " + codes.Count + ")").Tables[0]).Rows.Count > 0; )
			codes.Add((string)t.Rows[0]["ProductCode"]);
		return codes;
	}

	[Fact]
	public void AddToBasketCutsALongRunIntoJoinedLengthsAndTakesTheDoorKitBesideAFeed()
	{
		// 7 m walls: the third, with no opening, takes two lengths and a joint; on the first the door
		// with its threshold kit starts where the feed point ends
		var boxes = new List<string>();
		// The door offset becomes 1060 = 940 + 120, the end of the feed point.
		int kit = AddToBasket(SaveRoom(7000, Feed + Door.Replace(">1630<", ">1060<"), ""), boxes);

		Assert.Equal(new[] { "Add to Basket|Added to Basket successfully" }, boxes);
		// A zero UnrecognisedScenario shows the kit was built from a recognised case.
		Assert.Equal(1, ws.vwMaterials("ProductCode = 'VFK' AND EXISTS (SELECT 1 FROM tblKits WHERE KitID = " + kit + " AND UnrecognisedScenario = 0)").Tables[0].Rows.Count);
		string run = "Location = (SELECT Location FROM tblComponents WHERE KitID = " + kit + " AND Notes LIKE '%Wall length 7000mm%')";
		Assert.Equal(new[] { "DHSICULTCW", "MULTCW", "JNKULTCW", "MULTCW" }, Rows(kit, run));
		// Two of the run's lengths have quantity 3.45.
		Assert.Equal(new[] { "MULTCW", "MULTCW" }, Rows(kit, run + " AND Quantity = 3.45"));
		Assert.Equal(new[] { "TRVK", "VFK", "STHK15" }, Rows(kit, "Location = (SELECT Location FROM tblComponents WHERE KitID = " + kit + " AND ProductID = 1301)"));
	}
}
