/*
 * Shows a fixed-size dialog with a tall picture in an auto-scrolling panel, titled from the
 * localised resources. The culture chosen by adjustCulture is read twice: by InitializeComponent
 * for the title and by the constructor, which for nl-NL replaces the main picture with the hidden
 * second one.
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
	/// Summary description for frmHeatExplanation.
	/// </summary>
	public class frmHeatExplanation : System.Windows.Forms.Form
	{
		/// <summary>
		/// Listed cultures get their own resource base name, sv-FI goes to sv-SE, and et-EE and any
		/// unlisted culture use IxnoDor.myRes, the unlisted ones also switching to en-GB.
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

			rm = new ResourceManager(resourceFileName, typeof(frmHeatExplanation).Assembly);
		}
		
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.PictureBox pictureBox1;
		/// <summary>
		/// Kept invisible at a negative position inside the panel; it only supplies its image to
		/// pictureBox1 for nl-NL.
		/// </summary>
		private System.Windows.Forms.PictureBox pictureBox2;

		private System.Globalization.CultureInfo culture; //holds which culture we are using - English, Estonian etc.
		private ResourceManager rm; //holds our resource manager

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		String resourceFileName = "IxnoDor.myRes";

		
		public frmHeatExplanation()
		{
			adjustCulture();
			
			InitializeComponent();
			// Runs after InitializeComponent because both picture boxes are created there; the
			// swapped image is stretched to pictureBox1's 604 by 2310 size.
			if (culture.ToString() == "nl-NL") pictureBox1.Image = pictureBox2.Image;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// InitializeComponent here creates no container, so components stays null and only the
			// base disposal runs.
			if( disposing )
			{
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmHeatExplanation));
			this.panel1 = new System.Windows.Forms.Panel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.AutoScroll = true;
			this.panel1.Controls.Add(this.pictureBox1);
			this.panel1.Controls.Add(this.pictureBox2);
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(616, 570);
			this.panel1.TabIndex = 0;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(604, 2310);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(-1, -877);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(654, 871);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox2.TabIndex = 1;
			this.pictureBox2.TabStop = false;
			this.pictureBox2.Visible = false;
			// 
			// frmHeatExplanation
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(618, 570);
			this.Controls.Add(this.panel1);
			this.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmHeatExplanation";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.panel1.ResumeLayout(false);
			this.Text = rm.GetString("Heat Calculations",culture);
			this.ResumeLayout(false);

		}
		#endregion

		private void pictureBox1_Click(object sender, System.EventArgs e)
		{
		
		}

	}
}
