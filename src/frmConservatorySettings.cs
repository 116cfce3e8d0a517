/*
 * A dialog that asks whether a room is closed to or open to the main house and shows floor and
 * ceiling 'U' values for each choice. The constructor first picks a culture and resource set, then
 * builds the controls, whose captions read from that set. It then checks one radio button from the
 * level argument and fills both value lines from the insulation code. The OK button closes the
 * dialog with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Globalization;
using System.Resources;

namespace IxnoDor
{
	/// <summary>
	/// Summary description for frmConservatorySettings.
	/// </summary>
	public class frmConservatorySettings : System.Windows.Forms.Form
	{
		#region Controls
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Panel pnlFloor;
		/// <summary>
		/// Sits beside rdbGround and shows the localized "(Default)" caption, marking that option
		/// as the default.
		/// </summary>
		public System.Windows.Forms.Label lblGround;
		/// <summary>
		/// Public, like rdbGround, so code outside the form can read which option is checked once
		/// the dialog closes.
		/// </summary>
		public System.Windows.Forms.RadioButton rdbFirst;
		public System.Windows.Forms.RadioButton rdbGround;
		private System.Windows.Forms.Label lblGroundText;
		private System.Windows.Forms.Label lblFloorText;
		#endregion


		/// <summary>
		/// Compares the current culture's name with a fixed list and picks a specific culture and
		/// resource base name for the match. sv-FI shares the sv-SE resources. et-EE and every
		/// unlisted culture use the base "IxnoDor.myRes" set; unlisted cultures also fall back to
		/// en-GB. The resulting ResourceManager reads from this form's assembly.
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
			rm = new ResourceManager(resourceFileName, typeof(frmConservatorySettings).Assembly);

		}

		private System.ComponentModel.IContainer components = null;
		private CultureInfo culture;
		private string resourceFileName = "IxnoDor.myRes";
		ResourceManager rm;


		#region Constructor
		/// <summary>
		/// adjustCulture must run before InitializeComponent, because InitializeComponent reads rm
		/// and culture for its captions. Level 1 checks rdbFirst; 0 and any other value check
		/// rdbGround.
		/// </summary>
		public frmConservatorySettings(int Level, int insulation)
		{
			adjustCulture();
			InitializeComponent();

			if (Level == 1)
				rdbFirst.Checked = true;
			else if (Level == 0)
				rdbGround.Checked = true;
			else
				rdbGround.Checked = true;
			// The insulation code picks the figures appended after the localized captions, with
			// numbers added as fixed text. For example, 3 gives "2" for both floor and ceiling on
			// both lines. Codes outside 0 to 4 leave both labels empty.
			if (insulation == 0)
			{
				// lblGroundText lies under rdbGround and describes that option; lblFloorText lies
				// under rdbFirst.
				lblGroundText.Text = rm.GetString("Floor 'U' value:", culture) + " 0.5, " + rm.GetString("Ceiling 'U' value:", culture) + " 1.36";
				lblFloorText.Text = rm.GetString("Floor 'U' value:", culture) + " 0.2, " + rm.GetString("Ceiling 'U' value:", culture) + " 0.13";
			}
			else if (insulation == 1)
			{
				lblGroundText.Text = rm.GetString("Floor 'U' value:", culture) + " 1.36, " + rm.GetString("Ceiling 'U' value:", culture) + " 1.36";
				lblFloorText.Text = rm.GetString("Floor 'U' value:", culture) + " 1.36, " + rm.GetString("Ceiling 'U' value:", culture) + " 1.36";
			}
			else if (insulation == 2)
			{
				lblGroundText.Text = rm.GetString("Floor 'U' value:", culture) + " 1.36, " + rm.GetString("Ceiling 'U' value:", culture) + " 1.5";
				lblFloorText.Text = rm.GetString("Floor 'U' value:", culture) + " 1.36, " + rm.GetString("Ceiling 'U' value:", culture) + " 1.5";
			}
			else if (insulation == 3)
			{
				lblGroundText.Text = rm.GetString("Floor 'U' value:", culture) + " 2, " + rm.GetString("Ceiling 'U' value:", culture) + " 2";
				lblFloorText.Text = rm.GetString("Floor 'U' value:", culture) + " 2, " + rm.GetString("Ceiling 'U' value:", culture) + " 2";
			}
			else if (insulation == 4)
			{
				lblGroundText.Text = rm.GetString("Floor 'U' value:", culture) + " 1.36, " + rm.GetString("Ceiling 'U' value:", culture) + " 1.36";
				lblFloorText.Text = rm.GetString("Floor 'U' value:", culture) + " 1.36, " + rm.GetString("Ceiling 'U' value:", culture) + " 1.36";
			}

			
		}
		#endregion



		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only an explicit Dispose call (disposing true) releases the designer component
			// container; base cleanup runs in both cases.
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmConservatorySettings));
			this.btnOk = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.pnlFloor = new System.Windows.Forms.Panel();
			this.lblFloorText = new System.Windows.Forms.Label();
			this.lblGroundText = new System.Windows.Forms.Label();
			this.lblGround = new System.Windows.Forms.Label();
			this.rdbFirst = new System.Windows.Forms.RadioButton();
			this.rdbGround = new System.Windows.Forms.RadioButton();
			this.groupBox1.SuspendLayout();
			this.pnlFloor.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnOk
			// 
			this.btnOk.BackColor = System.Drawing.SystemColors.Control;
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(360, 148);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(48, 24);
			this.btnOk.TabIndex = 11;
			this.btnOk.Text = "OK";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.pnlFloor);
			this.groupBox1.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox1.Location = new System.Drawing.Point(2, 4);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(406, 140);
			this.groupBox1.TabIndex = 12;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = rm.GetString("Where is your room located?",culture);
			// 
			// pnlFloor
			// 
			this.pnlFloor.Controls.Add(this.lblFloorText);
			this.pnlFloor.Controls.Add(this.lblGroundText);
			this.pnlFloor.Controls.Add(this.lblGround);
			this.pnlFloor.Controls.Add(this.rdbFirst);
			this.pnlFloor.Controls.Add(this.rdbGround);
			this.pnlFloor.Location = new System.Drawing.Point(3, 24);
			this.pnlFloor.Name = "pnlFloor";
			this.pnlFloor.Size = new System.Drawing.Size(397, 112);
			this.pnlFloor.TabIndex = 1;
			// 
			// lblFloorText
			// 
			this.lblFloorText.Font = new System.Drawing.Font("Trebuchet MS", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFloorText.Location = new System.Drawing.Point(32, 82);
			this.lblFloorText.Name = "lblFloorText";
			this.lblFloorText.Size = new System.Drawing.Size(360, 16);
			this.lblFloorText.TabIndex = 33;
			// 
			// lblGroundText
			// 
			this.lblGroundText.Font = new System.Drawing.Font("Trebuchet MS", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblGroundText.Location = new System.Drawing.Point(32, 34);
			this.lblGroundText.Name = "lblGroundText";
			this.lblGroundText.Size = new System.Drawing.Size(360, 16);
			this.lblGroundText.TabIndex = 32;
			// 
			// lblGround
			// 
			this.lblGround.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblGround.Location = new System.Drawing.Point(215, 15);
			this.lblGround.Name = "lblGround";
			this.lblGround.Size = new System.Drawing.Size(200, 23);
			this.lblGround.TabIndex = 31;
			this.lblGround.Text = rm.GetString("(Default)",culture);
			// 
			// rdbFirst
			// 
			this.rdbFirst.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rdbFirst.Location = new System.Drawing.Point(16, 59);
			this.rdbFirst.Name = "rdbFirst";
			this.rdbFirst.Size = new System.Drawing.Size(350, 24);
			this.rdbFirst.TabIndex = 19;
			this.rdbFirst.Text = rm.GetString("Ground floor open to main house",culture);
			// 
			// rdbGround
			// 
			this.rdbGround.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rdbGround.Location = new System.Drawing.Point(16, 11);
			this.rdbGround.Name = "rdbGround";
			this.rdbGround.Size = new System.Drawing.Size(260, 24);
			this.rdbGround.TabIndex = 18;
			this.rdbGround.Text = rm.GetString("Closed to main house",culture);
			// 
			// frmConservatorySettings
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(410, 175);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.btnOk);
			this.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmConservatorySettings";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = rm.GetString("Room Level",culture);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmConservatorySettings_Paint);
			this.groupBox1.ResumeLayout(false);
			this.pnlFloor.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void frmConservatorySettings_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		
		}



	}
}
