/*
 * Drives frmMain's modal dialogs from tests. A WinForms timer is started before the private
 * frmMain method that opens a dialog. Once the dialog is open, the timer finds it, reads the
 * controls it opened with, sets new values and closes it with a DialogResult. The test then reads
 * frmMain's private fields by reflection. Other tests build a dialog straight from its constructor
 * arguments and check what it shows.
 */
using System;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using IxnoDor;
using Microsoft.Win32;
using Xunit;

public class DialogTests
{
	/// <summary>
	/// Reaches public and private instance members alike, which Call and Get need for frmMain's
	/// private methods and fields.
	/// </summary>
	const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

	// Answers the next modal dialog of type T from inside its own message loop.
	static void Answer<T>(Action<T> act) where T : Form
	{
		// A Forms timer ticks on the UI thread, so its handler runs inside the modal loop that
		// ShowDialog pumps; it stops and disposes itself at the first match, so each call answers
		// one dialog only.
		var t = new System.Windows.Forms.Timer { Interval = 50 };
		t.Tick += (s, e) =>
		{
			foreach (Form f in Application.OpenForms)
				if (f is T) { t.Stop(); t.Dispose(); act((T)f); return; }
		};
		t.Start();
	}

	/// <summary>
	/// Invoke gets null as its argument list, so only parameterless methods can be called this way.
	/// </summary>
	static object Call(frmMain main, string name) => typeof(frmMain).GetMethod(name, Any).Invoke(main, null);
	static object Get(frmMain main, string name) => typeof(frmMain).GetField(name, Any).GetValue(main);

	[Fact]
	public void BuildingStandardsButtonTakesTheChosenStandardAndTemperature()
	{
		using (var main = new frmMain())
		{
			// setVariables sets the starting choices the dialog opens with, which the assertions
			// below expect: Well, the outside-temperature option and -3.
			Call(main, "setVariables");
			bool openedWell = false, openedOutside = false; decimal shown = 0;
			Answer<frmInsulation>(f =>
			{
				openedWell = f.rdbWell.Checked; openedOutside = f.rdbOutside.Checked; shown = f.nudOutside.Value;
				f.rdbPoor.Checked = true;
				f.rdbExposed.Checked = true;
				f.nudExposed.Value = -6;
				f.DialogResult = DialogResult.OK;
			});
			// The dialog opens inside this call, and Answer's timer, already running, closes it
			// from within its modal loop.
			Call(main, "setInsulationLevel");

			Assert.True(openedWell && openedOutside);
			Assert.Equal(-3m, shown);
			// Poor plus the exposed option comes back as level 3 and temperature option 2, with
			// the typed -6 as the outside temperature; the constructor test below passes the same
			// kind of triple back in.
			Assert.Equal(3, Get(main, "currentInsulationLevel"));
			Assert.Equal(2, Get(main, "optTemperature"));
			Assert.Equal(-6.0, Get(main, "outsideTemperature"));
		}
	}

	[Fact]
	public void InsulationOpensWithThePassedChoices()
	{
		using (var f = new frmInsulation(3, 2, -5))
		{
			Assert.True(f.rdbPoor.Checked);
			Assert.True(f.rdbExposed.Checked);
			Assert.False(f.rdbOutside.Checked || f.rdbInner.Checked);
			Assert.Equal(-5m, f.nudExposed.Value);
		}
	}

	[Fact]
	public void InsulationCustomChecksCustomInsteadOfAStandard()
	{
		using (var f = new frmInsulation(1, 3, -7))
		{
			Assert.True(f.rdbCustom.Checked);
			Assert.False(f.rdbWell.Checked);
			// a later switch back to a standard still reads a temperature option
			Assert.True(f.rdbOutside.Checked);
			Assert.Equal(-7m, f.nudOutside.Value);
		}
	}

	[Theory]
	[InlineData("en-GB", false)]
	[InlineData("nl-NL", true)]
	public void LoginDialogOffersTheRememberedEmailAndViewOnlyUnderDutch(string cultureName, bool viewExpected)
	{
		CultureInfo was = Thread.CurrentThread.CurrentCulture;
		Thread.CurrentThread.CurrentCulture = new CultureInfo(cultureName);
		// The remembered email is planted under HKCU\Software\IxnoDor; finally restores the
		// earlier value, or deletes the value when there was none.
		RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\IxnoDor");
		object before = key.GetValue("email");
		key.SetValue("email", "someone@example.co.uk");
		try
		{
			using (var main = new frmMain())
			{
				// viewShown starts opposite to the expected value and email starts null, so the
				// assertions fail if the login dialog never opened.
				string email = null; bool viewShown = !viewExpected, passwordShown = false, passwordMasked = false;
				Answer<frmUsername>(f =>
				{
					email = f.txtUsername.Text;
					passwordShown = f.txtPassword.Visible;
					viewShown = f.rdbView.Visible;
					passwordMasked = f.txtPassword.PasswordChar != '\0';
					f.DialogResult = DialogResult.Cancel;
				});
				// Cancelling the login dialog makes passwordOK return false.
				Assert.False((bool)Call(main, "passwordOK"));
				Assert.Equal("someone@example.co.uk", email);
				Assert.True(passwordShown && passwordMasked);
				Assert.Equal(viewExpected, viewShown);
			}
		}
		finally
		{
			Thread.CurrentThread.CurrentCulture = was;
			if (before != null) key.SetValue("email", before); else key.DeleteValue("email");
		}
	}

	[Fact]
	public void FlowTemperatureTakesATwoDigitValueTypedDigitByDigit()
	{
		using (var main = new frmMain())
		{
			string afterFirstDigit = null, afterDecimal = null, leftAtOneDigit = null;
			Answer<frmFlow>(f =>
			{
				// Text with a decimal point is replaced by 0, as afterDecimal checks.
				f.txtTemperature.Text = "50.5";
				afterDecimal = f.txtTemperature.Text;
				f.txtTemperature.Focus();
				f.txtTemperature.Text = "4";
				afterFirstDigit = f.txtTemperature.Text;
				f.Controls["btnOk"].Focus();   // a lone digit is below the range when the box is left
				leftAtOneDigit = f.txtTemperature.Text;
				// Typed again one digit at a time: 4 is kept while typing and 45 is accepted, and
				// OK hands 45 to frmMain's flowTemperature.
				f.txtTemperature.Text = "4";
				f.txtTemperature.Text = "45";
				f.DialogResult = DialogResult.OK;
			});
			Call(main, "setFlowTemperature");

			Assert.Equal("0", afterDecimal);
			Assert.Equal("4", afterFirstDigit);
			Assert.Equal("35", leftAtOneDigit);
			Assert.Equal(45, Get(main, "flowTemperature"));
		}
	}

	[Fact]
	public void ChooseBasketListsTheOrderIdsFirstOneSelected()
	{
		// The dialog gets a bare DataSet whose first table has the Order_Id column it lists; the
		// OrderDate values take no part in the assertions.
		var ds = new DataSet();
		DataTable t = ds.Tables.Add();
		t.Columns.Add("Order_Id", typeof(int));
		t.Columns.Add("OrderDate");
		t.Rows.Add(15273, "a");
		t.Rows.Add(15300, "b");
		using (var f = new frmChooseBasket(ds))
		{
			// The ids come back as strings in row order, and the first row is selected.
			Assert.Equal(new object[] { "15273", "15300" }, new object[] { f.cboBasket.Items[0], f.cboBasket.Items[1] });
			Assert.Equal(2, f.cboBasket.Items.Count);
			Assert.Equal(15273, Convert.ToInt32(f.cboBasket.SelectedItem.ToString()));
		}
	}
}
