/*
 * Shows a fixed-size log-in dialog with an email box and a masked password box, where Enter and
 * Escape act as OK and Cancel through AcceptButton and CancelButton. Its captions come from a
 * ResourceManager that adjustCulture chooses from the current culture, and this has to happen
 * before InitializeComponent builds the controls. The constructor fills in the address it is
 * given, and the caller reads the public boxes and rdbView after ShowDialog returns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.Resources;

namespace IxnoDor
{
	/// <summary>
	/// Asks for the email address and password used with the web service. Under nl-NL it also
	/// offers to view the designs without an account (rdbView). The caller checks what was typed.
	/// </summary>
	public class frmUsername : System.Windows.Forms.Form
	{
		#region Controls
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Label lblUsername;
		private System.Windows.Forms.Label lblPassword;
		public System.Windows.Forms.TextBox txtUsername;
		/// <summary>
		/// The PasswordChar of '*' only masks what is drawn on screen; Text still holds the typed
		/// characters as a plain string for the caller to read.
		/// </summary>
		public System.Windows.Forms.TextBox txtPassword;
		private System.Windows.Forms.RadioButton rdbLogin;
		/// <summary>
		/// Public so the caller can read Checked. InitializeComponent sets rdbLogin.Checked to
		/// true, so when both buttons are hidden outside nl-NL, rdbView.Checked stays false.
		/// </summary>
		public System.Windows.Forms.RadioButton rdbView;
		#endregion


		protected void adjustCulture()
		{
			culture = CultureInfo.CurrentCulture;
			// The match is an exact, case-sensitive comparison on the culture name, so a related
			// culture such as fr-BE or de-AT matches no branch and falls through to en-GB.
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
				// Estonian keeps the base resource name and passes the Estonian culture to
				// GetString, so its strings are found through the ResourceManager's culture
				// fallback rather than through a base name of their own.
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
				// Any culture not listed, for example en-US, gets the English base resources under
				// en-GB.
				culture = CultureInfo.CreateSpecificCulture("en-GB");
				resourceFileName = "IxnoDor.myRes";
			}
			rm = new ResourceManager(resourceFileName, typeof(frmUsername).Assembly);

		}

		private System.ComponentModel.IContainer components = null;
		private CultureInfo culture;
		private string resourceFileName = "IxnoDor.myRes";
		ResourceManager rm;


		#region Constructor
		public frmUsername(string email)
		{
			// This must run before InitializeComponent, which reads rm and culture for the captions.
			adjustCulture();
			InitializeComponent();

			// The address remembered from the last log in.
			txtUsername.Text = email;
			// The view-only choice is offered in the Netherlands only.
			rdbLogin.Visible = rdbView.Visible = (culture.ToString() == "nl-NL");
		}
		#endregion



		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region InitializeComponent
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmUsername));
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.lblUsername = new System.Windows.Forms.Label();
			this.lblPassword = new System.Windows.Forms.Label();
			this.txtUsername = new System.Windows.Forms.TextBox();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.rdbLogin = new System.Windows.Forms.RadioButton();
			this.rdbView = new System.Windows.Forms.RadioButton();
			this.SuspendLayout();
			// 
			// lblUsername
			// 
			this.lblUsername.Location = new System.Drawing.Point(8, 16);
			this.lblUsername.Name = "lblUsername";
			this.lblUsername.Size = new System.Drawing.Size(100, 20);
			this.lblUsername.TabIndex = 0;
			this.lblUsername.Text = rm.GetString("Email address",culture);
			// 
			// txtUsername
			// 
			this.txtUsername.Location = new System.Drawing.Point(112, 14);
			this.txtUsername.Name = "txtUsername";
			this.txtUsername.Size = new System.Drawing.Size(250, 20);
			this.txtUsername.TabIndex = 1;
			this.txtUsername.Text = "";
			// 
			// lblPassword
			// 
			this.lblPassword.Location = new System.Drawing.Point(8, 46);
			this.lblPassword.Name = "lblPassword";
			this.lblPassword.Size = new System.Drawing.Size(100, 20);
			this.lblPassword.TabIndex = 2;
			this.lblPassword.Text = rm.GetString("Password",culture);
			// 
			// txtPassword
			// 
			this.txtPassword.Location = new System.Drawing.Point(112, 44);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(250, 20);
			this.txtPassword.TabIndex = 3;
			this.txtPassword.Text = "";
			// 
			// rdbLogin
			// 
			this.rdbLogin.Checked = true;
			this.rdbLogin.Location = new System.Drawing.Point(112, 74);
			this.rdbLogin.Name = "rdbLogin";
			this.rdbLogin.Size = new System.Drawing.Size(120, 24);
			this.rdbLogin.TabIndex = 4;
			this.rdbLogin.Text = rm.GetString("Log in",culture);
			// 
			// rdbView
			// 
			this.rdbView.Location = new System.Drawing.Point(240, 74);
			this.rdbView.Name = "rdbView";
			this.rdbView.Size = new System.Drawing.Size(120, 24);
			this.rdbView.TabIndex = 5;
			this.rdbView.Text = rm.GetString("View only",culture);
			// 
			// btnOk
			// 
			this.btnOk.BackColor = System.Drawing.SystemColors.Control;
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(236, 106);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(48, 24);
			this.btnOk.TabIndex = 6;
			this.btnOk.Text = "OK";
			// 
			// btnCancel
			// 
			this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(290, 106);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 7;
			this.btnCancel.Text = rm.GetString("Cancel",culture);
			// 
			// frmUsername
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(370, 138);
			this.Controls.Add(this.lblUsername);
			this.Controls.Add(this.txtUsername);
			this.Controls.Add(this.lblPassword);
			this.Controls.Add(this.txtPassword);
			this.Controls.Add(this.rdbLogin);
			this.Controls.Add(this.rdbView);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmUsername";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = rm.GetString("Log in",culture);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
