/*
 * Edits a wall's length and room height in millimetres and chooses whether it is internal or
 * external. The constructor loads the captions first, then builds the controls, then copies the
 * wall's current values into them, so the dialog opens showing that state. The caller reads the
 * public up-down boxes and radio buttons once the dialog closes.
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
	/// Details of one wall: its length, the room height and whether it is internal or external.
	/// Wall.showDetails reads the boxes and the type after OK.
	/// </summary>
	public class frmWall : System.Windows.Forms.Form
	{
		/// <summary>
		/// Maps cultures to resources the same way as the log-in dialog. For example, sv-FI becomes
		/// sv-SE with myResSE, and en-US becomes en-GB with myRes.
		/// </summary>
		protected void adjustCulture() {
			culture = CultureInfo.CurrentCulture;

			// The comparison is exact, so a culture such as fr-CA skips every branch and gets the
			// English fallback.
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

			rm = new ResourceManager(resourceFileName, typeof(frmWall).Assembly);
		}

		private System.Windows.Forms.Label lblLength;
		/// <summary>
		/// Public so the caller can read Value. Value is a decimal, so the caller must convert it
		/// back to an int for millimetres.
		/// </summary>
		public System.Windows.Forms.NumericUpDown nudLength;
		private System.Windows.Forms.Label lblHeight;
		public System.Windows.Forms.NumericUpDown nudHeight;
		private System.Windows.Forms.GroupBox grpType;
		public System.Windows.Forms.RadioButton rdbExternal;
		public System.Windows.Forms.RadioButton rdbInternal;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;
		private System.ComponentModel.Container components = null;
		private System.Globalization.CultureInfo culture; //holds which culture we are using - English, Estonian etc.
		private ResourceManager rm; //holds our resource manager

		String resourceFileName = "IxnoDor.myRes";

		public frmWall(int mmLength, int mmHeight, WallType type)
		{
			// Must run before InitializeComponent, which reads the texts through rm.
			adjustCulture();

			InitializeComponent();

			// NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum..Maximum.
			// Length accepts 0 to 99999, since its Minimum is the default 0. Height accepts 1 to
			// 10000, so passing an mmHeight of 0 or 12000 throws here.
			nudLength.Value = mmLength;
			nudHeight.Value = mmHeight;
			// Both Checked values are set from the same comparison. If type matches neither value,
			// both buttons stay unchecked and the caller sees neither as chosen.
			rdbInternal.Checked = type == WallType.internalWall;
			rdbExternal.Checked = type == WallType.externalWall;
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
			this.lblLength = new System.Windows.Forms.Label();
			this.nudLength = new System.Windows.Forms.NumericUpDown();
			this.lblHeight = new System.Windows.Forms.Label();
			this.nudHeight = new System.Windows.Forms.NumericUpDown();
			this.grpType = new System.Windows.Forms.GroupBox();
			this.rdbExternal = new System.Windows.Forms.RadioButton();
			this.rdbInternal = new System.Windows.Forms.RadioButton();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.nudLength)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudHeight)).BeginInit();
			this.grpType.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblLength
			// 
			this.lblLength.Location = new System.Drawing.Point(12, 14);
			this.lblLength.Name = "lblLength";
			this.lblLength.Size = new System.Drawing.Size(130, 20);
			this.lblLength.TabIndex = 0;
			this.lblLength.Text = rm.GetString("Length (mm)",culture);
			// 
			// nudLength
			// 
			this.nudLength.Location = new System.Drawing.Point(150, 12);
			this.nudLength.Maximum = new decimal(new int[] {
															   99999,
															   0,
															   0,
															   0});
			this.nudLength.Name = "nudLength";
			this.nudLength.Size = new System.Drawing.Size(80, 21);
			this.nudLength.TabIndex = 1;
			this.nudLength.Value = new decimal(new int[] {
															 1,
															 0,
															 0,
															 0});
			// 
			// lblHeight
			// 
			this.lblHeight.Location = new System.Drawing.Point(12, 44);
			this.lblHeight.Name = "lblHeight";
			this.lblHeight.Size = new System.Drawing.Size(130, 20);
			this.lblHeight.TabIndex = 2;
			this.lblHeight.Text = rm.GetString("Room Height (mm)",culture);
			// 
			// nudHeight
			// 
			this.nudHeight.Location = new System.Drawing.Point(150, 42);
			this.nudHeight.Maximum = new decimal(new int[] {
															   10000,
															   0,
															   0,
															   0});
			this.nudHeight.Minimum = new decimal(new int[] {
															   1,
															   0,
															   0,
															   0});
			this.nudHeight.Name = "nudHeight";
			this.nudHeight.Size = new System.Drawing.Size(80, 21);
			this.nudHeight.TabIndex = 3;
			this.nudHeight.Value = new decimal(new int[] {
															 1,
															 0,
															 0,
															 0});
			// 
			// grpType
			// 
			this.grpType.Controls.Add(this.rdbExternal);
			this.grpType.Controls.Add(this.rdbInternal);
			this.grpType.Location = new System.Drawing.Point(12, 74);
			this.grpType.Name = "grpType";
			this.grpType.Size = new System.Drawing.Size(218, 76);
			this.grpType.TabIndex = 4;
			this.grpType.TabStop = false;
			this.grpType.Text = rm.GetString("Type",culture);
			// 
			// rdbExternal
			// 
			this.rdbExternal.Location = new System.Drawing.Point(12, 20);
			this.rdbExternal.Name = "rdbExternal";
			this.rdbExternal.Size = new System.Drawing.Size(190, 22);
			this.rdbExternal.TabIndex = 0;
			this.rdbExternal.Text = rm.GetString("External Wall",culture);
			// 
			// rdbInternal
			// 
			this.rdbInternal.Location = new System.Drawing.Point(12, 46);
			this.rdbInternal.Name = "rdbInternal";
			this.rdbInternal.Size = new System.Drawing.Size(190, 22);
			this.rdbInternal.TabIndex = 1;
			this.rdbInternal.Text = rm.GetString("Internal Wall",culture);
			// 
			// btnOk
			// 
			this.btnOk.BackColor = System.Drawing.SystemColors.Control;
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(92, 162);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(64, 24);
			this.btnOk.TabIndex = 5;
			this.btnOk.Text = "OK";
			// 
			// btnCancel
			// 
			this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(166, 162);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(64, 24);
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = rm.GetString("Cancel",culture);
			// 
			// frmWall
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(242, 198);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.grpType);
			this.Controls.Add(this.nudHeight);
			this.Controls.Add(this.lblHeight);
			this.Controls.Add(this.nudLength);
			this.Controls.Add(this.lblLength);
			this.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmWall";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = rm.GetString("Wall Details",culture);
			((System.ComponentModel.ISupportInitialize)(this.nudLength)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudHeight)).EndInit();
			this.grpType.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
