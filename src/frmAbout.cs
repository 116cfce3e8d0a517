using System;
using System.Resources;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using System.Globalization;

namespace IxnoDor
{
	public class frmAbout : System.Windows.Forms.Form
	{
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Base name of the localized string resources; adjustCulture may append a language suffix
		/// before rm is created from it.
		/// </summary>
		private string resourceFileName = "IxnoDor.myRes";

		System.Globalization.CultureInfo culture;
		System.Resources.ResourceManager rm;



		/// <summary>
		/// Must run before the Load handler, which reads rm and culture. Only exact culture names
		/// match, so fr-BE falls to en-GB. A matched language appends a suffix to the base name, as
		/// in IxnoDor.myResFR.
		/// </summary>
		protected void adjustCulture()
		{
			culture = CultureInfo.CurrentCulture;


			if (culture.ToString() == "fr-FR")
			{
				culture = CultureInfo.CreateSpecificCulture("fr-FR");
				resourceFileName += "FR";
			}
			else if (culture.ToString() == "de-DE")
			{
				culture = CultureInfo.CreateSpecificCulture("de-DE");
				resourceFileName += "DE";
			}
			else if (culture.ToString() == "it-IT")
			{
				culture = CultureInfo.CreateSpecificCulture("it-IT");
				resourceFileName += "IT";
			}
			else if (culture.ToString() == "nl-NL")
			{
				culture = CultureInfo.CreateSpecificCulture("nl-NL");
				resourceFileName += "NL";
			}
			else if (culture.ToString() == "ru-RU")
			{
				culture = CultureInfo.CreateSpecificCulture("ru-RU");
				resourceFileName += "RU";
			}
			else if (culture.ToString() == "et-EE")
			{
				// Estonian sets the culture but, unlike the other listed languages, keeps the base
				// name without a suffix.
				culture = CultureInfo.CreateSpecificCulture("et-EE");			//estonian
			}
			//Hungarian
			else if (culture.ToString() == "hu-HU")
			{
				culture = CultureInfo.CreateSpecificCulture("hu-HU");
				resourceFileName += "HU";
			}
			//Romanian
			else if (culture.ToString() == "ro-RO")
			{
				culture = CultureInfo.CreateSpecificCulture("ro-RO");
				resourceFileName += "RO";
			}
			//Swedish
			else if (culture.ToString() == "sv-SE"|| culture.ToString() == "sv-FI")
			{
				// Swedish as used in Finland shares the Swedish culture and resources.
				culture = CultureInfo.CreateSpecificCulture("sv-SE");
				resourceFileName += "SE";
			}
			else
			{
				// Any culture not listed, English ones included, uses en-GB with the unsuffixed
				// resources.
				culture = CultureInfo.CreateSpecificCulture("en-GB");
			}


			// Resources load from the assembly that holds frmAbout; a base name missing there only
			// fails when GetString runs in the Load handler.
			rm = new System.Resources.ResourceManager(resourceFileName, System.Reflection.Assembly.GetAssembly(typeof(frmAbout)));
		}

		public frmAbout()
		{
			// adjustCulture runs before InitializeComponent, which hooks up the Load handler that
			// reads rm.
			adjustCulture();

			InitializeComponent();

			
			
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is disposed only on an explicit Dispose, not from the
			// finalizer.
			if( disposing )
			{
				if(components != null)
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmAbout));
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(43, 112);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(32, 32);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(80, 111);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(200, 35);
			this.label1.TabIndex = 1;
			this.label1.Text = "Copyright© LandeRix Ltd.";
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(40, 21);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(192, 35);
			this.label2.TabIndex = 2;
			this.label2.Text = "IxnoDor Designer";
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label3.Location = new System.Drawing.Point(42, 66);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(144, 26);
			this.label3.TabIndex = 3;
			this.label3.Text = "Version 3.95";
			// 
			// frmAbout
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(292, 168);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.pictureBox1);
			this.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAbout";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "IxnoDor Designer 3.95";
			this.Load += new System.EventHandler(this.frmAbout_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void frmAbout_Load(object sender, System.EventArgs e)
		{
			Assembly myAssembly = Assembly.GetExecutingAssembly();
			AssemblyName myAssemblyName = myAssembly.GetName();
			string AssemblyV = myAssemblyName.Version.Major + "." + myAssemblyName.Version.Minor;
			
			// The keys are English texts, and the localized values replace the designer's fixed
			// title and version label.
			this.Text = rm.GetString("IxnoDor Design Software", culture) + " " + AssemblyV;
			label3.Text = rm.GetString("Version", culture) + " " + AssemblyV;

			
			label1.Text = rm.GetString("Copyright", culture) + "© LandeRix Ltd. 2006 - " + DateTime.Now.Year;
			
		}
	}
}
