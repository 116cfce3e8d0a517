/*
 * Dialog for picking, viewing and naming a template of U-values, temperatures and air changes for
 * one customer, with template names and values read from a SOAP web service. The constructor first
 * picks a culture and resource set, because the control captions built next are read from it. It
 * then fills two parallel combo boxes with template ids and names and loads values from its
 * arguments, from the service or from built-in defaults. Choosing another name reloads values
 * through the same service call, and Save is enabled only while the name box holds non-blank text.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Globalization;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace IxnoDor
{
	/// <summary>
	/// Summary description for frmSetValues.
	/// </summary>
	public class frmSetValues : System.Windows.Forms.Form
	{

		#region Designer generated code
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// Whole degrees from -30 to 10; assigning a Value outside a NumericUpDown's
		/// Minimum..Maximum throws ArgumentOutOfRangeException, so every value loaded below must
		/// fall within its control's range.
		/// </summary>
		public System.Windows.Forms.NumericUpDown nudOutsideTemp;
		private System.Windows.Forms.Label lblOutsideTemp;
		private System.Windows.Forms.Label lblOutsideTempNote;
		/// <summary>
		/// Ceiling and floor accept 0 to 3 in steps of 0.01, so 0 is a legal value here.
		/// </summary>
		public System.Windows.Forms.NumericUpDown nudCeiling;
		public System.Windows.Forms.NumericUpDown nudFloor;
		/// <summary>
		/// Air changes run from 1 to 5 in steps of 0.01.
		/// </summary>
		public System.Windows.Forms.NumericUpDown nudAirChange;
		/// <summary>
		/// Design temperature is limited to whole degrees from 16 to 30.
		/// </summary>
		public System.Windows.Forms.NumericUpDown nudDesignTemp;
		public System.Windows.Forms.NumericUpDown nudGlazing;
		public System.Windows.Forms.NumericUpDown nudDoors;
		/// <summary>
		/// Walls run from 0.1 to 1 in steps of 0.01, while glazing and doors run from 1 to 3.
		/// </summary>
		public System.Windows.Forms.NumericUpDown nudWalls;
		private System.Windows.Forms.Label lblCeiling;
		private System.Windows.Forms.Label lblFloor;
		private System.Windows.Forms.Label lblCeilingNote;
		private System.Windows.Forms.Label lblFloorNote;
		private System.Windows.Forms.Label lblAirChanges;
		private System.Windows.Forms.Label lblAirChangesNote;
		private System.Windows.Forms.Label lblDesignTemp;
		private System.Windows.Forms.Label lblDesignTempNote;
		private System.Windows.Forms.Label lblExternalWalls;
		private System.Windows.Forms.Label lblExternalWallsNote;
		private System.Windows.Forms.Label lblExternalGlazing;
		private System.Windows.Forms.Label lblExternalGlazingNote;
		private System.Windows.Forms.Label lblExternalDoors;
		private System.Windows.Forms.Label lblExternalDoorsNote;
		private System.Windows.Forms.Label lblSelect;
		private System.Windows.Forms.Label lblName;
		/// <summary>
		/// Hidden list kept index-aligned with cboTemplateName: the id at position i belongs to the
		/// name at position i.
		/// </summary>
		public System.Windows.Forms.ComboBox cboTemplateId;
		public System.Windows.Forms.ComboBox cboTemplateName;
		public System.Windows.Forms.TextBox txtName;
		private System.Windows.Forms.Button btnOk;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmSetValues));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.nudOutsideTemp = new System.Windows.Forms.NumericUpDown();
			this.lblOutsideTemp = new System.Windows.Forms.Label();
			this.lblOutsideTempNote = new System.Windows.Forms.Label();
			this.nudCeiling = new System.Windows.Forms.NumericUpDown();
			this.nudFloor = new System.Windows.Forms.NumericUpDown();
			this.nudAirChange = new System.Windows.Forms.NumericUpDown();
			this.nudDesignTemp = new System.Windows.Forms.NumericUpDown();
			this.nudGlazing = new System.Windows.Forms.NumericUpDown();
			this.nudDoors = new System.Windows.Forms.NumericUpDown();
			this.nudWalls = new System.Windows.Forms.NumericUpDown();
			this.lblCeiling = new System.Windows.Forms.Label();
			this.lblFloor = new System.Windows.Forms.Label();
			this.lblCeilingNote = new System.Windows.Forms.Label();
			this.lblFloorNote = new System.Windows.Forms.Label();
			this.lblAirChanges = new System.Windows.Forms.Label();
			this.lblAirChangesNote = new System.Windows.Forms.Label();
			this.lblDesignTemp = new System.Windows.Forms.Label();
			this.lblDesignTempNote = new System.Windows.Forms.Label();
			this.lblExternalWalls = new System.Windows.Forms.Label();
			this.lblExternalWallsNote = new System.Windows.Forms.Label();
			this.lblExternalGlazing = new System.Windows.Forms.Label();
			this.lblExternalGlazingNote = new System.Windows.Forms.Label();
			this.lblExternalDoors = new System.Windows.Forms.Label();
			this.lblExternalDoorsNote = new System.Windows.Forms.Label();
			this.lblSelect = new System.Windows.Forms.Label();
			this.lblName = new System.Windows.Forms.Label();
			this.btnOk = new System.Windows.Forms.Button();
			this.cboTemplateId = new System.Windows.Forms.ComboBox();
			this.cboTemplateName = new System.Windows.Forms.ComboBox();
			this.txtName = new System.Windows.Forms.TextBox();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudOutsideTemp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCeiling)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudFloor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudAirChange)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDesignTemp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudGlazing)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDoors)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudWalls)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                    this.nudOutsideTemp,
                                                                                    this.lblOutsideTemp,
                                                                                    this.lblOutsideTempNote,
                                                                                    this.nudCeiling,
                                                                                    this.nudFloor,
                                                                                    this.nudAirChange,
                                                                                    this.nudDesignTemp,
                                                                                    this.nudGlazing,
                                                                                    this.nudDoors,
                                                                                    this.nudWalls,
                                                                                    this.lblCeiling,
                                                                                    this.lblFloor,
                                                                                    this.lblCeilingNote,
                                                                                    this.lblFloorNote,
                                                                                    this.lblAirChanges,
                                                                                    this.lblAirChangesNote,
                                                                                    this.lblDesignTemp,
                                                                                    this.lblDesignTempNote,
                                                                                    this.lblExternalWalls,
                                                                                    this.lblExternalWallsNote,
                                                                                    this.lblExternalGlazing,
                                                                                    this.lblExternalGlazingNote,
                                                                                    this.lblExternalDoors,
                                                                                    this.lblExternalDoorsNote,
                                                                                    this.lblSelect,
                                                                                    this.lblName,
                                                                                    this.cboTemplateId,
                                                                                    this.cboTemplateName,
                                                                                    this.txtName});
			this.groupBox1.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox1.Location = new System.Drawing.Point(8, 16);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(440, 320);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = rm.GetString("Set U-Values", culture);
			// 
			// lblSelect
			// 
			this.lblSelect.Font = new System.Drawing.Font("Trebuchet MS", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSelect.Location = new System.Drawing.Point(8, 23);
			this.lblSelect.Name = "lblSelect";
			this.lblSelect.Size = new System.Drawing.Size(145, 28);
			this.lblSelect.TabIndex = 1;
			this.lblSelect.Text = rm.GetString("Select existing template", culture);
			this.lblSelect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboTemplateId
			//
			this.cboTemplateId.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboTemplateId.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboTemplateId.Location = new System.Drawing.Point (155, 25);
			this.cboTemplateId.MaxDropDownItems = 100;
			this.cboTemplateId.Name = "cboTemplateId";
			this.cboTemplateId.Size = new System.Drawing.Size(165, 26);
			this.cboTemplateId.Visible = false;
			// 
			// cboTemplateName
			//
			this.cboTemplateName.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboTemplateName.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboTemplateName.Location = new System.Drawing.Point (155, 25);
			this.cboTemplateName.MaxDropDownItems = 100;
			this.cboTemplateName.Name = "cboTemplateName";
			this.cboTemplateName.Size = new System.Drawing.Size(165, 26);
			this.cboTemplateName.TabIndex = 1;
			this.cboTemplateName.SelectedIndexChanged += new System.EventHandler(this.cboTemplateName_SelectedIndexChanged);
			// 
			// lblName
			// 
			this.lblName.Font = new System.Drawing.Font("Trebuchet MS", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblName.Location = new System.Drawing.Point(8, 53);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(115, 23);
			this.lblName.TabIndex = 2;
			this.lblName.Text = rm.GetString("Template Name", culture);
			this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtName
			//
			this.txtName.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtName.Location = new System.Drawing.Point (155, 55);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(165, 26);
			this.txtName.TabIndex = 2;
			this.txtName.Text = "";
			this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
			// 
			// lblOutsideTemp
			// 
			this.lblOutsideTemp.Font = new System.Drawing.Font("Trebuchet MS", 7.875F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblOutsideTemp.Location = new System.Drawing.Point (7, 85);
			this.lblOutsideTemp.Name = "lblOutsideTemp";
			this.lblOutsideTemp.Size = new System.Drawing.Size(150, 30);
			this.lblOutsideTemp.TabIndex = 3;
			this.lblOutsideTemp.Text = rm.GetString("Outside Air Temp", culture)+ ". (Cº)";
			this.lblOutsideTemp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudOutsideTemp
			// 
			this.nudOutsideTemp.Increment = new System.Decimal(new int[] {1,
                                                                             0,
                                                                             0,
                                                                             0});
			this.nudOutsideTemp.Location = new System.Drawing.Point(155, 92);
			this.nudOutsideTemp.Maximum = new System.Decimal(new int[] {10,
                                                                           0,
                                                                           0,
                                                                           0});
			this.nudOutsideTemp.Minimum = new System.Decimal(new int[] {30,
                                                                           0,
                                                                           0,
                                                                           -2147483648});
			this.nudOutsideTemp.Name = "nudOutsideTemp";
			this.nudOutsideTemp.Size = new System.Drawing.Size(58, 23);
			this.nudOutsideTemp.TabIndex = 3;
			// 
			// lblOutsideTempNote
			// 
			this.lblOutsideTempNote.Font = new System.Drawing.Font("Trebuchet MS", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblOutsideTempNote.Location = new System.Drawing.Point(152, 108);
			this.lblOutsideTempNote.Name = "lblOutsideTempNote";
			this.lblOutsideTempNote.Size = new System.Drawing.Size(60, 23);
			this.lblOutsideTempNote.Text = "(-30 ~ 10)";
			this.lblOutsideTempNote.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblDesignTemp
			// 
			this.lblDesignTemp.Font = new System.Drawing.Font("Trebuchet MS", 7.875F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDesignTemp.Location = new System.Drawing.Point (240, 88);
			this.lblDesignTemp.Name = "lblDesignTemp";
			this.lblDesignTemp.Size = new System.Drawing.Size(145, 30);
			this.lblDesignTemp.TabIndex = 7;
			this.lblDesignTemp.Text = rm.GetString("Room Design Temp", culture)+ ". (Cº)";
			this.lblDesignTemp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudDesignTemp
			// 
			this.nudDesignTemp.Increment = new System.Decimal(new int[] {
                                                                        1,
                                                                        0,
                                                                        0,
                                                                        0});
			this.nudDesignTemp.Location = new System.Drawing.Point(372, 92);
			this.nudDesignTemp.Maximum = new System.Decimal(new int[] {30,
                                                                          0,
                                                                          0,
                                                                          0});
			this.nudDesignTemp.Minimum = new System.Decimal(new int[] {
                                                                          16,
                                                                          0,
                                                                          0,
                                                                          0});
			this.nudDesignTemp.Name = "nudDesignTemp";
			this.nudDesignTemp.Size = new System.Drawing.Size(58, 23);
			this.nudDesignTemp.TabIndex = 7;
			// 
			// lblDesignTempNote
			// 
			this.lblDesignTempNote.Font = new System.Drawing.Font("Trebuchet MS", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDesignTempNote.Location = new System.Drawing.Point(369, 108);
			this.lblDesignTempNote.Name = "lblDesignTempNote";
			this.lblDesignTempNote.Size = new System.Drawing.Size(60, 23);
			this.lblDesignTempNote.Text = "(16 ~ 30)";
			this.lblDesignTempNote.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblExternalWalls
			// 
			this.lblExternalWalls.Font = new System.Drawing.Font("Trebuchet MS", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblExternalWalls.Location = new System.Drawing.Point(8, 139);
			this.lblExternalWalls.Name = "lblExternalWalls";
			this.lblExternalWalls.Size = new System.Drawing.Size(120, 23);
			this.lblExternalWalls.TabIndex = 4;
			this.lblExternalWalls.Text = rm.GetString("External Walls", culture)+ " (µ)";
			// 
			// nudWalls
			// 
			this.nudWalls.DecimalPlaces = 2;
			this.nudWalls.Increment = new System.Decimal(new int[] {1,
                                                                       0,
                                                                       0,
                                                                       131072});
			this.nudWalls.Location = new System.Drawing.Point(155, 138);
			this.nudWalls.Maximum = new System.Decimal(new int[] {1,
                                                                     0,
                                                                     0,
                                                                     0});
			this.nudWalls.Minimum = new System.Decimal(new int[] {1,
                                                                     0,
                                                                     0,
                                                                     65536});
			this.nudWalls.Name = "nudWalls";
			this.nudWalls.Size = new System.Drawing.Size(59, 23);
			this.nudWalls.TabIndex = 4;
			// 
			// lblExternalWallsNote
			// 
			this.lblExternalWallsNote.Font = new System.Drawing.Font("Trebuchet MS", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblExternalWallsNote.Location = new System.Drawing.Point(216, 139);
			this.lblExternalWallsNote.Name = "lblExternalWallsNote";
			this.lblExternalWallsNote.Size = new System.Drawing.Size(112, 23);
			this.lblExternalWallsNote.Text = "(0.1 ~ 1) w/m2 k";
			// 
			// lblExternalGlazing
			// 
			this.lblExternalGlazing.Font = new System.Drawing.Font("Trebuchet MS", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblExternalGlazing.Location = new System.Drawing.Point(8, 163);
			this.lblExternalGlazing.Name = "lblExternalGlazing";
			this.lblExternalGlazing.Size = new System.Drawing.Size(138, 23);
			this.lblExternalGlazing.TabIndex = 5;
			this.lblExternalGlazing.Text = rm.GetString("External Glazing", culture)+ " (µ)";
			// 
			// nudGlazing
			// 
			this.nudGlazing.DecimalPlaces = 2;
			this.nudGlazing.Increment = new System.Decimal(new int[] {1,
                                                                         0,
                                                                         0,
                                                                         131072});
			this.nudGlazing.Location = new System.Drawing.Point(155, 162);
			this.nudGlazing.Maximum = new System.Decimal(new int[] {3,
                                                                       0,
                                                                       0,
                                                                       0});
			this.nudGlazing.Minimum = new System.Decimal(new int[] {1,
                                                                       0,
                                                                       0,
                                                                       0});
			this.nudGlazing.Name = "nudGlazing";
			this.nudGlazing.Size = new System.Drawing.Size(59, 23);
			this.nudGlazing.TabIndex = 5;
			// 
			// lblExternalGlazingNote
			// 
			this.lblExternalGlazingNote.Font = new System.Drawing.Font("Trebuchet MS", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblExternalGlazingNote.Location = new System.Drawing.Point(216, 163);
			this.lblExternalGlazingNote.Name = "lblExternalGlazingNote";
			this.lblExternalGlazingNote.Size = new System.Drawing.Size(112, 23);
			this.lblExternalGlazingNote.Text = "(1 ~ 3) w/m2 k";
			// 
			// lblExternalDoors
			// 
			this.lblExternalDoors.Font = new System.Drawing.Font("Trebuchet MS", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblExternalDoors.Location = new System.Drawing.Point(8, 188);
			this.lblExternalDoors.Name = "lblExternalDoors";
			this.lblExternalDoors.Size = new System.Drawing.Size(125, 23);
			this.lblExternalDoors.TabIndex = 6;
			this.lblExternalDoors.Text = rm.GetString("External Doors", culture)+ " (µ)";
			// 
			// nudDoors
			// 
			this.nudDoors.DecimalPlaces = 2;
			this.nudDoors.Increment = new System.Decimal(new int[] {1,
                                                                       0,
                                                                       0,
                                                                       131072});
			this.nudDoors.Location = new System.Drawing.Point(155, 186);
			this.nudDoors.Maximum = new System.Decimal(new int[] {3,
                                                                     0,
                                                                     0,
                                                                     0});
			this.nudDoors.Minimum = new System.Decimal(new int[] {1,
                                                                     0,
                                                                     0,
                                                                     0});
			this.nudDoors.Name = "nudDoors";
			this.nudDoors.Size = new System.Drawing.Size(59, 23);
			this.nudDoors.TabIndex = 6;
			// 
			// lblExternalDoorsNote
			// 
			this.lblExternalDoorsNote.Font = new System.Drawing.Font("Trebuchet MS", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblExternalDoorsNote.Location = new System.Drawing.Point(216, 188);
			this.lblExternalDoorsNote.Name = "lblExternalDoorsNote";
			this.lblExternalDoorsNote.Size = new System.Drawing.Size(112, 23);
			this.lblExternalDoorsNote.Text = "(1 ~ 3) w/m2 k";
			// 
			// lblFloor
			// 
			this.lblFloor.Font = new System.Drawing.Font("Trebuchet MS", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFloor.Location = new System.Drawing.Point(8, 230);
			this.lblFloor.Name = "lblFloor";
			this.lblFloor.Size = new System.Drawing.Size(150, 24);
			this.lblFloor.TabIndex = 9;
			this.lblFloor.Text = rm.GetString("Floor (µ)", culture) + " w/m2 k";
			this.lblFloor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudFloor
			// 
			this.nudFloor.DecimalPlaces = 2;
			this.nudFloor.Increment = new System.Decimal(new int[] {1,
                                                                       0,
                                                                       0,
                                                                       131072});
			this.nudFloor.Location = new System.Drawing.Point(155, 230);
			this.nudFloor.Maximum = new decimal(new int[] {3,
                                                                0,
                                                                0,
                                                                0});
			this.nudFloor.Minimum = new decimal(new int[] {0,
                                                               0,
                                                               0,
                                                               0});
			this.nudFloor.Name = "nudFloor";
			this.nudFloor.Size = new System.Drawing.Size(59, 23);
			this.nudFloor.TabIndex = 9;
			// 
			// lblFloorNote
			// 
			this.lblFloorNote.Font = new System.Drawing.Font("Trebuchet MS", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFloorNote.Location = new System.Drawing.Point(216, 230);
			this.lblFloorNote.Name = "lblFloorNote";
			this.lblFloorNote.Size = new System.Drawing.Size(222, 24);
			this.lblFloorNote.Text = rm.GetString("Set to 0, if heated room below.", culture);
			this.lblFloorNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblCeiling
			// 
			this.lblCeiling.Font = new System.Drawing.Font("Trebuchet MS", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCeiling.Location = new System.Drawing.Point(8, 253);
			this.lblCeiling.Name = "lblCeiling";
			this.lblCeiling.Size = new System.Drawing.Size(150, 24);
			this.lblCeiling.TabIndex = 10;
			this.lblCeiling.Text = rm.GetString("Ceiling (µ)", culture) + " w/m2 k";
			this.lblCeiling.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudCeiling
			// 
			this.nudCeiling.DecimalPlaces = 2;
			this.nudCeiling.Increment = new System.Decimal(new int[] {1,
                                                                         0,
                                                                         0,
                                                                         131072});
			this.nudCeiling.Location = new System.Drawing.Point(155, 256);
			this.nudCeiling.Maximum = new System.Decimal(new int[] {3,
                                                                       0,
                                                                       0,
                                                                       0});
			this.nudCeiling.Minimum = new System.Decimal(new int[] {0,
                                                                       0,
                                                                       0,
                                                                       0});
			this.nudCeiling.Name = "nudCeiling";
			this.nudCeiling.Size = new System.Drawing.Size(59, 23);
			this.nudCeiling.TabIndex = 10;
			// 
			// lblCeilingNote
			// 
			this.lblCeilingNote.Font = new System.Drawing.Font("Trebuchet MS", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCeilingNote.Location = new System.Drawing.Point(216, 253);
			this.lblCeilingNote.Name = "lblCeilingNote";
			this.lblCeilingNote.Size = new System.Drawing.Size(222, 24);
			this.lblCeilingNote.TabIndex = 11;
			this.lblCeilingNote.Text = rm.GetString("Set to 0, if heated room above.", culture);
			this.lblCeilingNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblAirChanges
			// 
			this.lblAirChanges.Font = new System.Drawing.Font("Trebuchet MS", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAirChanges.Location = new System.Drawing.Point(8, 283);
			this.lblAirChanges.Name = "lblAirChanges";
			this.lblAirChanges.Size = new System.Drawing.Size(150, 24);
			this.lblAirChanges.TabIndex = 8;
			this.lblAirChanges.Text = rm.GetString("Air Changes/hr", culture);
			// 
			// nudAirChange
			// 
			this.nudAirChange.DecimalPlaces = 2;
			this.nudAirChange.Increment = new System.Decimal(new int[] {1,
                                                                           0,
                                                                           0,
                                                                           131072});
			this.nudAirChange.Location = new System.Drawing.Point(155, 282);
			this.nudAirChange.Maximum = new decimal(new int[] {5,
                                                                  0,
                                                                  0,
                                                                  0});
			this.nudAirChange.Minimum = new decimal(new int[] {1,
                                                                  0,
                                                                  0,
                                                                  0});
			this.nudAirChange.Name = "nudAirChange";
			this.nudAirChange.Size = new System.Drawing.Size(59, 23);
			this.nudAirChange.TabIndex = 8;
			// 
			// lblAirChangesNote
			// 
			this.lblAirChangesNote.Font = new System.Drawing.Font("Trebuchet MS", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAirChangesNote.Location = new System.Drawing.Point(216, 283);
			this.lblAirChangesNote.Name = "lblAirChangesNote";
			this.lblAirChangesNote.Size = new System.Drawing.Size(112, 23);
			this.lblAirChangesNote.Text = "(1 ~ 5x)";
			// 
			// btnOk
			// 
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(344, 344);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(105, 24);
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "Save && Exit";
			// 
			// frmSetValues
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(458, 376);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmSetValues";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = rm.GetString("Set U-Values", culture);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nudOutsideTemp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCeiling)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudFloor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudAirChange)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDesignTemp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudGlazing)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDoors)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudWalls)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Web service proxy; the selection handler replaces it with a fresh instance on each
		/// lookup.
		/// </summary>
		localhost.Ixnodor wsIxnodor;
		/// <summary>
		/// Kept so the selection handler can query templates of the same customer the constructor
		/// was given.
		/// </summary>
		private int nCustomerId = 0;
		string resourceFileName = "IxnoDor.myRes";
		CultureInfo culture;
		ResourceManager rm;

		/// <summary>
		/// Must run before InitializeComponent, since every translated caption there reads rm and
		/// culture. Exact culture names pick a resource base name, and any other culture falls back
		/// to en-GB with the default resources. For example, sv-FI becomes sv-SE with
		/// "IxnoDor.myResSE", while et-EE keeps its culture but uses the default resources.
		/// </summary>
		protected void adjustCulture(){
			// adjust culture for resources here if neccessary
			culture = CultureInfo.CurrentCulture;
			if(culture.ToString()=="fr-FR") {
				culture = CultureInfo.CreateSpecificCulture("fr-FR");
				resourceFileName = "IxnoDor.myResFR";
			}
			else{ if(culture.ToString()=="de-DE") {
					 culture = CultureInfo.CreateSpecificCulture("de-DE");
				     resourceFileName = "IxnoDor.myResDE";
				 }
				 else{ if (culture.ToString()=="it-IT") {
						 culture = CultureInfo.CreateSpecificCulture("it-IT");
						 resourceFileName = "IxnoDor.myResIT";
					   }					   
					   else { if (culture.ToString()=="nl-NL") {
									culture = CultureInfo.CreateSpecificCulture("nl-NL");
									resourceFileName = "IxnoDor.myResNL";
								}					   
							  else { if (culture.ToString()=="ru-RU") {
											 culture = CultureInfo.CreateSpecificCulture("ru-RU");
											 resourceFileName = "IxnoDor.myResRU";
										 }
										 else{ if (culture.ToString()=="et-EE") {
												culture = CultureInfo.CreateSpecificCulture("et-EE");
												resourceFileName = "IxnoDor.myRes";
											}
											else { if (culture.ToString()=="hu-HU") {
														culture = CultureInfo.CreateSpecificCulture("hu-HU");
													    resourceFileName = "IxnoDor.myResHU";
													}
													else{ if (culture.ToString()=="ro-RO") {
																culture = CultureInfo.CreateSpecificCulture("ro-RO");
																resourceFileName = "IxnoDor.myResRO";
														  }
														  else { if ((culture.ToString()=="sv-SE")||(culture.ToString()=="sv-FI")) {
																		 culture = CultureInfo.CreateSpecificCulture("sv-SE");
																		 resourceFileName = "IxnoDor.myResSE"; }
																 else { culture = CultureInfo.CreateSpecificCulture("en-GB");
																		resourceFileName = "IxnoDor.myRes"; }
														  }
													   }
												   }
											   }
									  }
								}
						 }
				 }
			// Resources are looked up in the assembly that contains frmChooseFinish.
			rm = new ResourceManager (resourceFileName,typeof (frmChooseFinish).Assembly);
		}

		public frmSetValues(double wFactor ,double glazeFactor ,double dFactor, double designTemp, double airChange, double fUvalue, double cUvalue, int nCustId, int nTemplateId, double dOutsideTemp, string strTemplateName)
		{
			//
			// Required for Windows Form Designer support
			//
			adjustCulture();
			InitializeComponent();
			wsIxnodor = new IxnoDor.localhost.Ixnodor();
			wsIxnodor.Url = "http://www.heating-service.example/ixnodorws/ixnodor.asmx";
			this.nCustomerId = nCustId;			
			// Position 0 of both lists is the "0"/"New..." pair, and the service rows follow in
			// the order returned.
			DataSet ds = wsIxnodor.getTemplateNames(nCustId);
			cboTemplateId.Items.Clear();
			cboTemplateName.Items.Clear();
			cboTemplateId.Items.Add("0");
			cboTemplateName.Items.Add("New...");
			if (ds.Tables[0].Rows.Count>0){
				foreach(DataRow dr in ds.Tables[0].Rows) {
					cboTemplateId.Items.Add(dr["Template_Id"].ToString());
					cboTemplateName.Items.Add(dr["TemplateName"].ToString());
				}
			}
			cboTemplateId.SelectedIndex = 0;
			// Moving from no selection to index 0 raises SelectedIndexChanged, and with "New..."
			// selected the handler calls resetValues; the branches below then overwrite those
			// defaults.
			cboTemplateName.SelectedIndex = 0;
			// A zero id means the caller's own values are shown as they are. If the name matches a
			// listed item, setting Text selects it and the handler loads the stored values first,
			// but the following lines replace them with the arguments.
			if (nTemplateId == 0) {
				//create new template
					cboTemplateId.Text=System.Convert.ToString(nTemplateId);
					cboTemplateName.Text = strTemplateName;
					txtName.Text = strTemplateName;
					nudWalls.Value = System.Convert.ToDecimal(wFactor);
					nudGlazing.Value = System.Convert.ToDecimal(glazeFactor);
					nudDoors.Value = System.Convert.ToDecimal(dFactor);
					nudDesignTemp.Value = System.Convert.ToDecimal(designTemp);
					nudAirChange.Value = System.Convert.ToDecimal(airChange);
					nudFloor.Value = System.Convert.ToDecimal(fUvalue);
					nudCeiling.Value = System.Convert.ToDecimal(cUvalue);
					nudOutsideTemp.Value = System.Convert.ToDecimal(dOutsideTemp);
			}
			else {
					// A nonzero id with a real name loads that template's stored values; otherwise
					// the defaults are used.
					if(strTemplateName != "New..." && strTemplateName != ""){
						//existing one from the system
						DataSet myDs = wsIxnodor.getTemplateValues(strTemplateName, nCustId);
					
						if (myDs.Tables[0].Rows.Count>0){
							// Row columns are, in order: name, outside temp, walls, glazing,
							// doors, design temp, air changes, floor, ceiling, template id.
							cboTemplateName.Text=myDs.Tables[0].Rows[0][0].ToString();
							txtName.Text=myDs.Tables[0].Rows[0][0].ToString();
							nudOutsideTemp.Value=System.Convert.ToDecimal(myDs.Tables[0].Rows[0][1].ToString());
							nudWalls.Value=System.Convert.ToDecimal(myDs.Tables[0].Rows[0][2].ToString());
							nudGlazing.Value=System.Convert.ToDecimal(myDs.Tables[0].Rows[0][3].ToString());
							nudDoors.Value=System.Convert.ToDecimal(myDs.Tables[0].Rows[0][4].ToString());
							nudDesignTemp.Value=System.Convert.ToDecimal(myDs.Tables[0].Rows[0][5].ToString());
							nudAirChange.Value=System.Convert.ToDecimal(myDs.Tables[0].Rows[0][6].ToString());
							nudFloor.Value=System.Convert.ToDecimal(myDs.Tables[0].Rows[0][7].ToString());
							nudCeiling.Value=System.Convert.ToDecimal(myDs.Tables[0].Rows[0][8].ToString());
							cboTemplateId.Text=myDs.Tables[0].Rows[0][9].ToString();
						}
						else{
							resetValues();
						}
					}
					else{
						resetValues();
					} 
			}
			setButton();
		}

		/// <summary>
		/// Called after every change to the name box as well as at load, so Save stays disabled for
		/// empty or whitespace-only names.
		/// </summary>
		private void setButton () {
			if(txtName.Text.Trim() == "")
				btnOk.Enabled=false;
			else
				btnOk.Enabled=true;
		}

		/// <summary>
		/// Selects the "New..." pair, clears the name (which disables Save) and applies default
		/// values. When called while another name is selected, changing the index raises the
		/// selection handler, which re-enters here once. The inner call finds index 0 already
		/// selected, so it raises no further event.
		/// </summary>
		private void resetValues () {
			cboTemplateId.SelectedIndex = 0;
			cboTemplateName.SelectedIndex = 0;
			txtName.Text="";
			setButton();
			nudWalls.Value=System.Convert.ToDecimal(.35);
			nudGlazing.Value=System.Convert.ToDecimal(1.8);
			nudDoors.Value=System.Convert.ToDecimal(2.2);
			nudDesignTemp.Value=System.Convert.ToDecimal(21);
			nudAirChange.Value=System.Convert.ToDecimal(1.5);
			nudFloor.Value=System.Convert.ToDecimal(.25);
			nudCeiling.Value=System.Convert.ToDecimal(.24);
			nudOutsideTemp.Value=System.Convert.ToDecimal(-3);
			// Reads the current culture again; only hu-HU gets its own defaults, which are applied
			// over the general ones.
			culture = CultureInfo.CurrentCulture;
			if(culture.ToString()=="hu-HU") {
				nudWalls.Value=System.Convert.ToDecimal(.2);
				nudGlazing.Value=System.Convert.ToDecimal(1.5);
				nudDoors.Value=System.Convert.ToDecimal(1.2);
				nudDesignTemp.Value=System.Convert.ToDecimal(21);
				nudAirChange.Value=System.Convert.ToDecimal(1.5);
				nudFloor.Value=System.Convert.ToDecimal(.27);
				nudCeiling.Value=System.Convert.ToDecimal(.15);
				nudOutsideTemp.Value=System.Convert.ToDecimal(-15);
			}
		}

		private void txtName_TextChanged(object sender, System.EventArgs e)
		{
			setButton();
		}

		/// <summary>
		/// Looks up the chosen name for the stored customer and fills every control from the first
		/// returned row, using the same column order as the constructor. "New...", an empty name or
		/// an unknown template falls back to resetValues.
		/// </summary>
		private void cboTemplateName_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if( cboTemplateName.Text != ""){
				wsIxnodor = new IxnoDor.localhost.Ixnodor();
				wsIxnodor.Url = "http://www.heating-service.example/ixnodorws/ixnodor.asmx";
				string strName = cboTemplateName.Text.Trim();
				if(strName != "New...") {
					DataSet ds = wsIxnodor.getTemplateValues(strName,nCustomerId);

					if (ds.Tables[0].Rows.Count>0){
						// The returned name matches the selected item, so setting Text leaves the
						// selection unchanged and raises no second lookup.
						cboTemplateName.Text = ds.Tables[0].Rows[0][0].ToString();
						txtName.Text = ds.Tables[0].Rows[0][0].ToString();
						nudOutsideTemp.Value = System.Convert.ToDecimal(ds.Tables[0].Rows[0][1].ToString());
						nudWalls.Value = System.Convert.ToDecimal(ds.Tables[0].Rows[0][2].ToString());
						nudGlazing.Value = System.Convert.ToDecimal(ds.Tables[0].Rows[0][3].ToString());
						nudDoors.Value= System.Convert.ToDecimal(ds.Tables[0].Rows[0][4].ToString());
						nudDesignTemp.Value = System.Convert.ToDecimal(ds.Tables[0].Rows[0][5].ToString());
						nudAirChange.Value = System.Convert.ToDecimal(ds.Tables[0].Rows[0][6].ToString());
						nudFloor.Value = System.Convert.ToDecimal(ds.Tables[0].Rows[0][7].ToString());
						nudCeiling.Value = System.Convert.ToDecimal(ds.Tables[0].Rows[0][8].ToString());
						cboTemplateId.Text= ds.Tables[0].Rows[0][9].ToString();
					}
					else {
						resetValues();
					}
				}
				else {
					resetValues();
				}
			}
			else {
				resetValues();
			}
		}
	}
}
