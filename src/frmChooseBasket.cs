using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.Resources;

namespace IxnoDor
{
	/// <summary>
	/// Lets a customer with more than one open basket pick the one to use. The list holds the
	/// order ids from the first column of the baskets table.
	/// </summary>
	public class frmChooseBasket : System.Windows.Forms.Form
	{
		#region Controls
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Label lblBasket;
		public System.Windows.Forms.ComboBox cboBasket;
		#endregion


		protected void adjustCulture()
		{
			culture = CultureInfo.CurrentCulture;
			// Cultures are matched by their full name, so a neutral or other regional culture such
			// as fr-CA falls through to the en-GB branch.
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
			// The base name is resolved against this form's own assembly, so each resource file
			// named above must be embedded there.
			rm = new ResourceManager(resourceFileName, typeof(frmChooseBasket).Assembly);

		}

		private System.ComponentModel.IContainer components = null;
		private CultureInfo culture;
		private string resourceFileName = "IxnoDor.myRes";
		ResourceManager rm;


		#region Constructor
		public frmChooseBasket(DataSet baskets)
		{
			// This must run before InitializeComponent, which reads rm and culture for the captions.
			adjustCulture();
			InitializeComponent();

			foreach (DataRow row in baskets.Tables[0].Rows)
			{
				cboBasket.Items.Add(row[0].ToString());
			}
			cboBasket.SelectedIndex = 0;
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmChooseBasket));
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.lblBasket = new System.Windows.Forms.Label();
			this.cboBasket = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// lblBasket
			// 
			this.lblBasket.Location = new System.Drawing.Point(8, 16);
			this.lblBasket.Name = "lblBasket";
			this.lblBasket.Size = new System.Drawing.Size(150, 20);
			this.lblBasket.TabIndex = 0;
			this.lblBasket.Text = rm.GetString("Select the basket to use",culture);
			// 
			// cboBasket
			// 
			this.cboBasket.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboBasket.Location = new System.Drawing.Point(162, 14);
			this.cboBasket.Name = "cboBasket";
			this.cboBasket.Size = new System.Drawing.Size(120, 21);
			this.cboBasket.TabIndex = 1;
			// 
			// btnOk
			// 
			this.btnOk.BackColor = System.Drawing.SystemColors.Control;
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(156, 50);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(48, 24);
			this.btnOk.TabIndex = 2;
			this.btnOk.Text = "OK";
			// 
			// btnCancel
			// 
			this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(210, 50);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = rm.GetString("Cancel",culture);
			// 
			// frmChooseBasket
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(290, 82);
			this.Controls.Add(this.lblBasket);
			this.Controls.Add(this.cboBasket);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmChooseBasket";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = rm.GetString("Choose Basket",culture);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
