/*
 * Shows a fixed-size dialog with a picture docked above a bar of two localised buttons, and
 * reports which button closed it through the form's DialogResult. OK, captioned with the basket
 * text, closes with DialogResult.OK; Cancel, captioned with the return-to-design text, closes with
 * DialogResult.Cancel.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;
using System.Resources;

namespace IxnoDor
{
	/// <summary>
	/// Summary description for frmHeatHelp.
	/// </summary>
	public class frmHeatHelp : System.Windows.Forms.Form
	{
		/// <summary>
		/// Picks the culture and resource base name by exact match on the current culture name,
		/// with sv-FI served by sv-SE and everything unlisted falling back to en-GB and
		/// IxnoDor.myRes.
		/// </summary>
		protected void adjustCulture() {
			culture = CultureInfo.CurrentCulture;

			if (culture.ToString() == "fr-FR") 			{
				culture = CultureInfo.CreateSpecificCulture("fr-FR");  //French
                resourceFileName = "IxnoDor.myResFR";
			} 
			else if (culture.ToString() == "de-DE")	{
				culture = CultureInfo.CreateSpecificCulture("de-DE"); //German
                resourceFileName = "IxnoDor.myResDE";
			} 
			else if (culture.ToString() == "it-IT")	{
				culture = CultureInfo.CreateSpecificCulture("it-IT"); //Italian
                resourceFileName = "IxnoDor.myResIT";
			} 
			else if (culture.ToString() == "nl-NL") {
				culture = CultureInfo.CreateSpecificCulture("nl-NL"); //Dutch
                resourceFileName = "IxnoDor.myResNL";
			} 
			else if (culture.ToString() == "ru-RU") {
				culture = CultureInfo.CreateSpecificCulture("ru-RU"); //Russian
                resourceFileName = "IxnoDor.myResRU";
			} 
			else if (culture.ToString() == "et-EE") {
				culture = CultureInfo.CreateSpecificCulture("et-EE"); //Estonian
                resourceFileName = "IxnoDor.myRes";
			}
			else if (culture.ToString() == "hu-HU") {
				culture = CultureInfo.CreateSpecificCulture("hu-HU"); //Hungarian
                resourceFileName = "IxnoDor.myResHU";
			}
			else if (culture.ToString() == "ro-RO") {
				culture = CultureInfo.CreateSpecificCulture("ro-RO"); //Romanian
                resourceFileName = "IxnoDor.myResRO";
			}
			else if (culture.ToString() == "sv-SE" || culture.ToString() == "sv-FI") {
				culture = CultureInfo.CreateSpecificCulture("sv-SE"); //Swedish/Finnish
                resourceFileName = "IxnoDor.myResSE";
			}
			else 			{
				culture = CultureInfo.CreateSpecificCulture("en-GB"); // if all fails
                resourceFileName = "IxnoDor.myRes";
			}

			rm = new ResourceManager(resourceFileName, typeof(frmHeatHelp).Assembly);
		}

		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOK;

		private System.Globalization.CultureInfo culture; //holds which culture we are using - English, Estonian etc.
		private ResourceManager rm; //holds our resource manager

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		String resourceFileName = "IxnoDor.myRes";
		
		public frmHeatHelp()
		{
			// Must precede InitializeComponent, which builds the button captions and the title
			// from rm and culture.
			adjustCulture();
			
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// InitializeComponent here creates no container, so components stays null and only
				// the base disposal runs.
				if(components != null)
					components.Dispose();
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmHeatHelp));
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(592, 350);
			this.pictureBox1.TabIndex = 1;
			this.pictureBox1.TabStop = false;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.btnOK);
			this.panel1.Controls.Add(this.btnCancel);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 350);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(592, 52);
			this.panel1.TabIndex = 2;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(419, 15);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(150, 24);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = rm.GetString("Add to Basket", culture) + " >>";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(24, 15);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(150, 24);
			this.btnCancel.TabIndex = 0;
			this.btnCancel.Text = "<< " + rm.GetString("Return to Design", culture);
			// 
			// frmHeatHelp
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(592, 402);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.pictureBox1);
			this.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmHeatHelp";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = rm.GetString("Heat Output Issues",culture);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Closing and the OK result come from the button's DialogResult property, so the dialog
		/// returns OK with this handler left empty.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			
		}

	}
}
