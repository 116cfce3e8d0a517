/*
 * Shows a fixed-size dialog that asks where a room sits: ground floor, first floor or other. The
 * caller passes a level code and an insulation code. The constructor first runs adjustCulture,
 * which picks a culture and a ResourceManager. InitializeComponent then builds the controls and
 * pulls their captions from that manager. Last, the constructor checks a radio button, marks the
 * preselected level and fills the floor and ceiling 'U' value lines. A separate set of those
 * numbers is used when the culture is hu-HU. The OK button carries DialogResult.OK, so a modal
 * ShowDialog call returns OK when it is clicked.
 */
namespace IxnoDor
{
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;
    using System.Windows.Forms;

    public class frmFloor : Form
    {
        private Button btnOk;
        private GroupBox groupBox1;
        private Panel pnlFloor;
        /// <summary>
        /// Public, like lblFirst and the three radio buttons, so code outside the form can read or
        /// change it. The constructor writes the "(Default)" caption here only when Level is 0.
        /// </summary>
        public Label lblGround;
        public Label lblFirst;
        /// <summary>
        /// Public, so the caller can read which level was chosen after the dialog closes.
        /// </summary>
        public RadioButton rdbFirst;
        public RadioButton rdbGround;
        private Label lblGroundText;
        private Label lblFloorText;
        private Label lblGroundText1;
        private Label lblFloorText1;
        public RadioButton rdbOther;
        private Label lblOther;
        private Label lblOther1;
        /// <summary>
        /// Set by adjustCulture and passed to every GetString call. The constructor also compares
        /// it with "hu-HU" to choose which set of U values to show.
        /// </summary>
        private CultureInfo culture;

        /// <summary>
        /// Builds the culture and the ResourceManager from CurrentCulture's name, which must match
        /// exactly. For example, "sv-FI" gives culture sv-SE and base name "IxnoDor.myResSE", while
        /// "fr-CA" or "en-US" falls to en-GB with "IxnoDor.myRes". It must run before
        /// InitializeComponent, which calls rm.GetString; otherwise rm is still null and that call
        /// throws.
        /// </summary>
        protected void adjustCulture()
        {
            this.culture = CultureInfo.CurrentCulture;
            if (this.culture.ToString() == "fr-FR")
            {
                this.culture = CultureInfo.CreateSpecificCulture("fr-FR");
                this.resourceFileName = "IxnoDor.myResFR";
            }
            else if (this.culture.ToString() == "de-DE")
            {
                this.culture = CultureInfo.CreateSpecificCulture("de-DE");
                this.resourceFileName = "IxnoDor.myResDE";
            }
            else if (this.culture.ToString() == "it-IT")
            {
                this.culture = CultureInfo.CreateSpecificCulture("it-IT");
                this.resourceFileName = "IxnoDor.myResIT";
            }
            else if (this.culture.ToString() == "nl-NL")
            {
                this.culture = CultureInfo.CreateSpecificCulture("nl-NL");
                this.resourceFileName = "IxnoDor.myResNL";
            }
            else if (this.culture.ToString() == "ru-RU")
            {
                this.culture = CultureInfo.CreateSpecificCulture("ru-RU");
                this.resourceFileName = "IxnoDor.myResRU";
            }
            else if (this.culture.ToString() == "et-EE")
            {
                this.culture = CultureInfo.CreateSpecificCulture("et-EE");
                // Keeps the et-EE culture but uses the same base resource name as the en-GB
                // fallback.
                this.resourceFileName = "IxnoDor.myRes";
            }
            else if (this.culture.ToString() == "hu-HU")
            {
                this.culture = CultureInfo.CreateSpecificCulture("hu-HU");
                this.resourceFileName = "IxnoDor.myResHU";
            }
            else if (this.culture.ToString() == "ro-RO")
            {
                this.culture = CultureInfo.CreateSpecificCulture("ro-RO");
                this.resourceFileName = "IxnoDor.myResRO";
            }
            else if ((this.culture.ToString() == "sv-SE") || (this.culture.ToString() == "sv-FI"))
            {
                this.culture = CultureInfo.CreateSpecificCulture("sv-SE");
                this.resourceFileName = "IxnoDor.myResSE";
            }
            else
            {
                this.culture = CultureInfo.CreateSpecificCulture("en-GB");
                this.resourceFileName = "IxnoDor.myRes";
            }
            this.rm = new ResourceManager(this.resourceFileName, typeof(frmFloor).Assembly);
        }


        private IContainer components = null;
        private ResourceManager rm;
        /// <summary>
        /// Only a starting value, since every branch of adjustCulture overwrites it before rm is
        /// created.
        /// </summary>
        private string resourceFileName = "IxnoDor.myRes";

        /// <summary>
        /// Level 0 checks Ground, 1 checks First and 2 checks Other; any other value leaves no
        /// button checked. Only the ground and first-floor choices get the "(Default)" caption.
        /// Insulation codes 0 to 4 pick the pair of U-value lines; any other code leaves those two
        /// labels with no text, because InitializeComponent sets none.
        /// </summary>
        public frmFloor(int Level, int insulation)
        {
            this.adjustCulture();
            this.InitializeComponent();
            if (Level == 1)
            {
                this.rdbFirst.Checked = true;
                this.lblFirst.Text = this.rm.GetString("(Default)", this.culture);
            }
            else if (Level == 0)
            {
                this.rdbGround.Checked = true;
                this.lblGround.Text = this.rm.GetString("(Default)", this.culture);
            }
            else if (Level == 2)
            {
                this.rdbOther.Checked = true;
            }
            this.lblGroundText.Text = this.rm.GetString("Heated room above.", this.culture);
            this.lblFloorText.Text = this.rm.GetString("Cold room above. Heated room below.", this.culture);
            this.lblOther.Text = this.rm.GetString("Heated room below and above.", this.culture);
            // The "Other" line shows zero for both floor and ceiling whatever the insulation code.
            this.lblOther1.Text = this.rm.GetString("Floor 'U' value:", this.culture) + " 0, " + this.rm.GetString("Ceiling 'U' value:", this.culture) + " 0";
            // Each insulation branch sets the same two labels, and only the numbers differ. For
            // example, insulation 1 outside hu-HU gives the ground line floor 0.25 with ceiling 0,
            // and the first-floor line floor 0 with ceiling 0.24.
            if (insulation == 0)
            {
                // This is true only when the current culture was exactly hu-HU, since
                // adjustCulture rebuilds that same culture for it.
                if (this.culture.ToString() == "hu-HU")
                {
                    this.lblGroundText1.Text = this.rm.GetString("Floor 'U' value:", this.culture) + " 0.15, " + this.rm.GetString("Ceiling 'U' value:", this.culture) + " 0";
                    this.lblFloorText1.Text = this.rm.GetString("Floor 'U' value:", this.culture) + " 0, " + this.rm.GetString("Ceiling 'U' value:", this.culture) + " 0.15";
                }
                else
                {
                    this.lblGroundText1.Text = this.rm.GetString("Floor 'U' value:", this.culture) + " 0.2, " + this.rm.GetString("Ceiling 'U' value:", this.culture) + " 0";
                    this.lblFloorText1.Text = this.rm.GetString("Floor 'U' value:", this.culture) + " 0, " + this.rm.GetString("Ceiling 'U' value:", this.culture) + " 0.13";
                }
            }
            else if (insulation == 1)
            {
                if (this.culture.ToString() == "hu-HU")
                {
                    this.lblGroundText1.Text = this.rm.GetString("Floor 'U' value:", this.culture) + " 0.27, " + this.rm.GetString("Ceiling 'U' value:", this.culture) + " 0";
                    this.lblFloorText1.Text = this.rm.GetString("Floor 'U' value:", this.culture) + " 0, " + this.rm.GetString("Ceiling 'U' value:", this.culture) + " 0.15";
                }
                else
                {
                    this.lblGroundText1.Text = this.rm.GetString("Floor 'U' value:", this.culture) + " 0.25, " + this.rm.GetString("Ceiling 'U' value:", this.culture) + " 0";
                    this.lblFloorText1.Text = this.rm.GetString("Floor 'U' value:", this.culture) + " 0, " + this.rm.GetString("Ceiling 'U' value:", this.culture) + " 0.24";
                }
            }
            else if (insulation == 2)
            {
                if (this.culture.ToString() == "hu-HU")
                {
                    this.lblGroundText1.Text = this.rm.GetString("Floor 'U' value:", this.culture) + " 0.4, " + this.rm.GetString("Ceiling 'U' value:", this.culture) + " 0";
                    this.lblFloorText1.Text = this.rm.GetString("Floor 'U' value:", this.culture) + " 0, " + this.rm.GetString("Ceiling 'U' value:", this.culture) + " 0.2";
                }
                else
                {
                    this.lblGroundText1.Text = this.rm.GetString("Floor 'U' value:", this.culture) + " 1.36, " + this.rm.GetString("Ceiling 'U' value:", this.culture) + " 0";
                    this.lblFloorText1.Text = this.rm.GetString("Floor 'U' value:", this.culture) + " 0, " + this.rm.GetString("Ceiling 'U' value:", this.culture) + " 1.36";
                }
            }
            else if (insulation == 3)
            {
                if (this.culture.ToString() == "hu-HU")
                {
                    this.lblGroundText1.Text = this.rm.GetString("Floor 'U' value:", this.culture) + " 0.5, " + this.rm.GetString("Ceiling 'U' value:", this.culture) + " 0";
                    this.lblFloorText1.Text = this.rm.GetString("Floor 'U' value:", this.culture) + " 0, " + this.rm.GetString("Ceiling 'U' value:", this.culture) + " 0.3";
                }
                else
                {
                    this.lblGroundText1.Text = this.rm.GetString("Floor 'U' value:", this.culture) + " 1.5, " + this.rm.GetString("Ceiling 'U' value:", this.culture) + " 0";
                    this.lblFloorText1.Text = this.rm.GetString("Floor 'U' value:", this.culture) + " 0, " + this.rm.GetString("Ceiling 'U' value:", this.culture) + " 1.5";
                }
            }
            else if (insulation == 4)
            {
                // In hu-HU, code 4 shows the same numbers as code 2 (0.4 and 0.2).
                if (this.culture.ToString() == "hu-HU")
                {
                    this.lblGroundText1.Text = this.rm.GetString("Floor 'U' value:", this.culture) + " 0.4, " + this.rm.GetString("Ceiling 'U' value:", this.culture) + " 0";
                    this.lblFloorText1.Text = this.rm.GetString("Floor 'U' value:", this.culture) + " 0, " + this.rm.GetString("Ceiling 'U' value:", this.culture) + " 0.2";
                }
                else
                {
                    this.lblGroundText1.Text = this.rm.GetString("Floor 'U' value:", this.culture) + " 0.13, " + this.rm.GetString("Ceiling 'U' value:", this.culture) + " 0";
                    this.lblFloorText1.Text = this.rm.GetString("Floor 'U' value:", this.culture) + " 0, " + this.rm.GetString("Ceiling 'U' value:", this.culture) + " 0.13";
                }
            }
        }

        /// <summary>
        /// Disposes the designer container when one exists and disposing is true, then lets Form
        /// release the window and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls between SuspendLayout and ResumeLayout, so layout is not
        /// recomputed after every property change. The local ResourceManager reads the form's own
        /// resources and is used only for the icon. Every visible caption comes from rm with the
        /// chosen culture, so this method depends on adjustCulture having run. The value labels are
        /// left empty here for the constructor to fill.
        /// </summary>
        private void InitializeComponent()
        {
            ResourceManager manager = new ResourceManager(typeof(frmFloor));
            this.btnOk = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pnlFloor = new System.Windows.Forms.Panel();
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
            base.SuspendLayout();
            this.btnOk.BackColor = System.Drawing.SystemColors.Control;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(360, 250);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(48, 24);
            this.btnOk.TabIndex = 11;
            this.btnOk.Text = "OK";
            this.groupBox1.Controls.Add(this.pnlFloor);
            this.groupBox1.Font = new System.Drawing.Font("Trebuchet MS", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.groupBox1.Location = new System.Drawing.Point(2, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(406, 244);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = this.rm.GetString("Where is your room located?", this.culture);
            this.pnlFloor.Controls.Add(this.lblOther1);
            this.pnlFloor.Controls.Add(this.lblOther);
            this.pnlFloor.Controls.Add(this.rdbOther);
            this.pnlFloor.Controls.Add(this.lblFloorText1);
            this.pnlFloor.Controls.Add(this.lblGroundText1);
            this.pnlFloor.Controls.Add(this.lblFloorText);
            this.pnlFloor.Controls.Add(this.lblGroundText);
            this.pnlFloor.Controls.Add(this.lblGround);
            this.pnlFloor.Controls.Add(this.lblFirst);
            this.pnlFloor.Controls.Add(this.rdbFirst);
            this.pnlFloor.Controls.Add(this.rdbGround);
            this.pnlFloor.Location = new System.Drawing.Point(3, 24);
            this.pnlFloor.Name = "pnlFloor";
            this.pnlFloor.Size = new System.Drawing.Size(397, 216);
            this.pnlFloor.TabIndex = 1;
            this.lblOther1.Font = new System.Drawing.Font("Trebuchet MS", 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblOther1.Location = new System.Drawing.Point(32, 190);
            this.lblOther1.Name = "lblOther1";
            this.lblOther1.Size = new System.Drawing.Size(360, 16);
            this.lblOther1.TabIndex = 39;
            this.lblOther.Font = new System.Drawing.Font("Trebuchet MS", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblOther.Location = new System.Drawing.Point(32, 171);
            this.lblOther.Name = "lblOther";
            this.lblOther.Size = new System.Drawing.Size(360, 16);
            this.lblOther.TabIndex = 38;
            this.rdbOther.Font = new System.Drawing.Font("Trebuchet MS", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.rdbOther.Location = new System.Drawing.Point(16, 148);
            this.rdbOther.Name = "rdbOther";
            this.rdbOther.Size = new System.Drawing.Size(120, 24);
            this.rdbOther.TabIndex = 36;
            this.rdbOther.Text = this.rm.GetString("Other", this.culture);
            this.lblFloorText1.Font = new System.Drawing.Font("Trebuchet MS", 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblFloorText1.Location = new System.Drawing.Point(32, 121);
            this.lblFloorText1.Name = "lblFloorText1";
            this.lblFloorText1.Size = new System.Drawing.Size(360, 16);
            this.lblFloorText1.TabIndex = 35;
            this.lblGroundText1.Font = new System.Drawing.Font("Trebuchet MS", 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblGroundText1.Location = new System.Drawing.Point(32, 54);
            this.lblGroundText1.Name = "lblGroundText1";
            this.lblGroundText1.Size = new System.Drawing.Size(360, 16);
            this.lblGroundText1.TabIndex = 34;
            this.lblFloorText.Font = new System.Drawing.Font("Trebuchet MS", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblFloorText.Location = new System.Drawing.Point(32, 102);
            this.lblFloorText.Name = "lblFloorText";
            this.lblFloorText.Size = new System.Drawing.Size(360, 16);
            this.lblFloorText.TabIndex = 33;
            this.lblGroundText.Font = new System.Drawing.Font("Trebuchet MS", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblGroundText.Location = new System.Drawing.Point(32, 34);
            this.lblGroundText.Name = "lblGroundText";
            this.lblGroundText.Size = new System.Drawing.Size(360, 16);
            this.lblGroundText.TabIndex = 32;
            this.lblGround.Font = new System.Drawing.Font("Trebuchet MS", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblGround.Location = new System.Drawing.Point(140, 14);
            this.lblGround.Name = "lblGround";
            this.lblGround.Size = new System.Drawing.Size(200, 23);
            this.lblGround.TabIndex = 31;
            this.lblFirst.Font = new System.Drawing.Font("Trebuchet MS", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblFirst.Location = new System.Drawing.Point(140, 83);
            this.lblFirst.Name = "lblFirst";
            this.lblFirst.Size = new System.Drawing.Size(400, 23);
            this.lblFirst.TabIndex = 30;
            this.rdbFirst.Font = new System.Drawing.Font("Trebuchet MS", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.rdbFirst.Location = new System.Drawing.Point(16, 79);
            this.rdbFirst.Name = "rdbFirst";
            this.rdbFirst.Size = new System.Drawing.Size(300, 24);
            this.rdbFirst.TabIndex = 19;
            this.rdbFirst.Text = this.rm.GetString("First Floor", this.culture);
            this.rdbGround.Font = new System.Drawing.Font("Trebuchet MS", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.rdbGround.Location = new System.Drawing.Point(16, 11);
            this.rdbGround.Name = "rdbGround";
            this.rdbGround.Size = new System.Drawing.Size(120, 24);
            this.rdbGround.TabIndex = 18;
            this.rdbGround.Text = this.rm.GetString("Ground Floor", this.culture);
            base.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            base.ClientSize = new System.Drawing.Size(410, 279);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.btnOk);
            this.Font = new System.Drawing.Font("Trebuchet MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            base.Icon = (System.Drawing.Icon)manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmFloor";
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = this.rm.GetString("Room Level", this.culture);
            base.Paint += new PaintEventHandler(this.frmFloor_Paint);
            this.groupBox1.ResumeLayout(false);
            this.pnlFloor.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Attached to Paint at the end of InitializeComponent. With an empty body, the form and
        /// its controls paint as they would without it.
        /// </summary>
        private void frmFloor_Paint(object sender, PaintEventArgs e)
        {
        }
    }
}
