using System;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.Resources;

namespace IxnoDor
{
	/// <summary>
	/// The building standard and the outside design temperature used by calculateHeat. The caller
	/// reads which option is checked and, for a temperature option, the value in that option's box.
	/// </summary>
	public class frmInsulation : System.Windows.Forms.Form
	{
		#region Controls
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		/// <summary>
		/// These are public so the caller can read the choice after the dialog closes. For valid
		/// arguments, the constructor checks one option in each group.
		/// </summary>
		public System.Windows.Forms.RadioButton rdbVWell;
		public System.Windows.Forms.RadioButton rdbWell;
		public System.Windows.Forms.RadioButton rdbInsulated;
		public System.Windows.Forms.RadioButton rdbPoor;
		public System.Windows.Forms.RadioButton rdbSustainable;
		public System.Windows.Forms.RadioButton rdbCustom;
		public System.Windows.Forms.RadioButton rdbOutside;
		public System.Windows.Forms.RadioButton rdbInner;
		public System.Windows.Forms.RadioButton rdbExposed;
		/// <summary>
		/// All three boxes run from -30 to 10 whole degrees. A Decimal built from an int array
		/// keeps its sign in the top bit of the fourth element, so -2147483648 there makes 30 into
		/// -30 and 3 into the starting -3.
		/// </summary>
		public System.Windows.Forms.NumericUpDown nudOutside;
		public System.Windows.Forms.NumericUpDown nudInner;
		public System.Windows.Forms.NumericUpDown nudExposed;
		#endregion


		/// <summary>
		/// Picks the culture passed to GetString and the resource base name. sv-FI is shown as
		/// sv-SE. et-EE keeps its own culture but shares the base name IxnoDor.myRes with the en-GB
		/// fallback.
		/// </summary>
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
			rm = new ResourceManager(resourceFileName, typeof(frmInsulation).Assembly);

		}

		private System.ComponentModel.IContainer components = null;
		private CultureInfo culture;
		private string resourceFileName = "IxnoDor.myRes";
		ResourceManager rm;


		#region Constructor
		/// <summary>
		/// Any level outside 0 to 4 leaves no standard checked, unless optTemperature is 3.
		/// optTemperature 1 picks inner city and 2 picks exposed. Any other value, 3 included,
		/// picks outside air. outsideTemperature must lie within -30 to 10, because
		/// NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum..Maximum.
		/// </summary>
		public frmInsulation(int level, int optTemperature, double outsideTemperature)
		{
			// This must run before InitializeComponent, which reads rm and culture for the captions.
			adjustCulture();
			InitializeComponent();

			// Custom Settings (optTemperature 3) stands in place of a building standard; otherwise
			// level 0 to 4 checks its standard.
			if (optTemperature == 3)
				rdbCustom.Checked = true;
			else if (level == 0)
				rdbVWell.Checked = true;
			else if (level == 1)
				rdbWell.Checked = true;
			else if (level == 2)
				rdbInsulated.Checked = true;
			else if (level == 3)
				rdbPoor.Checked = true;
			else if (level == 4)
				rdbSustainable.Checked = true;

			// The temperature in use shows in the box of its option; Custom Settings keeps its
			// temperature as the outside air one.
			if (optTemperature == 1)
			{
				rdbInner.Checked = true;
				nudInner.Value = Convert.ToDecimal(outsideTemperature);
			}
			else if (optTemperature == 2)
			{
				rdbExposed.Checked = true;
				nudExposed.Value = Convert.ToDecimal(outsideTemperature);
			}
			else
			{
				rdbOutside.Checked = true;
				nudOutside.Value = Convert.ToDecimal(outsideTemperature);
			}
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmInsulation));
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.rdbVWell = new System.Windows.Forms.RadioButton();
			this.rdbWell = new System.Windows.Forms.RadioButton();
			this.rdbInsulated = new System.Windows.Forms.RadioButton();
			this.rdbPoor = new System.Windows.Forms.RadioButton();
			this.rdbSustainable = new System.Windows.Forms.RadioButton();
			this.rdbCustom = new System.Windows.Forms.RadioButton();
			this.rdbOutside = new System.Windows.Forms.RadioButton();
			this.rdbInner = new System.Windows.Forms.RadioButton();
			this.rdbExposed = new System.Windows.Forms.RadioButton();
			this.nudOutside = new System.Windows.Forms.NumericUpDown();
			this.nudInner = new System.Windows.Forms.NumericUpDown();
			this.nudExposed = new System.Windows.Forms.NumericUpDown();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudOutside)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudInner)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudExposed)).BeginInit();
			this.SuspendLayout();
			// 
			// btnOk
			// 
			this.btnOk.BackColor = System.Drawing.SystemColors.Control;
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(276, 304);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(48, 24);
			this.btnOk.TabIndex = 14;
			this.btnOk.Text = "OK";
			// 
			// btnCancel
			// 
			this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(330, 304);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 15;
			this.btnCancel.Text = rm.GetString("Cancel",culture);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.rdbVWell);
			this.groupBox1.Controls.Add(this.rdbWell);
			this.groupBox1.Controls.Add(this.rdbInsulated);
			this.groupBox1.Controls.Add(this.rdbPoor);
			this.groupBox1.Controls.Add(this.rdbSustainable);
			this.groupBox1.Controls.Add(this.rdbCustom);
			this.groupBox1.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox1.Location = new System.Drawing.Point(2, 4);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(406, 176);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = rm.GetString("Building Standards",culture);
			// 
			// rdbVWell
			// 
			this.rdbVWell.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rdbVWell.Location = new System.Drawing.Point(16, 24);
			this.rdbVWell.Name = "rdbVWell";
			this.rdbVWell.Size = new System.Drawing.Size(350, 24);
			this.rdbVWell.TabIndex = 1;
			this.rdbVWell.Text = rm.GetString("Very Well Insulated",culture);
			// 
			// rdbWell
			// 
			this.rdbWell.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rdbWell.Location = new System.Drawing.Point(16, 48);
			this.rdbWell.Name = "rdbWell";
			this.rdbWell.Size = new System.Drawing.Size(350, 24);
			this.rdbWell.TabIndex = 2;
			this.rdbWell.Text = rm.GetString("Well Insulated",culture);
			// 
			// rdbInsulated
			// 
			this.rdbInsulated.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rdbInsulated.Location = new System.Drawing.Point(16, 72);
			this.rdbInsulated.Name = "rdbInsulated";
			this.rdbInsulated.Size = new System.Drawing.Size(350, 24);
			this.rdbInsulated.TabIndex = 3;
			this.rdbInsulated.Text = rm.GetString("Insulated",culture);
			// 
			// rdbPoor
			// 
			this.rdbPoor.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rdbPoor.Location = new System.Drawing.Point(16, 96);
			this.rdbPoor.Name = "rdbPoor";
			this.rdbPoor.Size = new System.Drawing.Size(350, 24);
			this.rdbPoor.TabIndex = 4;
			this.rdbPoor.Text = rm.GetString("Poorly Insulated",culture);
			// 
			// rdbSustainable
			// 
			this.rdbSustainable.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rdbSustainable.Location = new System.Drawing.Point(16, 120);
			this.rdbSustainable.Name = "rdbSustainable";
			this.rdbSustainable.Size = new System.Drawing.Size(350, 24);
			this.rdbSustainable.TabIndex = 5;
			this.rdbSustainable.Text = rm.GetString("Sustainable Homes",culture);
			// 
			// rdbCustom
			// 
			this.rdbCustom.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rdbCustom.Location = new System.Drawing.Point(16, 144);
			this.rdbCustom.Name = "rdbCustom";
			this.rdbCustom.Size = new System.Drawing.Size(350, 24);
			this.rdbCustom.TabIndex = 6;
			this.rdbCustom.Text = rm.GetString("Custom Settings",culture);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.rdbOutside);
			this.groupBox2.Controls.Add(this.nudOutside);
			this.groupBox2.Controls.Add(this.rdbInner);
			this.groupBox2.Controls.Add(this.nudInner);
			this.groupBox2.Controls.Add(this.rdbExposed);
			this.groupBox2.Controls.Add(this.nudExposed);
			this.groupBox2.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox2.Location = new System.Drawing.Point(2, 184);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(406, 112);
			this.groupBox2.TabIndex = 7;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = rm.GetString("Outside Design Temperature",culture);
			// 
			// rdbOutside
			// 
			this.rdbOutside.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rdbOutside.Location = new System.Drawing.Point(16, 24);
			this.rdbOutside.Name = "rdbOutside";
			this.rdbOutside.Size = new System.Drawing.Size(260, 24);
			this.rdbOutside.TabIndex = 8;
			this.rdbOutside.Text = rm.GetString("Outside Air Temp",culture) + ". (Cº)";
			// 
			// nudOutside
			// 
			this.nudOutside.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.nudOutside.Location = new System.Drawing.Point(290, 24);
			this.nudOutside.Maximum = new System.Decimal(new int[] {10,
																	   0,
																	   0,
																	   0});
			this.nudOutside.Minimum = new System.Decimal(new int[] {30,
																	   0,
																	   0,
																	   -2147483648});
			this.nudOutside.Name = "nudOutside";
			this.nudOutside.Size = new System.Drawing.Size(58, 23);
			this.nudOutside.TabIndex = 9;
			this.nudOutside.Value = new System.Decimal(new int[] {3,
																	 0,
																	 0,
																	 -2147483648});
			// 
			// rdbInner
			// 
			this.rdbInner.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rdbInner.Location = new System.Drawing.Point(16, 50);
			this.rdbInner.Name = "rdbInner";
			this.rdbInner.Size = new System.Drawing.Size(260, 24);
			this.rdbInner.TabIndex = 10;
			this.rdbInner.Text = rm.GetString("Inner City",culture) + ". (Cº)";
			// 
			// nudInner
			// 
			this.nudInner.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.nudInner.Location = new System.Drawing.Point(290, 50);
			this.nudInner.Maximum = new System.Decimal(new int[] {10,
																	 0,
																	 0,
																	 0});
			this.nudInner.Minimum = new System.Decimal(new int[] {30,
																	 0,
																	 0,
																	 -2147483648});
			this.nudInner.Name = "nudInner";
			this.nudInner.Size = new System.Drawing.Size(58, 23);
			this.nudInner.TabIndex = 11;
			this.nudInner.Value = new System.Decimal(new int[] {1,
																   0,
																   0,
																   -2147483648});
			// 
			// rdbExposed
			// 
			this.rdbExposed.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rdbExposed.Location = new System.Drawing.Point(16, 76);
			this.rdbExposed.Name = "rdbExposed";
			this.rdbExposed.Size = new System.Drawing.Size(260, 24);
			this.rdbExposed.TabIndex = 12;
			this.rdbExposed.Text = rm.GetString("Exposed Location",culture) + ". (Cº)";
			// 
			// nudExposed
			// 
			this.nudExposed.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.nudExposed.Location = new System.Drawing.Point(290, 76);
			this.nudExposed.Maximum = new System.Decimal(new int[] {10,
																	   0,
																	   0,
																	   0});
			this.nudExposed.Minimum = new System.Decimal(new int[] {30,
																	   0,
																	   0,
																	   -2147483648});
			this.nudExposed.Name = "nudExposed";
			this.nudExposed.Size = new System.Drawing.Size(58, 23);
			this.nudExposed.TabIndex = 13;
			this.nudExposed.Value = new System.Decimal(new int[] {5,
																	 0,
																	 0,
																	 -2147483648});
			// 
			// frmInsulation
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(410, 334);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmInsulation";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = rm.GetString("Set Building Standards",culture);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nudOutside)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudInner)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudExposed)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
