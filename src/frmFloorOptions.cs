/*
 * Shows a fixed-size dialog with localized text where the user picks a room's floor level from
 * four radio buttons: two ground-floor choices, first floor and other. The constructor first calls
 * adjustCulture, which picks a culture and resource base name and builds the ResourceManager. It
 * then calls InitializeComponent, which lays out the controls and reads their captions through
 * that manager, so the two calls must stay in this order. Finally it checks the radio button that
 * matches the caller's Level and option, and fills the U-value labels from the insulation
 * argument, with a separate table for hu-HU. The OK button closes the dialog with DialogResult.OK.
 */
namespace IxnoDor
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Globalization;
	using System.Resources;
	
	public class frmFloorOptions : System.Windows.Forms.Form
	{
		/// <summary>
		/// DialogResult is set to OK in InitializeComponent, so clicking this closes a modal
		/// ShowDialog call with that result without any click handler.
		/// </summary>
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Panel pnlFloor;
		public System.Windows.Forms.Label lblGround;
		public System.Windows.Forms.Label lblFirst;
		/// <summary>
		/// The radio buttons are public so the caller can read which one is Checked after the
		/// dialog closes.
		/// </summary>
		public System.Windows.Forms.RadioButton rdbFirst;
		public System.Windows.Forms.RadioButton rdbGround;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lblGroundText;
		private System.Windows.Forms.Label lblFloorText;
		private System.Windows.Forms.Label lblGroundText1;
		private System.Windows.Forms.Label lblFloorText1;
		public System.Windows.Forms.RadioButton rdbOther;
		private System.Windows.Forms.Label lblOther;
		private System.Windows.Forms.Label lblOther1;
		/// <summary>
		/// The second ground-floor choice. The constructor checks it when Level is 0 and option is
		/// anything but 0.
		/// </summary>
		public System.Windows.Forms.RadioButton rdbGround1;
		private System.Windows.Forms.Label lblGround11;
		private System.Windows.Forms.Label lblGround1;
		
		/// <summary>
		/// Default resource base name. adjustCulture overwrites it before the ResourceManager is
		/// created.
		/// </summary>
		private string resourceFileName = "IxnoDor.myRes";
		
		//Culture and Resource variables.
		private CultureInfo culture;
		/// <summary>
		/// Stays null until adjustCulture runs. InitializeComponent and the constructor dereference
		/// it.
		/// </summary>
		private ResourceManager rm;
		
		/// <summary>
		/// Compares the current culture's name against fixed names. A match sets a specific culture
		/// and the matching resource base name. sv-FI is folded into sv-SE, and every unlisted
		/// culture falls back to en-GB with the default resources. The manager is bound to this
		/// form's assembly.
		/// </summary>
		protected void adjustCulture()
		{
			culture = CultureInfo.CurrentCulture;
			if (culture.ToString() =="fr-FR")
			{
				culture = System.Globalization.CultureInfo.CreateSpecificCulture("fr-FR");
				this.resourceFileName = "IxnoDor.myResFR"; 
			}
			else if (culture.ToString() =="de-DE")
			{
				culture = System.Globalization.CultureInfo.CreateSpecificCulture("de-DE");
				this.resourceFileName = "IxnoDor.myResDE";
			}
			else if (culture.ToString()=="it-IT")
			{
				culture = System.Globalization.CultureInfo.CreateSpecificCulture("it-IT");
				this.resourceFileName = "IxnoDor.myResIT";
			}
			else if (culture.ToString()=="nl-NL")
			{
				culture = System.Globalization.CultureInfo.CreateSpecificCulture("nl-NL");
				this.resourceFileName = "IxnoDor.myResNL";
			}
			else if (culture.ToString()=="ru-RU")
			{
				culture = System.Globalization.CultureInfo.CreateSpecificCulture("ru-RU");
				this.resourceFileName = "IxnoDor.myResRU";
			}
			else if (culture.ToString()=="et-EE")
			{
					// et-EE keeps the default base name, but lookups still pass the et-EE culture.
					// The ResourceManager therefore uses et-EE satellite resources if they exist
					// and otherwise falls back to the neutral ones.
					culture = System.Globalization.CultureInfo.CreateSpecificCulture("et-EE");
				this.resourceFileName = "IxnoDor.myRes";

            }
            else if (culture.ToString() == "hu-HU")
            {
                culture = System.Globalization.CultureInfo.CreateSpecificCulture("hu-HU");
                    this.resourceFileName = "IxnoDor.myResHU";

            }
			else if (culture.ToString() == "ro-RO")
			{
				culture = System.Globalization.CultureInfo.CreateSpecificCulture("ro-RO");
				this.resourceFileName = "IxnoDor.myResRO";

			}
            else if (culture.ToString() == "sv-SE" || culture.ToString() == "sv-FI")
            {
                // Both Swedish variants share one culture and one resource set.
                culture = System.Globalization.CultureInfo.CreateSpecificCulture("sv-SE");
                this.resourceFileName = "IxnoDor.myResSE";

            }
            else
			{
				culture = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
				this.resourceFileName = "IxnoDor.myRes";
			}
			this.rm = new ResourceManager(this.resourceFileName,typeof(frmFloorOptions).Assembly);
			
		}
		/// <summary>
		/// Level 1 checks rdbFirst, Level 0 checks a ground-floor button chosen by option, and
		/// Level 2 checks rdbOther. Any other Level leaves every button unchecked. Insulation 0 to
		/// 4 selects the U-value captions. Any other value leaves the three U-value labels empty.
		/// </summary>
		public frmFloorOptions(int Level, int option, int insulation)
		{
			
			// Must precede InitializeComponent, which calls rm.GetString and would otherwise hit a
			// null rm.
			adjustCulture();
			InitializeComponent();
			// Set for every Level, not only the ground-floor case below.
			lblGround.Text=this.rm.GetString("(Default)", culture);
			if (Level ==1)
				rdbFirst.Checked = true;
			else if (Level==0)
			{
				if (option==0)
					rdbGround.Checked =true;
				else
					rdbGround1.Checked=true;
				lblGround.Text=this.rm.GetString("(Default)", culture);
			}
			else if (Level ==2)
				rdbOther.Checked =true;
			lblGroundText.Text=this.rm.GetString("Heated room above.", culture);
			lblGround1.Text=this.rm.GetString("External/Cold room above.", culture);
			lblFloorText.Text=this.rm.GetString("Cold room above. Heated room below.", culture);
			lblOther.Text=this.rm.GetString("Heated room below and above.", culture);
			// The "other" choice always shows zero for both floor and ceiling, whatever the
			// insulation argument is.
			lblOther1.Text = this.rm.GetString("Floor 'U' value:", culture)  + " 0, " + this.rm.GetString("Ceiling 'U' value:", culture)  + " 0";
			// Each inner hu-HU check has its own else, so each following else attaches to the
			// outer insulation test. Adding or removing a brace here would change which branch
			// runs.
			if (insulation==0)
				if (culture.ToString() == "hu-HU")
				{
				// The numbers are literal text appended after the localized prefix, so they always
				// use a dot as the decimal separator, even under fr-FR or de-DE. For example,
				// insulation 0 under hu-HU shows "Floor 'U' value: 0.15, Ceiling 'U' value: 0".
				lblGroundText1.Text =this.rm.GetString("Floor 'U' value:", culture)  + " 0.15, " + this.rm.GetString("Ceiling 'U' value:", culture)  + " 0";
				lblGround11.Text = this.rm.GetString("Floor 'U' value:", culture)  + " 0, " + this.rm.GetString("Ceiling 'U' value:", culture)  + " 0.15"; 
				lblFloorText1.Text = this.rm.GetString("Floor 'U' value:", culture)  + " 0, " + this.rm.GetString("Ceiling 'U' value:", culture) + " 0.15";
				}
				else
				{
				lblGroundText1.Text =this.rm.GetString("Floor 'U' value:", culture)  + " 0.2, " + this.rm.GetString("Ceiling 'U' value:", culture)  + " 0";
				lblGround11.Text = this.rm.GetString("Floor 'U' value:", culture)  + " 0, " + this.rm.GetString("Ceiling 'U' value:", culture)  + " 0.13"; 
				lblFloorText1.Text = this.rm.GetString("Floor 'U' value:", culture)  + " 0, " + this.rm.GetString("Ceiling 'U' value:", culture) + " 0.13";
				}
			else if (insulation==1)
				if (culture.ToString() == "hu-HU")
				{
				lblGroundText1.Text =this.rm.GetString("Floor 'U' value:", culture)  + " 0.27, " + this.rm.GetString("Ceiling 'U' value:", culture)  + " 0";
				lblGround11.Text = this.rm.GetString("Floor 'U' value:", culture)  + " 0.27, " + this.rm.GetString("Ceiling 'U' value:", culture)  + " 0.15"; 
				lblFloorText1.Text = this.rm.GetString("Floor 'U' value:", culture)  + " 0, " + this.rm.GetString("Ceiling 'U' value:", culture) + " 0.15";
				}
				else
				{
				// Example: insulation 1 under any culture but hu-HU gives floor 0.25 for both
				// ground-floor labels, and a ceiling of 0.24 for the second ground-floor label and
				// the first-floor label.
				lblGroundText1.Text =this.rm.GetString("Floor 'U' value:", culture)  + " 0.25, " + this.rm.GetString("Ceiling 'U' value:", culture)  + " 0";
				lblGround11.Text = this.rm.GetString("Floor 'U' value:", culture)  + " 0.25, " + this.rm.GetString("Ceiling 'U' value:", culture)  + " 0.24"; 
				lblFloorText1.Text = this.rm.GetString("Floor 'U' value:", culture)  + " 0, " + this.rm.GetString("Ceiling 'U' value:", culture) + " 0.24";
				}
			else if (insulation==2)
				if (culture.ToString() == "hu-HU")
				{
				// The hu-HU captions for insulation 2 are the same as those for insulation 4
				// below.
				lblGroundText1.Text =this.rm.GetString("Floor 'U' value:", culture)  + " 0.4, " + this.rm.GetString("Ceiling 'U' value:", culture)  + " 0";
				lblGround11.Text = this.rm.GetString("Floor 'U' value:", culture)  + " 0.4, " + this.rm.GetString("Ceiling 'U' value:", culture)  + " 0.2"; 
				lblFloorText1.Text = this.rm.GetString("Floor 'U' value:", culture)  + " 0, " + this.rm.GetString("Ceiling 'U' value:", culture) + " 0.2";
				}
				else
				{
				lblGroundText1.Text =this.rm.GetString("Floor 'U' value:", culture)  + " 1.36, " + this.rm.GetString("Ceiling 'U' value:", culture)  + " 0";
				lblGround11.Text = this.rm.GetString("Floor 'U' value:", culture)  + " 1.36, " + this.rm.GetString("Ceiling 'U' value:", culture)  + " 1.3"; 
				lblFloorText1.Text = this.rm.GetString("Floor 'U' value:", culture)  + " 0, " + this.rm.GetString("Ceiling 'U' value:", culture) + " 1.36";
				}
			else if (insulation==3)
				if (culture.ToString() == "hu-HU")
				{
					lblGroundText1.Text =this.rm.GetString("Floor 'U' value:", culture)  + " 0.5, " + this.rm.GetString("Ceiling 'U' value:", culture)  + " 0";
					lblGround11.Text = this.rm.GetString("Floor 'U' value:", culture)  + " 0.5, " + this.rm.GetString("Ceiling 'U' value:", culture)  + " 0"; 
					lblFloorText1.Text = this.rm.GetString("Floor 'U' value:", culture)  + " 0, " + this.rm.GetString("Ceiling 'U' value:", culture) + " 0.3";
				}
				else
				{
					lblGroundText1.Text =this.rm.GetString("Floor 'U' value:", culture)  + " 1.5, " + this.rm.GetString("Ceiling 'U' value:", culture)  + " 0";
					lblGround11.Text = this.rm.GetString("Floor 'U' value:", culture)  + " 1.5, " + this.rm.GetString("Ceiling 'U' value:", culture)  + " 0"; 
					lblFloorText1.Text = this.rm.GetString("Floor 'U' value:", culture)  + " 0, " + this.rm.GetString("Ceiling 'U' value:", culture) + " 1.5";
				}
			else if (insulation==4)
				if (culture.ToString() == "hu-HU")
				{
				lblGroundText1.Text =this.rm.GetString("Floor 'U' value:", culture)  + " 0.4, " + this.rm.GetString("Ceiling 'U' value:", culture)  + " 0";
				lblGround11.Text = this.rm.GetString("Floor 'U' value:", culture)  + " 0.4, " + this.rm.GetString("Ceiling 'U' value:", culture)  + " 0.2"; 
				lblFloorText1.Text = this.rm.GetString("Floor 'U' value:", culture)  + " 0, " + this.rm.GetString("Ceiling 'U' value:", culture) + " 0.2";
				}
				else
				{
				lblGroundText1.Text =this.rm.GetString("Floor 'U' value:", culture)  + " 0.13, " + this.rm.GetString("Ceiling 'U' value:", culture)  + " 0";
				lblGround11.Text = this.rm.GetString("Floor 'U' value:", culture)  + " 0.13, " + this.rm.GetString("Ceiling 'U' value:", culture)  + " 0.13"; 
				lblFloorText1.Text = this.rm.GetString("Floor 'U' value:", culture)  + " 0, " + this.rm.GetString("Ceiling 'U' value:", culture) + " 0.13";
				}
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only an explicit Dispose call releases the designer container. The finalizer path
			// skips it and goes straight to the base class.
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmFloorOptions));
			this.btnOk = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.pnlFloor = new System.Windows.Forms.Panel();
			this.lblGround11 = new System.Windows.Forms.Label();
			this.lblGround1 = new System.Windows.Forms.Label();
			this.rdbGround1 = new System.Windows.Forms.RadioButton();
			this.lblOther1 = new System.Windows.Forms.Label();
			this.lblOther = new System.Windows.Forms.Label();
			this.rdbOther = new System.Windows.Forms.RadioButton();
			this.lblFloorText1 = new System.Windows.Forms.Label();
			this.lblGroundText1 = new System.Windows.Forms.Label();
			this.lblFloorText = new System.Windows.Forms.Label();
			this.lblGroundText = new System.Windows.Forms.Label();
			this.lblGround = new System.Windows.Forms.Label();
			this.lblFirst = new System.Windows.Forms.Label();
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
			this.btnOk.Location = new System.Drawing.Point(360, 307);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(48, 24);
			this.btnOk.TabIndex = 11;
			this.btnOk.Text = "OK";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.pnlFloor});
			this.groupBox1.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox1.Location = new System.Drawing.Point(2, 4);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(406, 300);
			this.groupBox1.TabIndex = 12;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = this.rm.GetString("Where is your room located?", culture);
			// 
			// pnlFloor
			// 
			this.pnlFloor.Controls.AddRange(new System.Windows.Forms.Control[] {
																				   this.lblGround11,
																				   this.lblGround1,
																				   this.rdbGround1,
																				   this.lblOther1,
																				   this.lblOther,
																				   this.rdbOther,
																				   this.lblFloorText1,
																				   this.lblGroundText1,
																				   this.lblFloorText,
																				   this.lblGroundText,
																				   this.lblGround,
																				   this.lblFirst,
																				   this.rdbFirst,
																				   this.rdbGround});
			this.pnlFloor.Location = new System.Drawing.Point(3, 24);
			this.pnlFloor.Name = "pnlFloor";
			this.pnlFloor.Size = new System.Drawing.Size(397, 272);
			this.pnlFloor.TabIndex = 1;
			// 
			// lblGround11
			// 
			this.lblGround11.Font = new System.Drawing.Font("Trebuchet MS", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblGround11.Location = new System.Drawing.Point(32, 120);
			this.lblGround11.Name = "lblGround11";
			this.lblGround11.Size = new System.Drawing.Size(375, 16);
			this.lblGround11.TabIndex = 42;
			// 
			// lblGround1
			// 
			this.lblGround1.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblGround1.Location = new System.Drawing.Point(32, 104);
			this.lblGround1.Name = "lblGround1";
			this.lblGround1.Size = new System.Drawing.Size(375, 16);
			this.lblGround1.TabIndex = 41;
			// 
			// rdbGround1
			// 
			this.rdbGround1.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rdbGround1.Location = new System.Drawing.Point(16, 80);
			this.rdbGround1.Name = "rdbGround1";
			this.rdbGround1.Size = new System.Drawing.Size(305, 24);
			this.rdbGround1.TabIndex = 40;
			this.rdbGround1.Text = this.rm.GetString("Ground Floor", culture);
			// 
			// lblOther1
			// 
			this.lblOther1.Font = new System.Drawing.Font("Trebuchet MS", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblOther1.Location = new System.Drawing.Point(33, 250);
			this.lblOther1.Name = "lblOther1";
			this.lblOther1.Size = new System.Drawing.Size(375, 16);
			this.lblOther1.TabIndex = 39;
			// 
			// lblOther
			// 
			this.lblOther.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblOther.Location = new System.Drawing.Point(32, 231);
			this.lblOther.Name = "lblOther";
			this.lblOther.Size = new System.Drawing.Size(375, 16);
			this.lblOther.TabIndex = 38;
			// 
			// rdbOther
			// 
			this.rdbOther.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rdbOther.Location = new System.Drawing.Point(16, 208);
			this.rdbOther.Name = "rdbOther";
			this.rdbOther.Size = new System.Drawing.Size(405, 24);
			this.rdbOther.TabIndex = 36;
			this.rdbOther.Text = this.rm.GetString("Other", culture);
			// 
			// lblFloorText1
			// 
			this.lblFloorText1.Font = new System.Drawing.Font("Trebuchet MS", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFloorText1.Location = new System.Drawing.Point(32, 184);
			this.lblFloorText1.Name = "lblFloorText1";
			this.lblFloorText1.Size = new System.Drawing.Size(375, 16);
			this.lblFloorText1.TabIndex = 35;
			// 
			// lblGroundText1
			// 
			this.lblGroundText1.Font = new System.Drawing.Font("Trebuchet MS", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblGroundText1.Location = new System.Drawing.Point(32, 54);
			this.lblGroundText1.Name = "lblGroundText1";
			this.lblGroundText1.Size = new System.Drawing.Size(375, 16);
			this.lblGroundText1.TabIndex = 34;
			// 
			// lblFloorText
			// 
			this.lblFloorText.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFloorText.Location = new System.Drawing.Point(32, 168);
			this.lblFloorText.Name = "lblFloorText";
			this.lblFloorText.Size = new System.Drawing.Size(375, 16);
			this.lblFloorText.TabIndex = 33;
			// 
			// lblGroundText
			// 
			this.lblGroundText.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblGroundText.Location = new System.Drawing.Point(32, 34);
			this.lblGroundText.Name = "lblGroundText";
			this.lblGroundText.Size = new System.Drawing.Size(375, 16);
			this.lblGroundText.TabIndex = 32;
			// 
			// lblGround
			// 
			this.lblGround.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblGround.Location = new System.Drawing.Point(180, 14);
			this.lblGround.Name = "lblGround";
			this.lblGround.Size = new System.Drawing.Size(200, 23);
			this.lblGround.TabIndex = 31;
			// 
			// lblFirst
			// 
			this.lblFirst.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFirst.Location = new System.Drawing.Point(120, 147);
			this.lblFirst.Name = "lblFirst";
			this.lblFirst.Size = new System.Drawing.Size(100, 23);
			this.lblFirst.TabIndex = 30;
			// 
			// rdbFirst
			// 
			this.rdbFirst.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rdbFirst.Location = new System.Drawing.Point(16, 144);
			this.rdbFirst.Name = "rdbFirst";
			this.rdbFirst.Size = new System.Drawing.Size(125, 24);
			this.rdbFirst.TabIndex = 19;
			this.rdbFirst.Text = this.rm.GetString("First Floor", culture);
			// 
			// rdbGround
			// 
			this.rdbGround.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rdbGround.Location = new System.Drawing.Point(16, 11);
			this.rdbGround.Name = "rdbGround";
			this.rdbGround.Size = new System.Drawing.Size(125, 24);
			this.rdbGround.TabIndex = 18;
			this.rdbGround.Text = this.rm.GetString("Ground Floor", culture);
			// 
			// frmFloorOptions
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(410, 335);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.groupBox1,
																		  this.btnOk});
			this.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmFloorOptions";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = this.rm.GetString("Room Level", culture);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmFloorOptions_Paint);
			this.groupBox1.ResumeLayout(false);
			this.pnlFloor.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Wired to the form's Paint event in InitializeComponent. The body is empty, so all
		/// drawing is left to the controls.
		/// </summary>
		private void frmFloorOptions_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{

		}
		}
}
