/*
 * Shows a thermometer dialog for choosing a flow temperature from 35 to 75, kept in step across a
 * vertical slider, a three-character text box and a tube drawn on the form. The text box carries
 * the value: the slider handler writes into it, TextChanged normalises it and moves the slider,
 * and the drawing methods reread it to size and colour the fill. Drawing goes straight to the form
 * through CreateGraphics, so each Paint redraws the scales and then the level over them.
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
	/// Summary description for FormFlow.
	/// </summary>
	public class frmFlow : System.Windows.Forms.Form
	{

		/// <summary>
		/// Chooses a specific culture and resource base name by exact match on the current
		/// culture's name, e.g. de-DE loads IxnoDor.myResDE; sv-FI is served by sv-SE, et-EE keeps
		/// its culture but uses the default base name, and any unlisted name such as en-US falls
		/// back to en-GB.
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

			rm = new ResourceManager(resourceFileName, typeof(frmFlow).Assembly);
		}

		private System.Windows.Forms.ToolTip toolTip1;
		public System.Windows.Forms.TextBox txtTemperature;
		private System.Windows.Forms.TrackBar trkSlider;
		private System.Windows.Forms.Button btnOk;
		private System.ComponentModel.IContainer components;
		private System.Globalization.CultureInfo culture; //holds which culture we are using - English, Estonian etc.
		private ResourceManager rm; //holds our resource manager

		String resourceFileName = "IxnoDor.myRes";

		public frmFlow(int temperature)
		{
			// Must run before InitializeComponent, which reads rm and culture for the window
			// title.
			adjustCulture();
			
			InitializeComponent();
			// Setting Text raises TextChanged, which clamps the value to 35–75 and moves the
			// slider, so an out-of-range argument shows as the nearest limit (a single digit once
			// the box is left).
			txtTemperature.Text = Convert.ToString(temperature);
		}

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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{

			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmFlow));
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.txtTemperature = new System.Windows.Forms.TextBox();
			this.trkSlider = new System.Windows.Forms.TrackBar();
			this.btnOk = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.trkSlider)).BeginInit();
			this.SuspendLayout();
			// 
			// txtTemperature
			// 
			this.txtTemperature.AutoSize = false;
			this.txtTemperature.Location = new System.Drawing.Point(6, 276);
			this.txtTemperature.MaxLength = 3;
			this.txtTemperature.Name = "txtTemperature";
			this.txtTemperature.Size = new System.Drawing.Size(32, 20);
			this.txtTemperature.TabIndex = 5;
			this.txtTemperature.Text = "";
			this.txtTemperature.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtTemperature.TextChanged += new System.EventHandler(this.txtTemperature_TextChanged);
			this.txtTemperature.Leave += new System.EventHandler(this.txtTemperature_Leave);
			// 
			// trkSlider
			// 
			this.trkSlider.AutoSize = false;
			this.trkSlider.BackColor = System.Drawing.SystemColors.Control;
			this.trkSlider.LargeChange = 1;
			this.trkSlider.Location = new System.Drawing.Point(6, 15);
			this.trkSlider.Maximum = 100;
			this.trkSlider.Name = "trkSlider";
			this.trkSlider.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trkSlider.Size = new System.Drawing.Size(32, 227);
			this.trkSlider.TabIndex = 4;
			this.trkSlider.TickFrequency = 5;
			this.trkSlider.Scroll += new System.EventHandler(this.trkSlider_Scroll);
			// 
			// btnOk
			// 
			this.btnOk.BackColor = System.Drawing.SystemColors.Control;
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(170, 273);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(48, 24);
			this.btnOk.TabIndex = 11;
			this.btnOk.Text = "OK";
			// 
			// frmFlow
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(226, 306);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.txtTemperature);
			this.Controls.Add(this.trkSlider);
			this.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmFlow";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = rm.GetString("Set Flow Temperature",culture);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmFlow_Paint);
			((System.ComponentModel.ISupportInitialize)(this.trkSlider)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion


		Font TheFont = new Font("Trebuchet MS", 10);
		private int startY=0;
		private int levelHeight=0;

		/// <summary>
		/// Raised only by user movement. The slider spans 0 to 100, so its value is pulled back to
		/// 35–75 before being copied to the text box, whose TextChanged handler then sets the
		/// slider to the same number.
		/// </summary>
		private void trkSlider_Scroll(object sender, System.EventArgs e)
		{
			if (trkSlider.Value > 75) trkSlider.Value = 75;
			if (trkSlider.Value < 35) trkSlider.Value = 35;
			txtTemperature.Text = Convert.ToString(trkSlider.Value);
			toolTip1.SetToolTip(this.trkSlider, trkSlider.Value.ToString());
			setLevel();
		}

		/// <summary>
		/// Normalises whatever is typed. Empty, non-numeric or anything containing '-' becomes 0,
		/// which the slider accepts because its minimum is 0. Any other value is clamped to 35–75,
		/// e.g. "90" becomes "75" and "20" becomes "35"; a lone first digit stays, so that a second
		/// can follow, and is raised to 35 when the box is left.
		/// </summary>
		private void txtTemperature_TextChanged(object sender, System.EventArgs e)
		{
			string input = txtTemperature.Text.Trim();
			if (input == "")
			{
				input = "0";
			}
			else
			{
				// Order matters: the numeric check comes first so Convert.ToInt32 never sees
				// unparsable text, and the lower limit applies only from two characters on, e.g.
				// "4" is kept while typing but "34" becomes "35".
				if (input.IndexOf("-") == -1) 
					if (!IsNumeric(input))  input = "0";
					else if (Convert.ToInt32(input) > 75) input = "75";
					else if (Convert.ToInt32(input) < 35 && input.Length > 1) input = "35";
					else input = txtTemperature.Text.Trim();
				else input = "0";
			}
			txtTemperature.Text = input;
			trkSlider.Value = Convert.ToInt32(input);
			setLevel();
		}
		private void txtTemperature_Leave(object sender, System.EventArgs e)
		{
			// Lifts a leftover single digit, including the 0 from cleared text, to 35; that change
			// raises TextChanged, which moves the slider.
			if (Convert.ToInt32(txtTemperature.Text.Trim()) < 35) txtTemperature.Text = "35";
		}
		public static bool IsNumeric(object value)
		{
			double result;
			// check if integer: the text goes on to Convert.ToInt32
			 return double.TryParse(value.ToString(),
					System.Globalization.NumberStyles.Integer,
					System.Globalization.NumberFormatInfo.InvariantInfo,
					out result);
		}
		
		private void frmFlow_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			PaintMe();
		}
		private void PaintMe()
		{
			// Resyncs the slider from the normalised text, then draws the tube before the level so
			// the fill lands on top of it.
			trkSlider.Value = Convert.ToInt32 (txtTemperature.Text.Trim());
			DrawTube();
			setLevel();
		}
		private void setLevel()
		{
			// A higher temperature gives a smaller top and a taller fill: at 35, per is 65, startY
			// is 25 + 131 = 156 and height 250 - 120 = 130; at 55, per is 45, startY is 25 + 91 =
			// 116 and height 250 - 83 = 167.
			int per  = 100 - Convert.ToInt32 (txtTemperature.Text.Trim());
			startY = 25 + Convert.ToInt32 (per * 2.02);
			levelHeight =250 - Convert.ToInt32 (per * 1.85);
			FillLevel (startY,levelHeight);
		}
		private void DrawTube()
		{
			Graphics g = CreateGraphics();
			// Draw tube
			int Centre = ClientRectangle.Left + ClientRectangle.Width / 2;
			Pen tubePen = new Pen (Brushes.Black,2);
			// Walls sit 8 pixels either side of the centre down to 35 above the bottom; the bulb's
			// 310-degree arc starts at -65 and so leaves a 50-degree gap at its top where the
			// walls enter.
			g.DrawLine (tubePen, Centre -8,20, Centre -8 ,ClientRectangle.Height - 35);//left
			g.DrawLine (tubePen, Centre +8,20, Centre +8 ,ClientRectangle.Height - 35);
			g.DrawArc (tubePen, Centre -9,12, 17,15, 0,-180);
			g.DrawArc (tubePen, Centre -18, ClientRectangle.Height -38, 36,36, -65,310);

			// Draw marks and scale - F
			int nHeight = ClientRectangle.Height-68;  // Actual used height

			// Both scales spread their range over the same nHeight from a baseline 42 pixels above
			// the bottom, so F 0 and C -18 share the baseline and F 212 and C 100 share the top.
			float pixelsPerDegree = nHeight / 212f;
			for (int c=0; c < 212; c+=5)	//F
			{
				g.DrawLine(Pens.Black, Centre+8, ClientRectangle.Height-42-(c*pixelsPerDegree), Centre+15, ClientRectangle.Height-42-(c*pixelsPerDegree));
				if (c%25 ==0)
				{
					g.DrawLine(Pens.Navy, Centre+8, ClientRectangle.Height-42-(c*pixelsPerDegree), Centre+25, ClientRectangle.Height-42-(c*pixelsPerDegree));
					g.DrawString(c.ToString(), TheFont, Brushes.Navy, Centre+25, ClientRectangle.Height-52-(c*pixelsPerDegree), new StringFormat());
				}
				if (c == 210) g.DrawString("F°", TheFont, Brushes.Navy, Centre+25, ClientRectangle.Height-52-((c+12)*pixelsPerDegree), new StringFormat());
			}
			// Draw marks and scale - C
			pixelsPerDegree = nHeight / 118f;
			// Labels show c - 18. C# keeps the sign of %, so (c-18)%5 is also 0 at c = 3, 8 and
			// 13, adding ticks for -15, -10 and -5; numbered ticks run 0 to 100 in steps of 25,
			// and c = 0 gets its own -18 label.
			for (int c=0; c <= 118; c++)	//Celcius
			{
				if((c-18)%5==0) g.DrawLine(Pens.Black, Centre-8, ClientRectangle.Height-42-(c*pixelsPerDegree), Centre-16, ClientRectangle.Height-42-(c*pixelsPerDegree));
				if((c-18)%25 ==0)
				{
					g.DrawLine(Pens.Navy, Centre-8, ClientRectangle.Height-42-(c*pixelsPerDegree), Centre-25, ClientRectangle.Height-42-(c*pixelsPerDegree));
					g.DrawString((c-18).ToString(), TheFont, Brushes.Navy, Centre-48, ClientRectangle.Height-51-(c*pixelsPerDegree), new StringFormat());
				}
				if (c == 0)
				{
					g.DrawLine(Pens.Navy, Centre-8, ClientRectangle.Height-42-(c*pixelsPerDegree), Centre-25, ClientRectangle.Height-42-(c*pixelsPerDegree));
					g.DrawString("-18", TheFont, Brushes.Navy, Centre-48, ClientRectangle.Height-51-(c*pixelsPerDegree), new StringFormat());
				}
				if (c == 118) g.DrawString("C°", TheFont, Brushes.Navy, Centre-48, ClientRectangle.Height-51-((c+7)*pixelsPerDegree), new StringFormat());

			}
			tubePen.Dispose();
			g.Dispose();
		}
		private void FillLevel(int top, int height)
		{
			Graphics g=CreateGraphics();
			Brush brush;

			int Centre = ClientRectangle.Left + ClientRectangle.Width / 2;

			brush = new SolidBrush (Color.LightGray);
			// Greys the whole interior first so that lowering the level leaves no old colour above
			// the new top.
			g.FillRectangle (brush,Centre-7,25,14,271);
			brush.Dispose();
		
			if (Convert.ToInt32 (txtTemperature.Text.Trim()) >= 65) brush = new SolidBrush (Color.Red);
			else if (Convert.ToInt32 (txtTemperature.Text.Trim()) < 65 && Convert.ToInt32 (txtTemperature.Text.Trim()) >=40) brush = new SolidBrush (Color.Yellow);
			else brush = new SolidBrush (Color.Green);
			g.FillRectangle (brush, Centre-7, top, 14, height);
			g.FillPie(brush, Centre-17, ClientRectangle.Height -37, 34,34, 0,360);
			brush.Dispose();
			g.Dispose();
		}
	}
}
