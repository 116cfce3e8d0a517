/*
 * Shows a fixed dialog that lists the product finishes for one profile with per-metre prices, then
 * fetches and shows skirting prices for whichever finish is picked. The constructor picks a
 * culture and resource set first, because the designer setup reads label texts through them. It
 * then fills the visible finish combo and two hidden list boxes in step. The selection handler
 * uses the combo's index to read the finish code, builds a product-code string, calls the web
 * service and writes prices into the labels. All prices get the same conversion when the culture
 * is nl-NL.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using IxnoDor.localhost;
using System.Globalization;
using System.Resources;

namespace IxnoDor {
	public class frmChooseFinish : Form {
		
		/// <summary>
		/// Compares the current culture's name with a fixed set and picks a specific culture and a
		/// resource base name for it. Any other culture gets en-GB and the default resources. sv-FI
		/// shares sv-SE's culture and resources. et-EE keeps its own culture but uses the default
		/// resources.
		/// </summary>
		protected void adjustCulture() {
			culture = CultureInfo.CurrentCulture; 
			if (culture.ToString() == "fr-FR") {
				culture = CultureInfo.CreateSpecificCulture("fr-FR");
				resourceFileName = "IxnoDor.myResFR";
			}
			else if (culture.ToString() == "de-DE") {
				culture = CultureInfo.CreateSpecificCulture("de-DE");
				resourceFileName = "IxnoDor.myResDE";
			}
			else if (culture.ToString() == "it-IT") {
				culture = CultureInfo.CreateSpecificCulture("it-IT");
				resourceFileName = "IxnoDor.myResIT";
			}
			else if (culture.ToString() == "nl-NL") {
				culture = CultureInfo.CreateSpecificCulture("nl-NL");
				resourceFileName = "IxnoDor.myResNL";
			}
			else if (culture.ToString() == "ru-RU") {
				culture = CultureInfo.CreateSpecificCulture("ru-RU");
				resourceFileName = "IxnoDor.myResRU";
			}
			else if (culture.ToString() == "et-EE") {
				culture = CultureInfo.CreateSpecificCulture("et-EE");
				resourceFileName = "IxnoDor.myRes";
			}
			else if (culture.ToString() == "hu-HU") {
				culture = CultureInfo.CreateSpecificCulture("hu-HU");
				resourceFileName = "IxnoDor.myResHU";
			}
			else if (culture.ToString() == "ro-RO") {
				culture = CultureInfo.CreateSpecificCulture("ro-RO");
				resourceFileName = "IxnoDor.myResRO";
			}
			else if (culture.ToString() == "sv-SE" || culture.ToString() == "sv-FI") {
				culture = CultureInfo.CreateSpecificCulture("sv-SE");
				resourceFileName = "IxnoDor.myResSE";
			}
			else {
				culture = CultureInfo.CreateSpecificCulture("en-GB");
				resourceFileName = "IxnoDor.myRes";
			}
			// Every later GetString call goes through this manager, so it must exist before
			// InitializeComponent runs.
			rm = new ResourceManager(resourceFileName, typeof(frmChooseFinish).Assembly);
		}
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private Button btnOK;
		private PictureBox pictureBox1;
		public ComboBox cboFinish;
		private Label label4;
		private Label label5;
		private Label lblProfile;
		public ListBox lbFinishCode;
		public ListBox lbFinishName;
		private Label lblm;
		private Label lblCutToLengthPrice;
		private Label lblDescription;
		private Label lbl3;
		private Label lblThreeMetre;
		private Label lbl6;
		private Label lblSixMetre;
		private Ixnodor wsIxnodor;
		private Label lblSkirting;
		public ComboBox cboSkirting;
		private Label lblMDF;
		private Label lblCutToLengthMDF;
		
		/// <summary>
		/// Later code compares this culture's name with "nl-NL" to choose between euro and pound
		/// pricing.
		/// </summary>
		private CultureInfo culture;
		private ResourceManager rm;
		private string resourceFileName = "IxnoDor.myRes";
		
		/// <summary>
		/// The price list's first table supplies KitFinishName, KitFinishCode and ProductPrice for
		/// each row. Only the first row of the currency table is read.
		/// </summary>
		public frmChooseFinish(DataSet currency, DataSet priceList, string profileName) {

			// This must come before InitializeComponent, which calls rm.GetString with culture for
			// several label texts.
			adjustCulture();
			InitializeComponent();

			string strCurrencySymbol = "£";
			string strKitFinishName = "Cricket White";
			decimal linearMetreCost = 1M;
			decimal currencyRate = 1M;
			decimal currencyPrice = 0;
			
			if (currency.Tables[0].Rows.Count > 0) {
				DataRow dr = currency.Tables[0].Rows[0];
				currencyRate = Convert.ToDecimal(dr["CurrencyRate"]);
				strCurrencySymbol = dr["CurrencySymbol"].ToString();
			}
			
			// For nl-NL, these values replace whatever the currency table gave.
			if (culture.ToString() == "nl-NL") {
				
				currencyRate = 1.75M;
				strCurrencySymbol = "€";
				linearMetreCost = 8.87M;
			}
					
			// Each price row adds exactly one item to each of the three lists. This keeps index i
			// pointing at the same finish in cboFinish, lbFinishCode and lbFinishName, which the
			// selection handler depends on.
			foreach (DataRow drFinish in priceList.Tables[0].Rows) {
				strKitFinishName = drFinish["KitFinishName"].ToString();
				
				currencyPrice = Convert.ToDecimal(drFinish["ProductPrice"]);
				
				if (culture.ToString() == "nl-NL") {
					
					strCurrencySymbol = "€";
					// The untranslated finish name is the resource key for the Dutch text.
					// lbFinishName still stores the untranslated name.
					strKitFinishName = rm.GetString(strKitFinishName, culture);
					
					// Multiplies by the rate and then adds linearMetreCost percent of the original
					// price. For example, 10.00 becomes 1.75 × 10 + 0.0887 × 10 = 18.387, which is
					// shown as "18.39".
					currencyPrice = currencyRate * currencyPrice + ((linearMetreCost / 100) * currencyPrice);
				}
				else {
					strCurrencySymbol = "£";
				}
				
				// Produces display text such as "Cricket White £12.50 /m", with the price rounded
				// to two decimals.
				cboFinish.Items.Add(strKitFinishName + " " + strCurrencySymbol + currencyPrice.ToString("0.00") + " /m");
				lbFinishCode.Items.Add(drFinish["KitFinishCode"].ToString());
				lbFinishName.Items.Add(drFinish["KitFinishName"].ToString());
			}

			lblProfile.Text = profileName;
			// The skirting combo stays hidden until a finish is selected.
			cboSkirting.Visible = false;
			
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmChooseFinish));
			this.btnOK = new System.Windows.Forms.Button();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.cboFinish = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.lblProfile = new System.Windows.Forms.Label();
			this.lbFinishCode = new System.Windows.Forms.ListBox();
			this.lbFinishName = new System.Windows.Forms.ListBox();
			this.lblm = new System.Windows.Forms.Label();
			this.lblCutToLengthPrice = new System.Windows.Forms.Label();
			this.lblDescription = new System.Windows.Forms.Label();
			this.lbl3 = new System.Windows.Forms.Label();
			this.lblThreeMetre = new System.Windows.Forms.Label();
			this.lbl6 = new System.Windows.Forms.Label();
			this.lblSixMetre = new System.Windows.Forms.Label();
			this.lblSkirting = new System.Windows.Forms.Label();
			this.cboSkirting = new System.Windows.Forms.ComboBox();
			this.lblMDF = new System.Windows.Forms.Label();
			this.lblCutToLengthMDF = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.BackColor = System.Drawing.SystemColors.Control;
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Enabled = false;
			this.btnOK.Location = new System.Drawing.Point(309, 8);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(64, 32);
			this.btnOK.TabIndex = 5;
			this.btnOK.Text = "OK";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(3, 262);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(368, 64);
			this.pictureBox1.TabIndex = 7;
			this.pictureBox1.TabStop = false;
			// 
			// cboFinish
			// 
			this.cboFinish.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFinish.Location = new System.Drawing.Point(152, 48);
			this.cboFinish.MaxDropDownItems = 12;
			this.cboFinish.Name = "cboFinish";
			this.cboFinish.Size = new System.Drawing.Size(208, 26);
			this.cboFinish.TabIndex = 8;
			this.cboFinish.SelectedIndexChanged += new System.EventHandler(this.cboFinish_SelectedIndexChanged);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(12, 51);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(116, 20);
			this.label4.TabIndex = 9;
			this.label4.Text = rm.GetString("Finish Code:", culture);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(12, 16);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(160, 24);
			this.label5.TabIndex = 11;
			this.label5.Text = rm.GetString("Product Profile:", culture);
			// 
			// lblProfile
			// 
			this.lblProfile.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblProfile.Location = new System.Drawing.Point(152, 16);
			this.lblProfile.Name = "lblProfile";
			this.lblProfile.Size = new System.Drawing.Size(140, 24);
			this.lblProfile.TabIndex = 12;
			// 
			// lbFinishCode
			// 
			this.lbFinishCode.ItemHeight = 18;
			this.lbFinishCode.Location = new System.Drawing.Point(343, 83);
			this.lbFinishCode.Name = "lbFinishCode";
			this.lbFinishCode.Size = new System.Drawing.Size(16, 58);
			this.lbFinishCode.TabIndex = 13;
			this.lbFinishCode.Visible = false;
			// 
			// lbFinishName
			// 
			this.lbFinishName.ItemHeight = 18;
			this.lbFinishName.Location = new System.Drawing.Point(361, 83);
			this.lbFinishName.Name = "lbFinishName";
			this.lbFinishName.Size = new System.Drawing.Size(16, 58);
			this.lbFinishName.TabIndex = 14;
			this.lbFinishName.Visible = false;
			// 
			// lblSkirting
			// 
			this.lblSkirting.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSkirting.Location = new System.Drawing.Point(12, 86);
			this.lblSkirting.Name = "lblSkirting";
			this.lblSkirting.Size = new System.Drawing.Size(185, 18);
			this.lblSkirting.TabIndex = 9;
			// 
			// cboSkirting
			// 
			this.cboSkirting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSkirting.Location = new System.Drawing.Point(205, 82);
			this.cboSkirting.MaxDropDownItems = 4;
			this.cboSkirting.Name = "cboSkirting";
			this.cboSkirting.Size = new System.Drawing.Size(155, 26);
			this.cboSkirting.TabIndex = 8;
			this.cboSkirting.SelectedIndexChanged += new System.EventHandler(this.cboSkirting_SelectedIndexChanged);
			// 
			// lblMDF
			// 
			this.lblMDF.Location = new System.Drawing.Point(12, 125);
			this.lblMDF.Name = "lblMDF";
			this.lblMDF.Size = new System.Drawing.Size(280, 34);
			this.lblMDF.TabIndex = 18;
			// 
			// lblCutToLengthMDF
			// 
			this.lblCutToLengthMDF.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCutToLengthMDF.Location = new System.Drawing.Point(290, 125);
			this.lblCutToLengthMDF.Name = "lblCutToLengthMDF";
			this.lblCutToLengthMDF.Size = new System.Drawing.Size(110, 26);
			this.lblCutToLengthMDF.TabIndex = 15;
			this.lblCutToLengthMDF.Click += new System.EventHandler(this.lblCutToLengthMDF_Click);
			// 
			// lblm
			// 
			this.lblm.Location = new System.Drawing.Point(12, 155);
			this.lblm.Name = "lblm";
			this.lblm.Size = new System.Drawing.Size(280, 34);
			this.lblm.TabIndex = 18;
			// 
			// lblCutToLengthPrice
			// 
			this.lblCutToLengthPrice.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCutToLengthPrice.Location = new System.Drawing.Point(290, 155);
			this.lblCutToLengthPrice.Name = "lblCutToLengthPrice";
			this.lblCutToLengthPrice.Size = new System.Drawing.Size(110, 26);
			this.lblCutToLengthPrice.TabIndex = 15;
			this.lblCutToLengthPrice.Click += new System.EventHandler(this.lblCutToLengthPrice_Click);
			// 
			// lblDescription
			// 
			this.lblDescription.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDescription.Location = new System.Drawing.Point(13, 198);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new System.Drawing.Size(275, 25);
			this.lblDescription.TabIndex = 23;
			// 
			// lbl3
			// 
			this.lbl3.Location = new System.Drawing.Point(13, 220);
			this.lbl3.Name = "lbl3";
			this.lbl3.Size = new System.Drawing.Size(170, 28);
			this.lbl3.TabIndex = 20;
			// 
			// lblThreeMetre
			// 
			this.lblThreeMetre.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblThreeMetre.Location = new System.Drawing.Point(190, 220);
			this.lblThreeMetre.Name = "lblThreeMetre";
			this.lblThreeMetre.Size = new System.Drawing.Size(170, 25);
			this.lblThreeMetre.TabIndex = 17;
			this.lblThreeMetre.Click += new System.EventHandler(this.lblThreeMetre_Click);
			// 
			// lbl6
			// 
			this.lbl6.Location = new System.Drawing.Point(13, 245);
			this.lbl6.Name = "lbl6";
			this.lbl6.Size = new System.Drawing.Size(170, 28);
			this.lbl6.TabIndex = 21;
			// 
			// lblSixMetre
			// 
			this.lblSixMetre.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSixMetre.Location = new System.Drawing.Point(190, 245);
			this.lblSixMetre.Name = "lblSixMetre";
			this.lblSixMetre.Size = new System.Drawing.Size(170, 25);
			this.lblSixMetre.TabIndex = 22;
			this.lblSixMetre.Click += new System.EventHandler(this.lblSixMetre_Click);
			// 
			// frmChooseFinish
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 16);
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(380, 325);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																								 this.lbFinishName,
																								 this.lbFinishCode,
																								 this.lblProfile,
																								 this.label5,
																								 this.label4,
																								 this.cboFinish,
																								 this.pictureBox1,
																								 this.lblm,
																								 this.lblCutToLengthPrice,
																								 this.lblDescription,
																								 this.lbl3,
																								 this.lblThreeMetre,
																								 this.lbl6,
																								 this.lblSixMetre,
																								 this.lblSkirting,
																								 this.cboSkirting,
																								 this.lblMDF,
																								 this.lblCutToLengthMDF,
																								 this.btnOK});
			this.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmChooseFinish";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = rm.GetString("Choose Finish", culture);
			this.Load += new System.EventHandler(this.frmChooseFinish_Load);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Rebuilds the skirting options for the chosen finish and queries the service for their
		/// prices. It then fills the MDF, made-to-measure, 3 m and 6 m price labels. If nothing is
		/// selected or the service returns no rows, it blanks every label and hides the skirting
		/// combo.
		/// </summary>
		private void cboFinish_SelectedIndexChanged(object sender, EventArgs e) {

			decimal totalCost = 0;
			
			// OK can only be pressed while a finish is selected.
			btnOK.Enabled = (cboFinish.Text != "");
			
			string sql;
			
			if (cboFinish.Text != "") {
				
				// A new proxy is created on every selection change.
				wsIxnodor = new Ixnodor();
				wsIxnodor.Url = "http://www.heating-supplier.example/ixnodorws/ixnodor.asmx";
				
				// Takes the last two characters of the profile name, so the name needs at least
				// two characters or Substring throws. A few of these endings are remapped to
				// three-letter prefixes, for example "LT" becomes "ULT".
				string skirtingprefix = lblProfile.Text.Substring(lblProfile.Text.Length - 2, 2);
				// Relies on the hidden code list being filled in the same order as cboFinish.
				string skirtingfinish = lbFinishCode.Items[cboFinish.SelectedIndex].ToString();
				
				if (skirtingprefix == "LT")
					skirtingprefix = "ULT";
				
				if (skirtingprefix == "C4")
					skirtingprefix = "EC4";
				
				if (skirtingprefix == "M3")
					skirtingprefix = "BM3";
				
				if (skirtingprefix == "C3")
					skirtingprefix = "EC3";
				
				lblSkirting.Text = rm.GetString("Inactive / Dummy Skirting:", culture);
				
				// Item order is fixed: NONE is index 0, the inactive option is index 1, and the
				// MDF option, when added, is index 2.
				cboSkirting.Items.Clear();
				cboSkirting.Items.Add(rm.GetString("NONE", culture));
				cboSkirting.Items.Add(rm.GetString("Inactive IxnoDor", culture));

				// For prefix ULT and finish CW, the string becomes "MULTCW', 'S3ULTCW', 'S6ULTCW".
				// The MDF branch then appends "', 'MDFULT1".
				sql = "M" + skirtingprefix + skirtingfinish + "'";
				sql += ", 'S3" + skirtingprefix + skirtingfinish + "'";
				sql += ", 'S6" + skirtingprefix + skirtingfinish;
				
				// Only these prefix and finish pairs get an MDF option and an MDF code in the
				// query. When that happens, MDF is preselected; otherwise the inactive option is.
				if (
					(skirtingprefix == "ULT" && (skirtingfinish == "CW" || skirtingfinish == "VY" || skirtingfinish == "CB")) ||
					(skirtingprefix == "OG" && (skirtingfinish == "CW" || skirtingfinish == "VY")) ||
					(skirtingprefix == "TS" && (skirtingfinish == "CW" || skirtingfinish == "PO")) ||
					(skirtingprefix == "PR" && (skirtingfinish == "CW" || skirtingfinish == "VY")) ||
					(skirtingprefix == "BM" && (skirtingfinish == "CW" || skirtingfinish == "VY")) ||
					(skirtingprefix == "BM3" && (skirtingfinish == "CW" || skirtingfinish == "VY")) ||
					(skirtingprefix == "EC" && (skirtingfinish == "CW" || skirtingfinish == "VY")) ||
					(skirtingprefix == "EC3" && (skirtingfinish == "CW" || skirtingfinish == "VY")) ||
					(skirtingprefix == "EC4" && (skirtingfinish == "CW" || skirtingfinish == "VY"))
				)
				{
					cboSkirting.Items.Add(rm.GetString("MDF (Primed)", culture));
					cboSkirting.SelectedIndex = 2;
					sql += "', 'MDF" + skirtingprefix + "1";
				} else {
					cboSkirting.SelectedIndex = 1; 
				}
				
				cboSkirting.Visible = true;
				DataSet ds = wsIxnodor.getSkirtingPrices(sql);
				if (ds.Tables[0].Rows.Count > 0) {
					// These are the same Dutch figures the constructor uses, applied with the same
					// formula below.
					decimal linearMetreCost = 8.87M;
					decimal currencyRate = 1.75M;
					string strCurrencySymbol = "£";
					int rowIndex = 0;
					
					// This repeats the MDF condition above, so the row layout read here matches
					// the codes that were requested.
					if (
						(skirtingprefix == "ULT" && (skirtingfinish == "CW" || skirtingfinish == "VY" || skirtingfinish == "CB")) ||
						(skirtingprefix == "OG" && (skirtingfinish == "CW" || skirtingfinish == "VY")) ||
						(skirtingprefix == "TS" && (skirtingfinish == "CW" || skirtingfinish == "PO")) ||
						(skirtingprefix == "PR" && (skirtingfinish == "CW" || skirtingfinish == "VY")) ||
						(skirtingprefix == "BM" && (skirtingfinish == "CW" || skirtingfinish == "VY")) ||
						(skirtingprefix == "BM3" && (skirtingfinish == "CW" || skirtingfinish == "VY")) ||
						(skirtingprefix == "EC" && (skirtingfinish == "CW" || skirtingfinish == "VY")) ||
						(skirtingprefix == "EC3" && (skirtingfinish == "CW" || skirtingfinish == "VY")) ||
						(skirtingprefix == "EC4" && (skirtingfinish == "CW" || skirtingfinish == "VY")))
					{
						lblMDF.Text = rm.GetString("Made-to-Measure (Factory Cut) MDF Price", culture);
						
						// Rows are read by position. With MDF, row 0 is MDF, then made-to-measure,
						// 3 m and 6 m; without MDF the same sequence starts at row 0. Only the row
						// count being above zero is checked before these reads.
						totalCost = Convert.ToDecimal(ds.Tables[0].Rows[0][0].ToString());
						if (culture.ToString() == "nl-NL") {
							
							totalCost = (currencyRate * totalCost + (linearMetreCost / 100) * totalCost);
							strCurrencySymbol = "€";
						}
						else {
							strCurrencySymbol = "£";
						}
						
						lblCutToLengthMDF.Text = strCurrencySymbol + totalCost.ToString("0.00") + " /m";
						// Moves past the MDF row so the next read gets the made-to-measure price.
						rowIndex = 1;
					} else {
						lblMDF.Text = "";
						lblCutToLengthMDF.Text = "";
						rowIndex = 0;
					}
					
					lblm.Text = rm.GetString("Made-to-Measure (Factory Cut) Skirting Price", culture);
					
					totalCost = Convert.ToDecimal(ds.Tables[0].Rows[rowIndex][0].ToString());
					if (culture.ToString() == "nl-NL") {
						
						totalCost = (currencyRate * totalCost + (linearMetreCost / 100) * totalCost);
						strCurrencySymbol = "€";
					}
					else {
						strCurrencySymbol = "£";
					}
					
					lblCutToLengthPrice.Text = strCurrencySymbol + totalCost.ToString("0.00") + " /m";

					lblDescription.Text = rm.GetString("Standard Lengths - DIY Cut on Site", culture);
					
					rowIndex = rowIndex + 1;
					lbl3.Text  = rm.GetString("3M Length Price:", culture);
					
					totalCost = Convert.ToDecimal(ds.Tables[0].Rows[rowIndex][0].ToString());
					if (culture.ToString() == "nl-NL") {
						
						totalCost = (currencyRate * totalCost + (linearMetreCost / 100) * totalCost);
						strCurrencySymbol = "€";
					}
					else {
						strCurrencySymbol = "£";
					}
					
					// Shows the whole-length price, then the price per metre.
					lblThreeMetre.Text = "   " + strCurrencySymbol + totalCost.ToString("0.00");
					// For example, a converted 3 m price of 12.00 gives 4.00 per metre.
					totalCost = totalCost / 3;
					lblThreeMetre.Text = lblThreeMetre.Text + " -- (" + strCurrencySymbol + totalCost.ToString("0.00") + " /m)";
					
					rowIndex = rowIndex + 1;
					lbl6.Text  = rm.GetString("6M Length Price:", culture);
					
					totalCost = Convert.ToDecimal(ds.Tables[0].Rows[rowIndex][0].ToString());
					if (culture.ToString() == "nl-NL") {
						
						totalCost = (currencyRate * totalCost + (linearMetreCost / 100) * totalCost);
						strCurrencySymbol = "€";
					}
					else {
						strCurrencySymbol = "£";
					}
					
					lblSixMetre.Text = "   " + strCurrencySymbol + totalCost.ToString("0.00");
					// For example, a converted 6 m price of 24.00 also gives 4.00 per metre.
					totalCost = totalCost / 6;
					lblSixMetre.Text = lblSixMetre.Text + " -- (" + strCurrencySymbol + totalCost.ToString("0.00") + " /m)";


				} else {
					// The service returned no rows, so every price label is cleared and the
					// skirting choice is hidden.
					lblm.Text = "";
					lbl3.Text = "";
					lbl6.Text = "";
					lblMDF.Text = "";
					lblCutToLengthPrice.Text = "";
					lblThreeMetre.Text = "";
					lblSixMetre.Text = "";
					lblDescription.Text = "";
					lblCutToLengthMDF.Text = "";
					
					lblSkirting.Text = "";
					cboSkirting.Visible = false;
				}
				
			} else {
				
				// The finish text is empty, so the dialog is reset to the same blank state as when
				// no prices are found.
				lblm.Text = "";
				lbl3.Text = "";
				lbl6.Text = "";
				lblMDF.Text = "";
				lblCutToLengthPrice.Text = "";
				lblThreeMetre.Text = "";
				lblSixMetre.Text = "";
				lblDescription.Text = "";
				lblCutToLengthMDF.Text = "";
				
				lblSkirting.Text = "";
				cboSkirting.Visible = false;
			}
		}
		private void cboSkirting_SelectedIndexChanged(object sender, EventArgs e)
		{
		
		}

		private void frmChooseFinish_Load(object sender, EventArgs e)
		{
		
		}

		private void lblThreeMetre_Click(object sender, EventArgs e)
		{
		
		}

		private void lblCutToLengthPrice_Click(object sender, EventArgs e)
		{
		
		}

		private void lblCutToLengthMDF_Click(object sender, EventArgs e)
		{
		
		}

		private void lblSixMetre_Click(object sender, EventArgs e)
		{
		
		}

	}
}
