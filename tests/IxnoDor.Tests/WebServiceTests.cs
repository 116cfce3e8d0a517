using System;
using System.Collections.Generic;
using System.Data;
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
	const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
	const string Email = "test@example.com", Password = "ixnodor-test";
	static readonly Ixnodor ws = new Ixnodor { Url = "http://www.radiantboards.example/ixnodorws/ixnodor.asmx" };

	// Answers the modal forms that open while it runs: message boxes are noted as "caption|text"
	// and cancelled, any other form goes to answer.
	static Timer Respond(List<string> boxes, Action<Form> answer = null)
	{
		var seen = new HashSet<Form>();
		var t = new Timer { Interval = 50 };
		t.Tick += (s, e) =>
		{
			foreach (Form f in Application.OpenForms)
			{
				if (!f.Modal || !f.Visible || !seen.Add(f)) continue;
				if (f.GetType().Name == "MessageBoxForm")
				{
					boxes.Add(f.Text + "|" + f.GetType().GetField("msgbox_text", Any).GetValue(f));
					f.DialogResult = DialogResult.Cancel;
				}
				else answer?.Invoke(f);
				break;
			}
		};
		t.Start();
		return t;
	}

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
		Set(main, "currentSession", "signed-in");
	}

	// The login dialog answered with email and password; the remembered email is put back after.
	static bool Login(frmMain main, string email, string password, List<string> boxes)
	{
		RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\IxnoDor");
		object before = key.GetValue("email");
		try
		{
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
			if (before != null) key.SetValue("email", before); else key.DeleteValue("email", false);
		}
	}

	[Fact]
	public void StartPassesTheVersionCheckAndWarnsWhenTheServiceIsDown()
	{
		var boxes = new List<string>();
		using (var main = new frmMain())
		using (Respond(boxes))
		{
			Call(main, "frmMain_Load", main, EventArgs.Empty);
			Assert.Empty(boxes);

			IWebProxy proxy = WebRequest.DefaultWebProxy;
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
			Assert.Null(Get(main, "currentSession"));
			Assert.Equal(new[] {
				"Registration not found|Registration not found for this username and password.\nTo register now, click 'Ok'.\nTo go back, click 'Cancel'.",
				"Invalid password|Password must not be blank" }, boxes);
		}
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
			int id = (int)Get(main, "templateId");
			Assert.True(id > 0);

			string reloadedName = null;
			decimal reloadedWalls = 0, reloadedOutside = 0;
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
			Assert.Equal(id, (int)Get(main, "templateId"));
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
			var click = new ToolBarButtonClickEventArgs((ToolBarButton)Get(main, "tbarViewBasket"));
			using (Respond(boxes))
				Call(main, "toolBar1_ButtonClick", main, click);
			Assert.Equal(new[] { "View Basket|You don't have any basket on the system." }, boxes);

			int first = ws.GenerateOrder(custId, email), second = ws.GenerateOrder(custId, email);
			var offered = new List<object>();
			using (Respond(boxes, f =>
			{
				offered.AddRange(((frmChooseBasket)f).cboBasket.Items.Cast<object>());
				f.DialogResult = DialogResult.Cancel;
			}))
				Call(main, "toolBar1_ButtonClick", main, click);
			Assert.Equal(new object[] { first.ToString(), second.ToString() }, offered);
			Assert.Single(boxes);
		}
	}
}
