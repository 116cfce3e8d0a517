/*
 * Builds a modal dialog for editing one opening in a wall (a window, door, archway or patio door)
 * or one feed point / thermostat position, and leaves the user's choices in public controls for
 * the caller to read after it closes. The constructor picks a culture and string table first,
 * builds the controls, then copies its arguments into them and sizes the form for the given type.
 * From then on, radio buttons drive the form. Their CheckedChanged handlers swap which stacked
 * illustration or diagram is visible, keep the threshold-kit and architrave-kit choices apart, and
 * fix the length for feed points. OK closes with DialogResult.OK and the second button with
 * DialogResult.Abort.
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
	/// Each illustration variant is a separate PictureBox placed at the same spot, and the code
	/// chooses which one is seen by toggling Visible.
	/// </summary>
	public class frmAperture : System.Windows.Forms.Form
	{
		#region Globalization Items
		
		/// <summary>
		/// Set by adjustCulture to a specific culture. Every resource lookup passes it, and a
		/// ToString() value of "nl-NL" is what selects the d-prefixed illustration set.
		/// </summary>
		private CultureInfo culture;
		/// <summary>
		/// Base name of the string table handed to rm; adjustCulture overwrites it before it is
		/// used.
		/// </summary>
		private string resourceFileName = "IxnoDor.myRes";
		/// <summary>
		/// String lookups for all captions; it is null until adjustCulture runs, so
		/// InitializeComponent must not run before that.
		/// </summary>
		private ResourceManager rm;
		
		/// <summary>
		/// Maps the current culture's name to a culture and a string table. fr-FR, de-DE, it-IT,
		/// nl-NL, ru-RU, hu-HU and ro-RO each get their own table, sv-SE and sv-FI share the
		/// Swedish one, and anything else falls back to en-GB with the default table. Matching is
		/// an exact string comparison, so fr-CA, for example, lands in the en-GB fallback.
		/// </summary>
		protected void adjustCulture()
		{
			culture = CultureInfo.CurrentCulture;
			if (culture.ToString() == "fr-FR")
			{
				culture = CultureInfo.CreateSpecificCulture ("fr-FR");
				resourceFileName = "IxnoDor.myResFR";
			}
			else if (culture.ToString() == "de-DE")
			{
				culture =  CultureInfo.CreateSpecificCulture ("de-DE");
				resourceFileName = "IxnoDor.myResDE";
			}
			else if (culture.ToString() == "it-IT")
			{
				culture =  CultureInfo.CreateSpecificCulture ("it-IT");
				resourceFileName = "IxnoDor.myResIT";
			}
			else if (culture.ToString() == "nl-NL")
			{
				culture =  CultureInfo.CreateSpecificCulture ("nl-NL");
				resourceFileName = "IxnoDor.myResNL";
			}
			else if (culture.ToString() == "ru-RU")
			{
				culture =  CultureInfo.CreateSpecificCulture ("ru-RU");
				resourceFileName = "IxnoDor.myResRU";
			}
			else if (culture.ToString() == "et-EE")
			{
				// Estonian keeps its own culture for formatting but reads the default string
				// table.
				culture =  CultureInfo.CreateSpecificCulture ("et-EE");
				resourceFileName = "IxnoDor.myRes";
			}
			else if (culture.ToString() == "hu-HU")
			{
				culture =  CultureInfo.CreateSpecificCulture ("hu-HU");
				resourceFileName = "IxnoDor.myResHU";
			}
			else if (culture.ToString() == "ro-RO")
			{
				culture =  CultureInfo.CreateSpecificCulture ("ro-RO");
				resourceFileName = "IxnoDor.myResRO";
			}
			else if (culture.ToString() == "sv-SE" || culture.ToString() == "sv-FI")
			{
				// Both Swedish cultures become sv-SE, so a Finnish-Swedish user gets sv-SE
				// formatting.
				culture =  CultureInfo.CreateSpecificCulture ("sv-SE");
				resourceFileName = "IxnoDor.myResSE";
			}
			else
			{
				culture =  CultureInfo.CreateSpecificCulture ("en-GB");
				resourceFileName = "IxnoDor.myRes";
			}
			
			// Resource tables are looked up in the assembly that holds this form.
			rm = new ResourceManager(resourceFileName, typeof(frmAperture).Assembly);
		}
		
		#endregion
		
		/// <summary>
		/// Assigned from the constructor argument only as the constructor's last step. Until then
		/// it keeps the enum's default value, which matters for the image handlers fired during
		/// construction.
		/// </summary>
		ApertureType apertureType;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Public so the caller can read the entered width after the dialog closes; the other
		/// public controls are read the same way.
		/// </summary>
		public System.Windows.Forms.NumericUpDown mmLength;
		private System.Windows.Forms.GroupBox groupBox1;
		public System.Windows.Forms.NumericUpDown mmHeight;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Label label6;
		public System.Windows.Forms.RadioButton optFeedYes;
		public System.Windows.Forms.RadioButton optFeedNo;
		private System.Windows.Forms.Label labelFeed;
		private System.Windows.Forms.GroupBox groupBoxFeed;
		private System.Windows.Forms.PictureBox picFeedright;
		private System.Windows.Forms.PictureBox picFeedleft;
		private System.Windows.Forms.PictureBox picFeeddouble;
		private System.Windows.Forms.PictureBox picFeedBiDir;
		public System.Windows.Forms.RadioButton optFeedRight;
		public System.Windows.Forms.RadioButton optFeedLeft;
		public System.Windows.Forms.RadioButton optFeedDouble;
		public System.Windows.Forms.RadioButton optFeedBiDir;
		/// <summary>
		/// These four type options sit in groupBox1, which the designer hides, so they only report
		/// the type passed in and the user cannot change them.
		/// </summary>
		public System.Windows.Forms.RadioButton optDoor;
		public System.Windows.Forms.RadioButton optArchway;
		public System.Windows.Forms.RadioButton optPatio;
		public System.Windows.Forms.RadioButton optWindow;
		private System.Windows.Forms.Label label3;
		public System.Windows.Forms.NumericUpDown mmOffset;
		private System.Windows.Forms.Button btnDelete;
		private System.Windows.Forms.GroupBox groupBox2;
		public System.Windows.Forms.RadioButton optYes;
		public System.Windows.Forms.RadioButton optNo;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.PictureBox picTRVright;
		private System.Windows.Forms.PictureBox picTRVleft;
		private System.Windows.Forms.PictureBox picTRVdouble;
		private System.Windows.Forms.PictureBox picTRVBiDir;
		public System.Windows.Forms.RadioButton optRight;
		public System.Windows.Forms.RadioButton optLeft;
		public System.Windows.Forms.RadioButton optDouble;
		public System.Windows.Forms.RadioButton optBiDir;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.PictureBox doorIllustration;
		private System.Windows.Forms.PictureBox archIllustration;
		private System.Windows.Forms.PictureBox patioIllustration;
		private System.Windows.Forms.PictureBox archIllustrationConnected;
		private System.Windows.Forms.PictureBox doorIllustrationConnected;
		private System.Windows.Forms.PictureBox patioIllustrationConnected;
		private System.Windows.Forms.PictureBox darchIllustration;
		private System.Windows.Forms.PictureBox darchIllustrationArc;
		private System.Windows.Forms.PictureBox darchIllustrationConnected;
		private System.Windows.Forms.PictureBox darchIllustrationConnectedArc;
		private System.Windows.Forms.PictureBox ddoorIllustration;
		private System.Windows.Forms.PictureBox ddoorIllustrationArc;
		private System.Windows.Forms.PictureBox ddoorIllustrationConnected;
		private System.Windows.Forms.PictureBox ddoorIllustrationConnectedArc;
		private System.Windows.Forms.PictureBox dpatioIllustration;
		private System.Windows.Forms.PictureBox dpatioIllustrationArc;
		private System.Windows.Forms.PictureBox dpatioIllustrationConnected;
		private System.Windows.Forms.PictureBox dpatioIllustrationConnectedArc;
		private System.Windows.Forms.Label label5;
		public System.Windows.Forms.CheckBox chkMiss;
		private System.Windows.Forms.GroupBox groupBox4;
		/// <summary>
		/// Pipe diameter choice; opt15mm and opt16mm are the only radio buttons in groupBox4, so
		/// checking one unchecks the other.
		/// </summary>
		public System.Windows.Forms.RadioButton opt15mm;
		public System.Windows.Forms.RadioButton opt16mm;
		private System.Windows.Forms.GroupBox gbArch;
		public System.Windows.Forms.RadioButton optYesArch;
		public System.Windows.Forms.RadioButton optNoArch;
		private System.Windows.Forms.PictureBox doorIllustrationArc;
		private System.Windows.Forms.PictureBox archIllustrationArc;
		private System.Windows.Forms.PictureBox patioIllustrationArc;
		private System.Windows.Forms.PictureBox archIllustrationConnectedArc;
		private System.Windows.Forms.PictureBox doorIllustrationConnectedArc;
		private System.Windows.Forms.PictureBox patioIllustrationConnectedArc;

		/// <summary>
		/// measuredHeight must lie within mmHeight's 0–3000 range, because NumericUpDown throws for
		/// a Value outside its limits.
		/// </summary>
		public frmAperture(int measuredLength, int measuredHeight, int measuredOffset, int min, int max, ApertureType aType, double bearing, bool isNew, bool hasDoorKit, bool isClockwise, bool missNext, bool is15mm, bool hasArchitraveKit, bool noTRV)
		{
			
			// Must precede InitializeComponent, which reads rm and culture for every caption.
			adjustCulture();
			InitializeComponent();

			// Widths under 100 are raised to 100. Later steps replace this value: the feed option
			// handlers set 120 or 145, and the opening cases in the switch set it again.
			if (measuredLength < 100)
				this.mmLength.Value = 100;
			else
				this.mmLength.Value = measuredLength;
			this.mmHeight.Value = measuredHeight;
			// The offset limits are ten times min and max; for example, min 5 and max 250 allow
			// offsets from 50 to 2500.
			this.mmOffset.Maximum = (decimal)max * 10;
			this.mmOffset.Minimum = (decimal)min * 10;

			// doorway could be passed with a centre position crossing a whole wall - reduces offset range
			if (measuredOffset>this.mmOffset.Maximum)
				this.mmOffset.Value = this.mmOffset.Maximum;
			else if (measuredOffset<this.mmOffset.Minimum)
				this.mmOffset.Value = this.mmOffset.Minimum;
			else
				this.mmOffset.Value = measuredOffset;

			// Exactly one of these becomes true when aType is an opening type; for feed types all
			// four stay false.
			this.optArchway.Checked = aType == ApertureType.arch;
			this.optDoor.Checked = aType == ApertureType.door;
			this.optWindow.Checked = aType == ApertureType.window;
			this.optPatio.Checked = aType == ApertureType.patiodoor;

			this.chkMiss.Checked = missNext;
			// Hidden, but it still holds missNext, so a caller reading chkMiss.Checked gets that
			// value back.
			this.chkMiss.Visible = false;

			// Checking optFeedYes or optFeedNo fires its handler, which checks the Right option of
			// its group and so sets mmLength to 120. This also happens for opening types, which is
			// why their cases below set mmLength again.
			if (!noTRV)
			{
				this.optFeedYes.Checked = true;
				// Forward and reverse map to Right and Left when isClockwise is true and swap when
				// it is false; for example, forwardFeed with isClockwise false checks optLeft.
				// Each assignment fires the option handlers, including setting optRight back to
				// false after optFeedYes's handler checked it.
				if (isClockwise)
				{
					this.optRight.Checked = aType == ApertureType.forwardFeed;
					this.optLeft.Checked = aType == ApertureType.reverseFeed;
				}
				else
				{
					this.optRight.Checked = aType == ApertureType.reverseFeed;
					this.optLeft.Checked = aType == ApertureType.forwardFeed;
				}
				// Double and bi-directional do not depend on direction; when either is checked,
				// the handlers set mmLength to 145.
				this.optDouble.Checked = aType == ApertureType.doubleFeed;
				this.optBiDir.Checked = aType == ApertureType.BiDirFeed;
			}
			else
			{
				// Same mapping as the TRV branch, applied to the feed-only options in
				// groupBoxFeed.
				this.optFeedNo.Checked = true;
				if (isClockwise)
				{
					this.optFeedRight.Checked = aType == ApertureType.forwardNoTRV;
					this.optFeedLeft.Checked = aType == ApertureType.reverseNoTRV;
				}
				else
				{
					this.optFeedRight.Checked = aType == ApertureType.reverseNoTRV;
					this.optFeedLeft.Checked = aType == ApertureType.forwardNoTRV;
				}
				this.optFeedDouble.Checked = aType == ApertureType.doubleNoTRV;
				this.optFeedBiDir.Checked = aType == ApertureType.BiDirNoTRV;
			}

			// Openings get a 384×568 form, tall enough for the illustration area that ends at y
			// 536. Feed types get 432×384 to fit the option group that ends at y 352. Windows keep
			// the designer size.
			switch (aType)
			{
				case ApertureType.arch:
				{
					this.Text = rm.GetString("Archway", culture);
					this.Width = 384;
					this.Height = 568;
					// Zero means no measurement, so a default width is used: 1800 here, 800 for
					// doors, 1800 for patio doors and 1000 for windows. Any other value is used as
					// given and must fit mmLength's 80–10000 range.
					if (measuredLength!=0)
						this.mmLength.Value = measuredLength;
					else	
						this.mmLength.Value = 1800;

					//Thresholdkit	
					this.opt15mm.Checked = is15mm;
					this.opt16mm.Checked = !is15mm;

					this.groupBox4.Visible = true;
					this.groupBox2.Visible = true;
					this.gbArch.Visible = true;

					// Hides the TRV and feed controls that the optFeedYes or optFeedNo handler
					// made visible above.
					this.setControls(false);

					// A door kit takes precedence: if both kits are flagged, only this branch
					// runs.
					if (hasDoorKit)
					{
						//Show the image of a doorkit being used						
						if (this.culture.ToString() == "nl-NL")
						{
							this.darchIllustration.Visible = !hasDoorKit;
							this.darchIllustrationConnected.Visible = hasDoorKit;
							
							this.darchIllustrationArc.Visible = !hasDoorKit;
							this.darchIllustrationConnectedArc.Visible = !hasDoorKit;
						}
						else
						{
							this.archIllustration.Visible = !hasDoorKit;
							this.archIllustrationConnected.Visible = hasDoorKit;

							this.archIllustrationArc.Visible = !hasDoorKit;
							this.archIllustrationConnectedArc.Visible = !hasDoorKit;
						}
						// Checking these fires showArchitraveImages and then showThresholdImages,
						// which also force opt15mm on. Those methods switch on apertureType, which
						// still holds its default value here, so the visibility lines above are
						// what choose the image for the type passed in.
						this.optNoArch.Checked = hasDoorKit;
						this.optYes.Checked = hasDoorKit;
					}
					else if (hasArchitraveKit)
					{
						//Architrave Kit
						if (this.culture.ToString() == "nl-NL")
						{
							this.darchIllustration.Visible = !hasArchitraveKit;
							this.darchIllustrationConnected.Visible = !hasArchitraveKit;
							
							this.darchIllustrationArc.Visible = !hasArchitraveKit;
							this.darchIllustrationConnectedArc.Visible = hasArchitraveKit;
						}
						else
						{
							this.archIllustration.Visible = !hasArchitraveKit;
							this.archIllustrationConnected.Visible = !hasArchitraveKit;

							this.archIllustrationArc.Visible = !hasArchitraveKit;
							this.archIllustrationConnectedArc.Visible = hasArchitraveKit;
						}						
						// optNo sits in groupBox2 and optYesArch in gbArch, so each is exclusive
						// only within its own box and both stay checked.
						this.optNo.Checked = hasArchitraveKit;
						this.optYesArch.Checked = hasArchitraveKit;
					}
					else if(!hasDoorKit && !hasArchitraveKit)
					{
						if (this.culture.ToString() == "nl-NL")
						{
							this.darchIllustration.Visible = !hasDoorKit;
							this.darchIllustrationConnected.Visible = hasDoorKit;
							
							this.darchIllustrationArc.Visible = hasDoorKit;
							this.darchIllustrationConnectedArc.Visible = hasDoorKit;
						}
						else
						{
							this.archIllustration.Visible = !hasDoorKit;
							this.archIllustrationConnected.Visible = hasDoorKit;

							this.archIllustrationArc.Visible = hasDoorKit;
							this.archIllustrationConnectedArc.Visible = hasDoorKit;
						}
						
						// With neither kit, the No option of both boxes is checked and only the
						// plain illustration is set visible.
						this.optNo.Checked = !hasDoorKit;
						this.optNoArch.Checked = !hasDoorKit;
					}
				
					break;
				}
				
				// Same layout and kit handling as the archway case, using the door illustrations.
				case ApertureType.door:
				{
					this.Text = rm.GetString("Door", culture);
					this.Width = 384;
					this.Height = 568;
					if (measuredLength!=0)
						this.mmLength.Value = measuredLength;
					else
						this.mmLength.Value = 800;
					
					//Thresholdkit	
					this.opt15mm.Checked = is15mm;
					this.opt16mm.Checked = !is15mm;

					this.groupBox4.Visible = true;
					this.groupBox2.Visible = true;
					this.gbArch.Visible = true;
					
					this.setControls(false);

					
					if (hasDoorKit)
					{

						//Show the image of a doorkit being used						
						if (this.culture.ToString() == "nl-NL")
						{
							this.ddoorIllustration.Visible = !hasDoorKit;
							this.ddoorIllustrationConnected.Visible = hasDoorKit;
							
							this.ddoorIllustrationArc.Visible = !hasDoorKit;
							this.ddoorIllustrationConnectedArc.Visible = !hasDoorKit;
						}
						else
						{
							this.doorIllustration.Visible = !hasDoorKit;
							this.doorIllustrationConnected.Visible = hasDoorKit;
							
							this.doorIllustrationArc.Visible = !hasDoorKit;
							this.doorIllustrationConnectedArc.Visible = !hasDoorKit;
						}
						this.optNoArch.Checked = hasDoorKit;
						this.optYes.Checked = hasDoorKit;
					}
					else if (hasArchitraveKit)
					{
						//Architrave Kit
						if (this.culture.ToString() == "nl-NL")
						{
							this.ddoorIllustration.Visible = !hasArchitraveKit;
							this.ddoorIllustrationConnected.Visible = !hasArchitraveKit;

							this.ddoorIllustrationArc.Visible = !hasArchitraveKit;
							this.ddoorIllustrationConnectedArc.Visible = hasArchitraveKit;
						}
						else
						{
							this.doorIllustration.Visible = !hasArchitraveKit;
							this.doorIllustrationConnected.Visible = !hasArchitraveKit;

							this.doorIllustrationArc.Visible = !hasArchitraveKit;
							this.doorIllustrationConnectedArc.Visible = hasArchitraveKit;
						}
						this.optNo.Checked = hasArchitraveKit;
						this.optYesArch.Checked = hasArchitraveKit;
					}
					else if(!hasDoorKit && !hasArchitraveKit)
					{
						if (this.culture.ToString() == "nl-NL")
						{
							this.ddoorIllustration.Visible = !hasDoorKit;
							this.ddoorIllustrationConnected.Visible = hasDoorKit;
							
							this.ddoorIllustrationArc.Visible = hasDoorKit;
							this.ddoorIllustrationConnectedArc.Visible = hasDoorKit;
						}
						else
						{
							this.doorIllustration.Visible = !hasDoorKit;
							this.doorIllustrationConnected.Visible = hasDoorKit;
							
							this.doorIllustrationArc.Visible = hasDoorKit;
							this.doorIllustrationConnectedArc.Visible = hasDoorKit;
						}
						
						this.optNo.Checked = !hasDoorKit;
						this.optNoArch.Checked = !hasDoorKit;
					}						
					
					break;
				}

				// Same layout and kit handling as the archway case, using the patio-door
				// illustrations.
				case ApertureType.patiodoor:
				{
					this.Text = rm.GetString("Patio Doors", culture);
					this.Width = 384;
					this.Height = 568;
					if (measuredLength!=0)
						this.mmLength.Value = measuredLength;
					else
						this.mmLength.Value = 1800;

					//Thresholdkit	
					this.opt15mm.Checked = is15mm;
					this.opt16mm.Checked = !is15mm;

					this.groupBox4.Visible = true;
					this.groupBox2.Visible = true;
					this.gbArch.Visible = true;

					this.setControls(false);

					if (hasDoorKit)
					{
						//Show the image of a doorkit being used						
						if (this.culture.ToString() == "nl-NL")
						{
							this.dpatioIllustration.Visible = !hasDoorKit;
							this.dpatioIllustrationConnected.Visible = hasDoorKit;
							this.dpatioIllustrationArc.Visible = !hasDoorKit;
							this.dpatioIllustrationConnectedArc.Visible = !hasDoorKit;
						}
						else
						{
							this.patioIllustration.Visible = !hasDoorKit;
							this.patioIllustrationConnected.Visible = hasDoorKit;
							this.patioIllustrationArc.Visible = !hasDoorKit;
							this.patioIllustrationConnectedArc.Visible = !hasDoorKit;
						}

						this.optNoArch.Checked = hasDoorKit;
						this.optYes.Checked = hasDoorKit;
					}
					else if (hasArchitraveKit)
					{
						//Architrave Kit
						if (this.culture.ToString() == "nl-NL")
						{
							this.dpatioIllustration.Visible = !hasArchitraveKit;
							this.dpatioIllustrationConnected.Visible = !hasArchitraveKit;
							this.dpatioIllustrationArc.Visible = !hasArchitraveKit;
							this.dpatioIllustrationConnectedArc.Visible = hasArchitraveKit;
						}
						else
						{
							this.patioIllustration.Visible = !hasArchitraveKit;
							this.patioIllustrationConnected.Visible = !hasArchitraveKit;
							this.patioIllustrationArc.Visible = !hasArchitraveKit;
							this.patioIllustrationConnectedArc.Visible = hasArchitraveKit;
						}

						this.optNo.Checked = hasArchitraveKit;
						this.optYesArch.Checked = hasArchitraveKit;
					}
					else if(!hasDoorKit && !hasArchitraveKit)
					{
						if (this.culture.ToString() == "nl-NL")
						{
							this.dpatioIllustration.Visible = !hasDoorKit;
							this.dpatioIllustrationConnected.Visible = hasDoorKit;
							this.dpatioIllustrationArc.Visible = hasDoorKit;
							this.dpatioIllustrationConnectedArc.Visible = hasDoorKit;
						}
						else
						{
							this.patioIllustration.Visible = !hasDoorKit;
							this.patioIllustrationConnected.Visible = hasDoorKit;
							this.patioIllustrationArc.Visible = hasDoorKit;
							this.patioIllustrationConnectedArc.Visible = hasDoorKit;
						}
						
						this.optNo.Checked = !hasDoorKit;
						this.optNoArch.Checked = !hasDoorKit;
					}						
					
					break;
				}

				// A window shows only the width, height and offset fields, with no kit groups,
				// illustrations or option groups.
				case ApertureType.window:
				{
					this.Text = rm.GetString("Window", culture);
					if (measuredLength!=0)
						this.mmLength.Value = measuredLength;
					else
						this.mmLength.Value = 1000;
					this.setControls(false);
					break;
				}
				case ApertureType.forwardFeed:
				{
					// setControls(true) shows both option groups and the TRV question, and the
					// lines below then hide the group not in use. Width and height are disabled
					// because the option handlers fix the length at 120 or 145. Every feed case
					// below does the same and differs only in which group stays visible.
					this.setControls(true);
					this.Text = rm.GetString("Feed point / thermostat control", culture);
					this.mmHeight.Enabled = false;
					this.mmLength.Enabled = false;	
					this.Width = 432;
					this.Height = 384;
					this.groupBoxFeed.Visible = false;
					this.groupBox3.Visible = true;
					break;
				}
				case ApertureType.reverseFeed:
				{
					this.setControls(true);
					this.Text = rm.GetString("Feed point / thermostat control", culture);
					this.mmHeight.Enabled = false;
					this.mmLength.Enabled = false;	
					this.Width = 432;
					this.Height = 384;
					this.groupBoxFeed.Visible = false;
					this.groupBox3.Visible = true;
					break;
				}
				case ApertureType.doubleFeed:
				case ApertureType.BiDirFeed:
				{
					this.setControls(true);
					this.Text = rm.GetString("Feed point / thermostat control", culture);
					this.mmHeight.Enabled = false;
					this.mmLength.Enabled = false;	
					this.Width = 432;
					this.Height = 384;
					this.groupBoxFeed.Visible = false;
					this.groupBox3.Visible = true;
					break;
				}
				// No-TRV types keep groupBoxFeed and hide groupBox3.
				case ApertureType.forwardNoTRV:
				{
					this.setControls(true);
					this.Text = rm.GetString("Feed point / thermostat control", culture);
					this.mmHeight.Enabled = false;
					this.mmLength.Enabled = false;	
					this.Width = 432;
					this.Height = 384;
					this.groupBox3.Visible = false;
					this.groupBoxFeed.Visible = true;
					break;
				}
				case ApertureType.reverseNoTRV:
				{
					this.setControls(true);
					this.Text = rm.GetString("Feed point / thermostat control", culture);
					this.mmHeight.Enabled = false;
					this.mmLength.Enabled = false;	
					this.Width = 432;
					this.Height = 384;
					this.groupBox3.Visible = false;
					this.groupBoxFeed.Visible = true;
					break;
				}
				case ApertureType.doubleNoTRV:
				case ApertureType.BiDirNoTRV:
				{
					this.setControls(true);
					this.Text = rm.GetString("Feed point / thermostat control", culture);
					this.mmHeight.Enabled = false;
					this.mmLength.Enabled = false;	
					this.Width = 432;
					this.Height = 384;
					this.groupBox3.Visible = false;
					this.groupBoxFeed.Visible = true;
					break;
				}
			}

			// The kit choices above reset the pipe diameter to 15 mm, the choice a new opening starts
			// with; one opened again shows its own.
			if (!isNew)
			{
				this.opt15mm.Checked = is15mm;
				this.opt16mm.Checked = !is15mm;
			}

			// Right-aligns both buttons 20 pixels from the form edge; for an opening, 384 − 88 −
			// 20 = 276.
			this.btnOK.Left = this.Width - this.btnOK.Width - 20;
			this.btnDelete.Left = this.Width - this.btnDelete.Width - 20;

			// For a new opening the second button reads Cancel but still closes with
			// DialogResult.Abort.
			if (isNew)
				this.btnDelete.Text = rm.GetString("Cancel", culture);
			
			// From here on, clicks on the kit options switch on the actual type.
			this.apertureType = aType;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the component container only on an explicit Dispose, then lets the base
			// form release its controls.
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
		/// Shows or hides both option groups together with the TRV question and its Yes/No buttons.
		/// </summary>
		private void setControls(bool visible)
		{
			this.groupBox3.Visible = visible;
			this.groupBoxFeed.Visible = visible;
			this.label6.Visible = visible;
			this.labelFeed.Visible = visible;
			this.optFeedYes.Visible = visible;
			this.optFeedNo.Visible = visible;
		}

		private System.ComponentModel.Container components = null;
		
		/// <summary>
		/// Creates and places every control. Captions come from rm with culture, so adjustCulture
		/// must already have run, while images and the icon come from a separate ResourceManager
		/// keyed to this form type. The opening illustrations share location (16, 232) and size
		/// 352×304, the feed and TRV diagrams share (70, 88), and groupBox3 and groupBoxFeed occupy
		/// the same rectangle, so visibility alone decides what is seen.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmAperture));
			this.label1 = new System.Windows.Forms.Label();
			this.mmLength = new System.Windows.Forms.NumericUpDown();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.optWindow = new System.Windows.Forms.RadioButton();
			this.optPatio = new System.Windows.Forms.RadioButton();
			this.optDoor = new System.Windows.Forms.RadioButton();
			this.optArchway = new System.Windows.Forms.RadioButton();
			this.mmHeight = new System.Windows.Forms.NumericUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.mmOffset = new System.Windows.Forms.NumericUpDown();
			this.btnDelete = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.optYes = new System.Windows.Forms.RadioButton();
			this.optNo = new System.Windows.Forms.RadioButton();
			this.optFeedYes = new System.Windows.Forms.RadioButton();
			this.optFeedNo = new System.Windows.Forms.RadioButton();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.picTRVleft = new System.Windows.Forms.PictureBox();
			this.picTRVright = new System.Windows.Forms.PictureBox();
			this.picTRVdouble = new System.Windows.Forms.PictureBox();
			this.picTRVBiDir = new System.Windows.Forms.PictureBox();
			this.label4 = new System.Windows.Forms.Label();
			this.optLeft = new System.Windows.Forms.RadioButton();
			this.optRight = new System.Windows.Forms.RadioButton();
			this.optDouble = new System.Windows.Forms.RadioButton();
			this.optBiDir = new System.Windows.Forms.RadioButton();
			this.groupBoxFeed = new System.Windows.Forms.GroupBox();
			this.picFeedleft = new System.Windows.Forms.PictureBox();
			this.picFeedright = new System.Windows.Forms.PictureBox();
			this.picFeeddouble = new System.Windows.Forms.PictureBox();
			this.picFeedBiDir = new System.Windows.Forms.PictureBox();
			this.labelFeed = new System.Windows.Forms.Label();
			this.optFeedLeft = new System.Windows.Forms.RadioButton();
			this.optFeedRight = new System.Windows.Forms.RadioButton();
			this.optFeedDouble = new System.Windows.Forms.RadioButton();
			this.optFeedBiDir = new System.Windows.Forms.RadioButton();
			this.doorIllustration = new System.Windows.Forms.PictureBox();
			this.archIllustration = new System.Windows.Forms.PictureBox();
			this.patioIllustration = new System.Windows.Forms.PictureBox();
			this.archIllustrationConnected = new System.Windows.Forms.PictureBox();
			this.doorIllustrationConnected = new System.Windows.Forms.PictureBox();
			this.patioIllustrationConnected = new System.Windows.Forms.PictureBox();
			this.chkMiss = new System.Windows.Forms.CheckBox();
			this.label5 = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.opt15mm = new System.Windows.Forms.RadioButton();
			this.opt16mm = new System.Windows.Forms.RadioButton();
			this.gbArch = new System.Windows.Forms.GroupBox();
			this.optYesArch = new System.Windows.Forms.RadioButton();
			this.optNoArch = new System.Windows.Forms.RadioButton();
			this.doorIllustrationArc = new System.Windows.Forms.PictureBox();
			this.archIllustrationArc = new System.Windows.Forms.PictureBox();
			this.patioIllustrationArc = new System.Windows.Forms.PictureBox();
			this.archIllustrationConnectedArc = new System.Windows.Forms.PictureBox();
			this.doorIllustrationConnectedArc = new System.Windows.Forms.PictureBox();
			this.patioIllustrationConnectedArc = new System.Windows.Forms.PictureBox();
			this.darchIllustration = new System.Windows.Forms.PictureBox();
			this.darchIllustrationArc = new System.Windows.Forms.PictureBox();
			this.darchIllustrationConnected = new System.Windows.Forms.PictureBox();
			this.darchIllustrationConnectedArc = new System.Windows.Forms.PictureBox();
			this.ddoorIllustration = new System.Windows.Forms.PictureBox();
			this.ddoorIllustrationArc = new System.Windows.Forms.PictureBox();
			this.ddoorIllustrationConnected = new System.Windows.Forms.PictureBox();
			this.ddoorIllustrationConnectedArc = new System.Windows.Forms.PictureBox();
			this.dpatioIllustration = new System.Windows.Forms.PictureBox();
			this.dpatioIllustrationArc = new System.Windows.Forms.PictureBox();
			this.dpatioIllustrationConnected = new System.Windows.Forms.PictureBox();
			this.dpatioIllustrationConnectedArc = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.mmLength)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mmHeight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mmOffset)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.gbArch.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(21, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(95, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = rm.GetString("Width (mm)", culture);
			// 
			// mmLength
			// 
			this.mmLength.Location = new System.Drawing.Point(166, 10);
			this.mmLength.Maximum = new decimal(new int[] {
															  10000,
															  0,
															  0,
															  0});
			this.mmLength.Minimum = new decimal(new int[] {
															  80,
															  0,
															  0,
															  0});
			this.mmLength.Name = "mmLength";
			this.mmLength.Size = new System.Drawing.Size(64, 21);
			this.mmLength.TabIndex = 1;
			this.mmLength.Value = new decimal(new int[] {
															3000,
															0,
															0,
															0});
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.optWindow);
			this.groupBox1.Controls.Add(this.optPatio);
			this.groupBox1.Controls.Add(this.optDoor);
			this.groupBox1.Controls.Add(this.optArchway);
			this.groupBox1.Location = new System.Drawing.Point(512, 136);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(168, 168);
			this.groupBox1.TabIndex = 4;
			this.groupBox1.TabStop = false;
			this.groupBox1.Visible = false;
			// 
			// optWindow
			// 
			this.optWindow.Location = new System.Drawing.Point(16, 136);
			this.optWindow.Name = "optWindow";
			this.optWindow.TabIndex = 3;
			this.optWindow.Text = rm.GetString("Window", culture);
			// 
			// optPatio
			// 
			this.optPatio.Location = new System.Drawing.Point(16, 96);
			this.optPatio.Name = "optPatio";
			this.optPatio.TabIndex = 2;
			this.optPatio.Text = rm.GetString("Patio Doors", culture);
			// 
			// optDoor
			// 
			this.optDoor.Location = new System.Drawing.Point(16, 64);
			this.optDoor.Name = "optDoor";
			this.optDoor.Size = new System.Drawing.Size(144, 16);
			this.optDoor.TabIndex = 1;
			this.optDoor.Text = rm.GetString("Door", culture);
			// 
			// optArchway
			// 
			this.optArchway.Location = new System.Drawing.Point(16, 32);
			this.optArchway.Name = "optArchway";
			this.optArchway.Size = new System.Drawing.Size(136, 16);
			this.optArchway.TabIndex = 0;
			this.optArchway.Text = rm.GetString("Archway", culture);
			// 
			// mmHeight
			// 
			this.mmHeight.Location = new System.Drawing.Point(166, 38);
			this.mmHeight.Maximum = new decimal(new int[] {
															  3000,
															  0,
															  0,
															  0});
			this.mmHeight.Name = "mmHeight";
			this.mmHeight.Size = new System.Drawing.Size(64, 21);
			this.mmHeight.TabIndex = 3;
			this.mmHeight.Value = new decimal(new int[] {
															2300,
															0,
															0,
															0});
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(21, 40);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(95, 24);
			this.label2.TabIndex = 2;
			this.label2.Text = rm.GetString("Height (mm)", culture);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(21, 100);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(300, 24);
			this.label6.TabIndex = 6;
			this.label6.Text = rm.GetString("Do you want a Thermostatic Radiator Valve (TRV)?", culture);
			// 
			// optFeedYes
			// 
			this.optFeedYes.Font = new System.Drawing.Font("Trebuchet MS", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.optFeedYes.Location = new System.Drawing.Point(330, 100);
			this.optFeedYes.Name = "optFeedYes";
			this.optFeedYes.Size = new System.Drawing.Size(50, 20);
			this.optFeedYes.TabIndex = 0;
			this.optFeedYes.Text = rm.GetString("Yes", culture);
			this.optFeedYes.CheckedChanged += new System.EventHandler(this.optFeedYes_CheckedChanged);
			// 
			// optFeedNo
			// 
			this.optFeedNo.Font = new System.Drawing.Font("Trebuchet MS", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.optFeedNo.Location = new System.Drawing.Point(380, 100);
			this.optFeedNo.Name = "optFeedNo";
			this.optFeedNo.Size = new System.Drawing.Size(50, 20);
			this.optFeedNo.TabIndex = 1;
			this.optFeedNo.Text = rm.GetString("No", culture);
			this.optFeedNo.CheckedChanged += new System.EventHandler(this.optFeedNo_CheckedChanged);
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(240, 10);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(88, 32);
			this.btnOK.TabIndex = 5;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(21, 68);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(136, 32);
			this.label3.TabIndex = 6;
			this.label3.Text = rm.GetString("Starting position (mm)", culture);
			// 
			// mmOffset
			// 
			this.mmOffset.Location = new System.Drawing.Point(166, 66);
			this.mmOffset.Maximum = new decimal(new int[] {
															  3000,
															  0,
															  0,
															  0});
			this.mmOffset.Minimum = new decimal(new int[] {
															  2000,
															  0,
															  0,
															  0});
			this.mmOffset.Name = "mmOffset";
			this.mmOffset.Size = new System.Drawing.Size(64, 21);
			this.mmOffset.TabIndex = 7;
			this.mmOffset.Value = new decimal(new int[] {
															2300,
															0,
															0,
															0});
			// 
			// btnDelete
			// 
			this.btnDelete.DialogResult = System.Windows.Forms.DialogResult.Abort;
			this.btnDelete.Location = new System.Drawing.Point(240, 55);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(88, 32);
			this.btnDelete.TabIndex = 8;
			this.btnDelete.Text = rm.GetString("Delete", culture);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.optYes);
			this.groupBox2.Controls.Add(this.optNo);
			this.groupBox2.Font = new System.Drawing.Font("Trebuchet MS", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox2.Location = new System.Drawing.Point(6, 162);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(190, 46);
			this.groupBox2.TabIndex = 9;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = rm.GetString("Threshold Kit", culture) + " - (" + rm.GetString("Pipes in Sub Floor", culture) + ")";
			this.groupBox2.Visible = false;
			// 
			// optYes
			// 
			this.optYes.Font = new System.Drawing.Font("Trebuchet MS", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.optYes.Location = new System.Drawing.Point(10, 22);
			this.optYes.Name = "optYes";
			this.optYes.Size = new System.Drawing.Size(50, 20);
			this.optYes.TabIndex = 0;
			this.optYes.Text = rm.GetString("Yes", culture);
			this.optYes.CheckedChanged += new System.EventHandler(this.optYes_CheckedChanged);
			// 
			// optNo
			// 
			this.optNo.Font = new System.Drawing.Font("Trebuchet MS", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.optNo.Location = new System.Drawing.Point(90, 22);
			this.optNo.Name = "optNo";
			this.optNo.Size = new System.Drawing.Size(50, 20);
			this.optNo.TabIndex = 1;
			this.optNo.Text = rm.GetString("No", culture);
			this.optNo.CheckedChanged += new System.EventHandler(this.optNo_CheckedChanged);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.picTRVleft);
			this.groupBox3.Controls.Add(this.picTRVright);
			this.groupBox3.Controls.Add(this.picTRVdouble);
			this.groupBox3.Controls.Add(this.picTRVBiDir);
			this.groupBox3.Controls.Add(this.label4);
			this.groupBox3.Controls.Add(this.optLeft);
			this.groupBox3.Controls.Add(this.optRight);
			this.groupBox3.Controls.Add(this.optDouble);
			this.groupBox3.Controls.Add(this.optBiDir);
			this.groupBox3.Location = new System.Drawing.Point(16, 128);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(400, 224);
			this.groupBox3.TabIndex = 10;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = rm.GetString("Type", culture);
			this.groupBox3.Visible = false;
			// 
			// picTRVleft
			// 
			this.picTRVleft.Image = ((System.Drawing.Image)(resources.GetObject("picTRVleft.Image")));
			this.picTRVleft.Location = new System.Drawing.Point(70, 88);
			this.picTRVleft.Name = "picTRVleft";
			this.picTRVleft.Size = new System.Drawing.Size(248, 96);
			this.picTRVleft.TabIndex = 2;
			this.picTRVleft.TabStop = false;
			this.picTRVleft.Visible = false;
			// 
			// picTRVright
			// 
			this.picTRVright.Image = ((System.Drawing.Image)(resources.GetObject("picTRVright.Image")));
			this.picTRVright.Location = new System.Drawing.Point(70, 88);
			this.picTRVright.Name = "picTRVright";
			this.picTRVright.Size = new System.Drawing.Size(248, 96);
			this.picTRVright.TabIndex = 5;
			this.picTRVright.TabStop = false;
			this.picTRVright.Visible = false;
			// 
			// picTRVdouble
			// 
			this.picTRVdouble.Image = ((System.Drawing.Image)(resources.GetObject("picTRVdouble.Image")));
			this.picTRVdouble.Location = new System.Drawing.Point(70, 88);
			this.picTRVdouble.Name = "picTRVdouble";
			this.picTRVdouble.Size = new System.Drawing.Size(248, 96);
			this.picTRVdouble.TabIndex = 6;
			this.picTRVdouble.TabStop = false;
			this.picTRVdouble.Visible = false;
			// 
			// picTRVBiDir
			// 
			this.picTRVBiDir.Image = ((System.Drawing.Image)(resources.GetObject("picTRVBiDir.Image")));
			this.picTRVBiDir.Location = new System.Drawing.Point(70, 88);
			this.picTRVBiDir.Name = "picTRVBiDir";
			this.picTRVBiDir.Size = new System.Drawing.Size(248, 96);
			this.picTRVBiDir.TabIndex = 7;
			this.picTRVBiDir.TabStop = false;
			this.picTRVBiDir.Visible = false;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(24, 32);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(344, 32);
			this.label4.TabIndex = 3;
			this.label4.Text = rm.GetString("Do you want to heat the skirting to the left, right or both sides of the thermostat?", culture);
			// 
			// optLeft
			// 
			this.optLeft.Location = new System.Drawing.Point(20, 192);
			this.optLeft.Name = "optLeft";
			this.optLeft.Size = new System.Drawing.Size(56, 24);
			this.optLeft.TabIndex = 0;
			this.optLeft.Text = rm.GetString("Left", culture);
			this.optLeft.CheckedChanged += new System.EventHandler(this.optLeft_CheckedChanged);
			// 
			// optRight
			// 
			this.optRight.Location = new System.Drawing.Point(330, 192);
			this.optRight.Name = "optRight";
			this.optRight.Size = new System.Drawing.Size(60, 24);
			this.optRight.TabIndex = 1;
			this.optRight.Text = rm.GetString("Right", culture);
			this.optRight.CheckedChanged += new System.EventHandler(this.optRight_CheckedChanged);
			// 
			// optDouble
			// 
			this.optDouble.Location = new System.Drawing.Point(100, 192);
			this.optDouble.Name = "optDouble";
			this.optDouble.Size = new System.Drawing.Size(85, 24);
			this.optDouble.TabIndex = 4;
			this.optDouble.Text = rm.GetString("Double", culture);
			this.optDouble.CheckedChanged += new System.EventHandler(this.optDouble_CheckedChanged);
			// 
			// optBiDir
			// 
			this.optBiDir.Location = new System.Drawing.Point(200, 192);
			this.optBiDir.Name = "optBiDir";
			this.optBiDir.Size = new System.Drawing.Size(112, 24);
			this.optBiDir.TabIndex = 7;
			this.optBiDir.Text = rm.GetString("Bi-directional", culture);
			this.optBiDir.CheckedChanged += new System.EventHandler(this.optBiDir_CheckedChanged);
			// 
			// groupBoxFeed
			// 
			this.groupBoxFeed.Controls.Add(this.picFeedleft);
			this.groupBoxFeed.Controls.Add(this.picFeedright);
			this.groupBoxFeed.Controls.Add(this.picFeeddouble);
			this.groupBoxFeed.Controls.Add(this.picFeedBiDir);
			this.groupBoxFeed.Controls.Add(this.labelFeed);
			this.groupBoxFeed.Controls.Add(this.optFeedLeft);
			this.groupBoxFeed.Controls.Add(this.optFeedRight);
			this.groupBoxFeed.Controls.Add(this.optFeedDouble);
			this.groupBoxFeed.Controls.Add(this.optFeedBiDir);
			this.groupBoxFeed.Location = new System.Drawing.Point(16, 128);
			this.groupBoxFeed.Name = "groupBoxFeed";
			this.groupBoxFeed.Size = new System.Drawing.Size(400, 224);
			this.groupBoxFeed.TabIndex = 10;
			this.groupBoxFeed.TabStop = false;
			this.groupBoxFeed.Text = rm.GetString("Type", culture);
			this.groupBoxFeed.Visible = false;
			// 
			// picFeedleft
			// 
			this.picFeedleft.Image = ((System.Drawing.Image)(resources.GetObject("picFeedleft.Image")));
			this.picFeedleft.Location = new System.Drawing.Point(70, 88);
			this.picFeedleft.Name = "picFeedleft";
			this.picFeedleft.Size = new System.Drawing.Size(248, 96);
			this.picFeedleft.TabIndex = 2;
			this.picFeedleft.TabStop = false;
			this.picFeedleft.Visible = false;
			// 
			// picFeedright
			// 
			this.picFeedright.Image = ((System.Drawing.Image)(resources.GetObject("picFeedright.Image")));
			this.picFeedright.Location = new System.Drawing.Point(70, 88);
			this.picFeedright.Name = "picFeedright";
			this.picFeedright.Size = new System.Drawing.Size(248, 96);
			this.picFeedright.TabIndex = 5;
			this.picFeedright.TabStop = false;
			this.picFeedright.Visible = false;
			// 
			// picFeeddouble
			// 
			this.picFeeddouble.Image = ((System.Drawing.Image)(resources.GetObject("picFeeddouble.Image")));
			this.picFeeddouble.Location = new System.Drawing.Point(70, 88);
			this.picFeeddouble.Name = "picFeeddouble";
			this.picFeeddouble.Size = new System.Drawing.Size(248, 96);
			this.picFeeddouble.TabIndex = 6;
			this.picFeeddouble.TabStop = false;
			this.picFeeddouble.Visible = false;
			// 
			// picFeedBiDir
			// 
			this.picFeedBiDir.Image = ((System.Drawing.Image)(resources.GetObject("picFeedBiDir.Image")));
			this.picFeedBiDir.Location = new System.Drawing.Point(70, 88);
			this.picFeedBiDir.Name = "picFeedBiDir";
			this.picFeedBiDir.Size = new System.Drawing.Size(248, 96);
			this.picFeedBiDir.TabIndex = 7;
			this.picFeedBiDir.TabStop = false;
			this.picFeedBiDir.Visible = false;
			// 
			// labelFeed
			// 
			this.labelFeed.Location = new System.Drawing.Point(24, 32);
			this.labelFeed.Name = "labelFeed";
			this.labelFeed.Size = new System.Drawing.Size(344, 52);
			this.labelFeed.TabIndex = 3;
			this.labelFeed.Text = rm.GetString("Are you feeding to the left, right or in both directions?", culture);
			// 
			// optFeedLeft
			// 
			this.optFeedLeft.Location = new System.Drawing.Point(20, 192);
			this.optFeedLeft.Name = "optFeedLeft";
			this.optFeedLeft.Size = new System.Drawing.Size(56, 24);
			this.optFeedLeft.TabIndex = 0;
			this.optFeedLeft.Text = rm.GetString("Left", culture);
			this.optFeedLeft.CheckedChanged += new System.EventHandler(this.optFeedLeft_CheckedChanged);
			// 
			// optFeedRight
			// 
			this.optFeedRight.Location = new System.Drawing.Point(330, 192);
			this.optFeedRight.Name = "optFeedRight";
			this.optFeedRight.Size = new System.Drawing.Size(60, 24);
			this.optFeedRight.TabIndex = 1;
			this.optFeedRight.Text = rm.GetString("Right", culture);
			this.optFeedRight.CheckedChanged += new System.EventHandler(this.optFeedRight_CheckedChanged);
			// 
			// optFeedDouble
			// 
			this.optFeedDouble.Location = new System.Drawing.Point(100, 192);
			this.optFeedDouble.Name = "optFeedDouble";
			this.optFeedDouble.Size = new System.Drawing.Size(85, 24);
			this.optFeedDouble.TabIndex = 4;
			this.optFeedDouble.Text = rm.GetString("Double", culture);
			this.optFeedDouble.CheckedChanged += new System.EventHandler(this.optFeedDouble_CheckedChanged);
			// 
			// optFeedBiDir
			// 
			this.optFeedBiDir.Location = new System.Drawing.Point(200, 192);
			this.optFeedBiDir.Name = "optFeedBiDir";
			this.optFeedBiDir.Size = new System.Drawing.Size(112, 24);
			this.optFeedBiDir.TabIndex = 7;
			this.optFeedBiDir.Text = rm.GetString("Bi-directional", culture);
			this.optFeedBiDir.CheckedChanged += new System.EventHandler(this.optFeedBiDir_CheckedChanged);
			// 
			// doorIllustration
			// 
			this.doorIllustration.Image = ((System.Drawing.Image)(resources.GetObject("doorIllustration.Image")));
			this.doorIllustration.Location = new System.Drawing.Point(16, 232);
			this.doorIllustration.Name = "doorIllustration";
			this.doorIllustration.Size = new System.Drawing.Size(352, 304);
			this.doorIllustration.TabIndex = 11;
			this.doorIllustration.TabStop = false;
			this.doorIllustration.Visible = false;
			// 
			// ddoorIllustration
			// 
			this.ddoorIllustration.Image = ((System.Drawing.Image)(resources.GetObject("ddoorIllustration.Image")));
			this.ddoorIllustration.Location = new System.Drawing.Point(16, 232);
			this.ddoorIllustration.Name = "ddoorIllustration";
			this.ddoorIllustration.Size = new System.Drawing.Size(352, 304);
			this.ddoorIllustration.TabIndex = 22;
			this.ddoorIllustration.TabStop = false;
			this.ddoorIllustration.Visible = false;
			// 
			// archIllustration
			// 
			this.archIllustration.Image = ((System.Drawing.Image)(resources.GetObject("archIllustration.Image")));
			this.archIllustration.Location = new System.Drawing.Point(16, 232);
			this.archIllustration.Name = "archIllustration";
			this.archIllustration.Size = new System.Drawing.Size(352, 304);
			this.archIllustration.TabIndex = 12;
			this.archIllustration.TabStop = false;
			this.archIllustration.Visible = false;
			// 
			// darchIllustration
			// 
			this.darchIllustration.Image = ((System.Drawing.Image)(resources.GetObject("darchIllustration.Image")));
			this.darchIllustration.Location = new System.Drawing.Point(16, 232);
			this.darchIllustration.Name = "darchIllustration";
			this.darchIllustration.Size = new System.Drawing.Size(352, 304);
			this.darchIllustration.TabIndex = 19;
			this.darchIllustration.TabStop = false;
			this.darchIllustration.Visible = false;
			// 
			// patioIllustration
			// 
			this.patioIllustration.Image = ((System.Drawing.Image)(resources.GetObject("patioIllustration.Image")));
			this.patioIllustration.Location = new System.Drawing.Point(16, 232);
			this.patioIllustration.Name = "patioIllustration";
			this.patioIllustration.Size = new System.Drawing.Size(352, 304);
			this.patioIllustration.TabIndex = 13;
			this.patioIllustration.TabStop = false;
			this.patioIllustration.Visible = false;
			// 
			// dpatioIllustration
			// 
			this.dpatioIllustration.Image = ((System.Drawing.Image)(resources.GetObject("dpatioIllustration.Image")));
			this.dpatioIllustration.Location = new System.Drawing.Point(16, 232);
			this.dpatioIllustration.Name = "dpatioIllustration";
			this.dpatioIllustration.Size = new System.Drawing.Size(352, 304);
			this.dpatioIllustration.TabIndex = 26;
			this.dpatioIllustration.TabStop = false;
			this.dpatioIllustration.Visible = false;
			// 
			// archIllustrationConnected
			// 
			this.archIllustrationConnected.Image = ((System.Drawing.Image)(resources.GetObject("archIllustrationConnected.Image")));
			this.archIllustrationConnected.Location = new System.Drawing.Point(16, 232);
			this.archIllustrationConnected.Name = "archIllustrationConnected";
			this.archIllustrationConnected.Size = new System.Drawing.Size(352, 304);
			this.archIllustrationConnected.TabIndex = 14;
			this.archIllustrationConnected.TabStop = false;
			this.archIllustrationConnected.Visible = false;
			// 
			// darchIllustrationConnected
			// 
			this.darchIllustrationConnected.Image = ((System.Drawing.Image)(resources.GetObject("darchIllustrationConnected.Image")));
			this.darchIllustrationConnected.Location = new System.Drawing.Point(16, 232);
			this.darchIllustrationConnected.Name = "darchIllustrationConnected";
			this.darchIllustrationConnected.Size = new System.Drawing.Size(352, 304);
			this.darchIllustrationConnected.TabIndex = 20;
			this.darchIllustrationConnected.TabStop = false;
			this.darchIllustrationConnected.Visible = false;
			// 
			// doorIllustrationConnected
			// 
			this.doorIllustrationConnected.Image = ((System.Drawing.Image)(resources.GetObject("doorIllustrationConnected.Image")));
			this.doorIllustrationConnected.Location = new System.Drawing.Point(16, 232);
			this.doorIllustrationConnected.Name = "doorIllustrationConnected";
			this.doorIllustrationConnected.Size = new System.Drawing.Size(352, 304);
			this.doorIllustrationConnected.TabIndex = 15;
			this.doorIllustrationConnected.TabStop = false;
			this.doorIllustrationConnected.Visible = false;
			// 
			// ddoorIllustrationConnected
			// 
			this.ddoorIllustrationConnected.Image = ((System.Drawing.Image)(resources.GetObject("ddoorIllustrationConnected.Image")));
			this.ddoorIllustrationConnected.Location = new System.Drawing.Point(16, 232);
			this.ddoorIllustrationConnected.Name = "ddoorIllustrationConnected";
			this.ddoorIllustrationConnected.Size = new System.Drawing.Size(352, 304);
			this.ddoorIllustrationConnected.TabIndex = 24;
			this.ddoorIllustrationConnected.TabStop = false;
			this.ddoorIllustrationConnected.Visible = false;
			// 
			// patioIllustrationConnected
			// 
			this.patioIllustrationConnected.Image = ((System.Drawing.Image)(resources.GetObject("patioIllustrationConnected.Image")));
			this.patioIllustrationConnected.Location = new System.Drawing.Point(16, 232);
			this.patioIllustrationConnected.Name = "patioIllustrationConnected";
			this.patioIllustrationConnected.Size = new System.Drawing.Size(352, 304);
			this.patioIllustrationConnected.TabIndex = 16;
			this.patioIllustrationConnected.TabStop = false;
			this.patioIllustrationConnected.Visible = false;
			// 
			// dpatioIllustrationConnected
			// 
			this.dpatioIllustrationConnected.Image = ((System.Drawing.Image)(resources.GetObject("dpatioIllustrationConnected.Image")));
			this.dpatioIllustrationConnected.Location = new System.Drawing.Point(16, 232);
			this.dpatioIllustrationConnected.Name = "dpatioIllustrationConnected";
			this.dpatioIllustrationConnected.Size = new System.Drawing.Size(352, 304);
			this.dpatioIllustrationConnected.TabIndex = 28;
			this.dpatioIllustrationConnected.TabStop = false;
			this.dpatioIllustrationConnected.Visible = false;
			// 
			// chkMiss
			// 
			this.chkMiss.Font = new System.Drawing.Font("Trebuchet MS", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkMiss.Location = new System.Drawing.Point(330, 22);
			this.chkMiss.Name = "chkMiss";
			this.chkMiss.Size = new System.Drawing.Size(170, 20);
			this.chkMiss.TabIndex = 3;
			this.chkMiss.Text = rm.GetString("Miss next wall section.", culture);
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Trebuchet MS", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label5.Location = new System.Drawing.Point(15, 212);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(400, 18);
			this.label5.TabIndex = 2;
			this.label5.Text = "* " + rm.GetString("Threshold kit allows flow to continue across the opening.", culture);
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.opt15mm);
			this.groupBox4.Controls.Add(this.opt16mm);
			this.groupBox4.Controls.Add(this.chkMiss);
			this.groupBox4.Font = new System.Drawing.Font("Trebuchet MS", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox4.Location = new System.Drawing.Point(6, 102);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(366, 46);
			this.groupBox4.TabIndex = 9;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = rm.GetString("Pipe Diameter", culture) + " (mm)";
			this.groupBox4.Visible = false;
			// 
			// opt15mm
			// 
			this.opt15mm.Font = new System.Drawing.Font("Trebuchet MS", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.opt15mm.Location = new System.Drawing.Point(10, 22);
			this.opt15mm.Name = "opt15mm";
			this.opt15mm.Size = new System.Drawing.Size(150, 20);
			this.opt15mm.TabIndex = 0;
			this.opt15mm.Text = "15 mm (UK, NL, etc.)";
			// 
			// opt16mm
			// 
			this.opt16mm.Font = new System.Drawing.Font("Trebuchet MS", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.opt16mm.Location = new System.Drawing.Point(175, 22);
			this.opt16mm.Name = "opt16mm";
			this.opt16mm.Size = new System.Drawing.Size(150, 20);
			this.opt16mm.TabIndex = 1;
			this.opt16mm.Text = "16 mm (USA, FR, etc.)";
			// 
			// gbArch
			// 
			this.gbArch.Controls.Add(this.optYesArch);
			this.gbArch.Controls.Add(this.optNoArch);
			this.gbArch.Font = new System.Drawing.Font("Trebuchet MS", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gbArch.Location = new System.Drawing.Point(199, 162);
			this.gbArch.Name = "gbArch";
			this.gbArch.Size = new System.Drawing.Size(173, 46);
			this.gbArch.TabIndex = 9;
			this.gbArch.TabStop = false;
			this.gbArch.Text = rm.GetString("Architrave Kit - (Over the Door)", culture);
			this.gbArch.Visible = false;
			// 
			// optYesArch
			// 
			this.optYesArch.Font = new System.Drawing.Font("Trebuchet MS", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.optYesArch.Location = new System.Drawing.Point(10, 22);
			this.optYesArch.Name = "optYesArch";
			this.optYesArch.Size = new System.Drawing.Size(50, 20);
			this.optYesArch.TabIndex = 0;
			this.optYesArch.Text = rm.GetString("Yes", culture);
			this.optYesArch.CheckedChanged += new System.EventHandler(this.optYesArch_CheckedChanged);
			// 
			// optNoArch
			// 
			this.optNoArch.Font = new System.Drawing.Font("Trebuchet MS", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.optNoArch.Location = new System.Drawing.Point(90, 22);
			this.optNoArch.Name = "optNoArch";
			this.optNoArch.Size = new System.Drawing.Size(50, 20);
			this.optNoArch.TabIndex = 1;
			this.optNoArch.Text = rm.GetString("No", culture);
			this.optNoArch.CheckedChanged += new System.EventHandler(this.optNoArch_CheckedChanged);
			// 
			// doorIllustrationArc
			// 
			this.doorIllustrationArc.Image = ((System.Drawing.Image)(resources.GetObject("doorIllustrationArc.Image")));
			this.doorIllustrationArc.Location = new System.Drawing.Point(16, 232);
			this.doorIllustrationArc.Name = "doorIllustrationArc";
			this.doorIllustrationArc.Size = new System.Drawing.Size(352, 304);
			this.doorIllustrationArc.TabIndex = 11;
			this.doorIllustrationArc.TabStop = false;
			this.doorIllustrationArc.Visible = false;
			// 
			// ddoorIllustrationArc
			// 
			this.ddoorIllustrationArc.Image = ((System.Drawing.Image)(resources.GetObject("ddoorIllustrationArc.Image")));
			this.ddoorIllustrationArc.Location = new System.Drawing.Point(16, 232);
			this.ddoorIllustrationArc.Name = "ddoorIllustrationArc";
			this.ddoorIllustrationArc.Size = new System.Drawing.Size(352, 304);
			this.ddoorIllustrationArc.TabIndex = 23;
			this.ddoorIllustrationArc.TabStop = false;
			this.ddoorIllustrationArc.Visible = false;
			// 
			// archIllustrationArc
			// 
			this.archIllustrationArc.Image = ((System.Drawing.Image)(resources.GetObject("archIllustrationArc.Image")));
			this.archIllustrationArc.Location = new System.Drawing.Point(16, 232);
			this.archIllustrationArc.Name = "archIllustrationArc";
			this.archIllustrationArc.Size = new System.Drawing.Size(352, 304);
			this.archIllustrationArc.TabIndex = 12;
			this.archIllustrationArc.TabStop = false;
			this.archIllustrationArc.Visible = false;
			// 
			// darchIllustrationArc
			// 
			this.darchIllustrationArc.Image = ((System.Drawing.Image)(resources.GetObject("darchIllustrationArc.Image")));
			this.darchIllustrationArc.Location = new System.Drawing.Point(16, 232);
			this.darchIllustrationArc.Name = "darchIllustrationArc";
			this.darchIllustrationArc.Size = new System.Drawing.Size(352, 304);
			this.darchIllustrationArc.TabIndex = 18;
			this.darchIllustrationArc.TabStop = false;
			this.darchIllustrationArc.Visible = false;
			// 
			// patioIllustrationArc
			// 
			this.patioIllustrationArc.Image = ((System.Drawing.Image)(resources.GetObject("patioIllustrationArc.Image")));
			this.patioIllustrationArc.Location = new System.Drawing.Point(16, 232);
			this.patioIllustrationArc.Name = "patioIllustrationArc";
			this.patioIllustrationArc.Size = new System.Drawing.Size(352, 304);
			this.patioIllustrationArc.TabIndex = 13;
			this.patioIllustrationArc.TabStop = false;
			this.patioIllustrationArc.Visible = false;
			// 
			// dpatioIllustrationArc
			// 
			this.dpatioIllustrationArc.Image = ((System.Drawing.Image)(resources.GetObject("dpatioIllustrationArc.Image")));
			this.dpatioIllustrationArc.Location = new System.Drawing.Point(16, 232);
			this.dpatioIllustrationArc.Name = "dpatioIllustrationArc";
			this.dpatioIllustrationArc.Size = new System.Drawing.Size(352, 304);
			this.dpatioIllustrationArc.TabIndex = 27;
			this.dpatioIllustrationArc.TabStop = false;
			this.dpatioIllustrationArc.Visible = false;
			// 
			// archIllustrationConnectedArc
			// 
			this.archIllustrationConnectedArc.Image = ((System.Drawing.Image)(resources.GetObject("archIllustrationConnectedArc.Image")));
			this.archIllustrationConnectedArc.Location = new System.Drawing.Point(16, 232);
			this.archIllustrationConnectedArc.Name = "archIllustrationConnectedArc";
			this.archIllustrationConnectedArc.Size = new System.Drawing.Size(352, 304);
			this.archIllustrationConnectedArc.TabIndex = 14;
			this.archIllustrationConnectedArc.TabStop = false;
			this.archIllustrationConnectedArc.Visible = false;
			// 
			// darchIllustrationConnectedArc
			// 
			this.darchIllustrationConnectedArc.Image = ((System.Drawing.Image)(resources.GetObject("darchIllustrationConnectedArc.Image")));
			this.darchIllustrationConnectedArc.Location = new System.Drawing.Point(16, 232);
			this.darchIllustrationConnectedArc.Name = "darchIllustrationConnectedArc";
			this.darchIllustrationConnectedArc.Size = new System.Drawing.Size(352, 304);
			this.darchIllustrationConnectedArc.TabIndex = 21;
			this.darchIllustrationConnectedArc.TabStop = false;
			this.darchIllustrationConnectedArc.Visible = false;
			// 
			// doorIllustrationConnectedArc
			// 
			this.doorIllustrationConnectedArc.Image = ((System.Drawing.Image)(resources.GetObject("doorIllustrationConnectedArc.Image")));
			this.doorIllustrationConnectedArc.Location = new System.Drawing.Point(16, 232);
			this.doorIllustrationConnectedArc.Name = "doorIllustrationConnectedArc";
			this.doorIllustrationConnectedArc.Size = new System.Drawing.Size(352, 304);
			this.doorIllustrationConnectedArc.TabIndex = 15;
			this.doorIllustrationConnectedArc.TabStop = false;
			this.doorIllustrationConnectedArc.Visible = false;
			// 
			// ddoorIllustrationConnectedArc
			// 
			this.ddoorIllustrationConnectedArc.Image = ((System.Drawing.Image)(resources.GetObject("ddoorIllustrationConnectedArc.Image")));
			this.ddoorIllustrationConnectedArc.Location = new System.Drawing.Point(16, 232);
			this.ddoorIllustrationConnectedArc.Name = "ddoorIllustrationConnectedArc";
			this.ddoorIllustrationConnectedArc.Size = new System.Drawing.Size(352, 304);
			this.ddoorIllustrationConnectedArc.TabIndex = 25;
			this.ddoorIllustrationConnectedArc.TabStop = false;
			this.ddoorIllustrationConnectedArc.Visible = false;
			// 
			// patioIllustrationConnectedArc
			// 
			this.patioIllustrationConnectedArc.Image = ((System.Drawing.Image)(resources.GetObject("patioIllustrationConnectedArc.Image")));
			this.patioIllustrationConnectedArc.Location = new System.Drawing.Point(16, 232);
			this.patioIllustrationConnectedArc.Name = "patioIllustrationConnectedArc";
			this.patioIllustrationConnectedArc.Size = new System.Drawing.Size(352, 304);
			this.patioIllustrationConnectedArc.TabIndex = 16;
			this.patioIllustrationConnectedArc.TabStop = false;
			this.patioIllustrationConnectedArc.Visible = false;
			// 
			// dpatioIllustrationConnectedArc
			// 
			this.dpatioIllustrationConnectedArc.Image = ((System.Drawing.Image)(resources.GetObject("dpatioIllustrationConnectedArc.Image")));
			this.dpatioIllustrationConnectedArc.Location = new System.Drawing.Point(16, 232);
			this.dpatioIllustrationConnectedArc.Name = "dpatioIllustrationConnectedArc";
			this.dpatioIllustrationConnectedArc.Size = new System.Drawing.Size(352, 304);
			this.dpatioIllustrationConnectedArc.TabIndex = 29;
			this.dpatioIllustrationConnectedArc.TabStop = false;
			this.dpatioIllustrationConnectedArc.Visible = false;
			// 
			// frmAperture
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(338, 114);
			this.ControlBox = false;
			this.Controls.Add(this.darchIllustration);
			this.Controls.Add(this.darchIllustrationArc);
			this.Controls.Add(this.darchIllustrationConnected);
			this.Controls.Add(this.darchIllustrationConnectedArc);
			this.Controls.Add(this.ddoorIllustration);
			this.Controls.Add(this.ddoorIllustrationArc);
			this.Controls.Add(this.ddoorIllustrationConnected);
			this.Controls.Add(this.ddoorIllustrationConnectedArc);
			this.Controls.Add(this.dpatioIllustration);
			this.Controls.Add(this.dpatioIllustrationArc);
			this.Controls.Add(this.dpatioIllustrationConnected);
			this.Controls.Add(this.dpatioIllustrationConnectedArc);
			this.Controls.Add(this.patioIllustrationConnected);
			this.Controls.Add(this.doorIllustrationConnected);
			this.Controls.Add(this.archIllustrationConnected);
			this.Controls.Add(this.patioIllustration);
			this.Controls.Add(this.archIllustration);
			this.Controls.Add(this.doorIllustration);
			this.Controls.Add(this.patioIllustrationConnectedArc);
			this.Controls.Add(this.doorIllustrationConnectedArc);
			this.Controls.Add(this.archIllustrationConnectedArc);
			this.Controls.Add(this.patioIllustrationArc);
			this.Controls.Add(this.archIllustrationArc);
			this.Controls.Add(this.doorIllustrationArc);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.mmOffset);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.optFeedYes);
			this.Controls.Add(this.optFeedNo);
			this.Controls.Add(this.mmHeight);
			this.Controls.Add(this.mmLength);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBoxFeed);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.gbArch);
			this.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAperture";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = rm.GetString("Details", culture);
			this.Load += new System.EventHandler(this.frmAperture_Load);
			((System.ComponentModel.ISupportInitialize)(this.mmLength)).EndInit();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mmHeight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mmOffset)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.gbArch.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion


		/// <summary>
		/// btnOK already carries DialogResult.OK and is the AcceptButton, so Enter or a click ends
		/// ShowDialog with OK.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void frmAperture_Load(object sender, System.EventArgs e)	{ }
		
		/// <summary>
		/// A radio change fires for the button losing the check and for the one gaining it, so this
		/// can run twice per click. It reads all four options each time, so the result depends only
		/// on the final state. Double or bi-directional fixes the length at 145, and left or right
		/// at 120.
		/// </summary>
		private void optLeft_CheckedChanged(object sender, System.EventArgs e)
		{
			this.picTRVleft.Visible = optLeft.Checked;
			this.picTRVright.Visible = optRight.Checked;
			this.picTRVdouble.Visible = optDouble.Checked;
			this.picTRVBiDir.Visible = optBiDir.Checked;
			
			if (optDouble.Checked || optBiDir.Checked)
				this.mmLength.Value = 145;
			else
				this.mmLength.Value = 120;
		}

		/// <summary>
		/// Same body as optLeft_CheckedChanged, so a change to any TRV option refreshes the whole
		/// group.
		/// </summary>
		private void optRight_CheckedChanged(object sender, System.EventArgs e)
		{
			this.picTRVleft.Visible = optLeft.Checked;
			this.picTRVright.Visible = optRight.Checked;
			this.picTRVdouble.Visible = optDouble.Checked;
			this.picTRVBiDir.Visible = optBiDir.Checked;
			
			if (optDouble.Checked || optBiDir.Checked)
				this.mmLength.Value = 145;
			else
				this.mmLength.Value = 120;
		}

		private void optDouble_CheckedChanged(object sender, System.EventArgs e)
		{
			this.picTRVleft.Visible = optLeft.Checked;
			this.picTRVright.Visible = optRight.Checked;
			this.picTRVdouble.Visible = optDouble.Checked;
			this.picTRVBiDir.Visible = optBiDir.Checked;
			
			if (optDouble.Checked || optBiDir.Checked)
				this.mmLength.Value = 145;
			else
				this.mmLength.Value = 120;
		}

		private void optBiDir_CheckedChanged(object sender, System.EventArgs e)
		{
			this.picTRVleft.Visible = optLeft.Checked;
			this.picTRVright.Visible = optRight.Checked;
			this.picTRVdouble.Visible = optDouble.Checked;
			this.picTRVBiDir.Visible = optBiDir.Checked;
			
			if (optDouble.Checked || optBiDir.Checked)
				this.mmLength.Value = 145;
			else
				this.mmLength.Value = 120;
		}
		/// <summary>
		/// Feed-only counterpart of the TRV handlers, applying the same 145/120 rule to the
		/// groupBoxFeed options.
		/// </summary>
		private void optFeedLeft_CheckedChanged(object sender, System.EventArgs e)
		{
			this.picFeedleft.Visible = optFeedLeft.Checked;
			this.picFeedright.Visible = optFeedRight.Checked;
			this.picFeeddouble.Visible = optFeedDouble.Checked;
			this.picFeedBiDir.Visible = optFeedBiDir.Checked;
			
			if (optFeedDouble.Checked || optFeedBiDir.Checked)
				this.mmLength.Value = 145;
			else
				this.mmLength.Value = 120;
		}

		private void optFeedRight_CheckedChanged(object sender, System.EventArgs e)
		{
			this.picFeedleft.Visible = optFeedLeft.Checked;
			this.picFeedright.Visible = optFeedRight.Checked;
			this.picFeeddouble.Visible = optFeedDouble.Checked;
			this.picFeedBiDir.Visible = optFeedBiDir.Checked;
			
			if (optFeedDouble.Checked || optFeedBiDir.Checked)
				this.mmLength.Value = 145;
			else
				this.mmLength.Value = 120;
		}

		private void optFeedDouble_CheckedChanged(object sender, System.EventArgs e)
		{
			this.picFeedleft.Visible = optFeedLeft.Checked;
			this.picFeedright.Visible = optFeedRight.Checked;
			this.picFeeddouble.Visible = optFeedDouble.Checked;
			this.picFeedBiDir.Visible = optFeedBiDir.Checked;
			
			if (optFeedDouble.Checked || optFeedBiDir.Checked)
				this.mmLength.Value = 145;
			else
				this.mmLength.Value = 120;
		}

		private void optFeedBiDir_CheckedChanged(object sender, System.EventArgs e)
		{
			this.picFeedleft.Visible = optFeedLeft.Checked;
			this.picFeedright.Visible = optFeedRight.Checked;
			this.picFeeddouble.Visible = optFeedDouble.Checked;
			this.picFeedBiDir.Visible = optFeedBiDir.Checked;

			if (optFeedDouble.Checked || optFeedBiDir.Checked)
				this.mmLength.Value = 145;
			else
				this.mmLength.Value = 120;
		}

		/// <summary>
		/// Chooses the illustration for the threshold-kit choice. With optYes checked it clears the
		/// architrave choice and shows the connected image; otherwise it shows the plain one, using
		/// the d-prefixed images for nl-NL. Types other than arch, door and patio door change no
		/// images.
		/// </summary>
		private void showThresholdImages()
		{
			// Any kit change puts the diameter back to 15 mm.
			this.opt15mm.Checked = true;
			if (optYes.Checked)
			{
				// If this changes optNoArch, it fires showArchitraveImages at once, before the
				// switch runs; the assignments below come after it and decide the final image.
				this.optNoArch.Checked = true;
				switch(this.apertureType) 
				{
					case ApertureType.arch: 
					{
						if (this.culture.ToString() == "nl-NL")
						{
							this.darchIllustrationArc.Visible = false;
							this.darchIllustrationConnectedArc.Visible = false;
							this.darchIllustration.Visible = false;
							this.darchIllustrationConnected.Visible = true;
						}
						else
						{
							this.archIllustrationArc.Visible = false;
							this.archIllustrationConnectedArc.Visible = false;
							this.archIllustration.Visible = false;
							this.archIllustrationConnected.Visible = true;
						}
				
						break;
					}
					case ApertureType.door: 
					{
						if (this.culture.ToString() == "nl-NL")
						{
							this.ddoorIllustrationArc.Visible = false;
							this.ddoorIllustrationConnectedArc.Visible = false;
							this.ddoorIllustration.Visible = false;
							this.ddoorIllustrationConnected.Visible = true;
						}
						else
						{
							this.doorIllustrationArc.Visible = false;
							this.doorIllustrationConnectedArc.Visible = false;
							this.doorIllustration.Visible = false;
							this.doorIllustrationConnected.Visible = true;
						}
						break;
					}
					case ApertureType.patiodoor: 
					{
						if (this.culture.ToString() == "nl-NL")
						{
							this.dpatioIllustrationArc.Visible = false;
							this.dpatioIllustrationConnectedArc.Visible = false;
							this.dpatioIllustration.Visible = false;
							this.dpatioIllustrationConnected.Visible = true;
						}
						else
						{
							this.patioIllustrationArc.Visible = false;
							this.patioIllustrationConnectedArc.Visible = false;
							this.patioIllustration.Visible = false;
							this.patioIllustrationConnected.Visible = true;
						}
						break;
					}
				}
			}
			else
			{
				switch(this.apertureType) 
				{
					case ApertureType.arch: 
					{
						if (this.culture.ToString() == "nl-NL")
						{
							this.darchIllustrationArc.Visible = false;
							this.darchIllustrationConnectedArc.Visible = false;
							this.darchIllustration.Visible = true;
							this.darchIllustrationConnected.Visible = false;
						}
						else
						{
							this.archIllustrationArc.Visible = false;
							this.archIllustrationConnectedArc.Visible = false;
							this.archIllustration.Visible = true;
							this.archIllustrationConnected.Visible = false;
						}
					
						break;
					}
					case ApertureType.door: 
					{
						if (this.culture.ToString() == "nl-NL")
						{
							this.ddoorIllustrationArc.Visible = false;
							this.ddoorIllustrationConnectedArc.Visible = false;
							this.ddoorIllustration.Visible = true;
							this.ddoorIllustrationConnected.Visible = false;
						}
						else
						{
							this.doorIllustrationArc.Visible = false;
							this.doorIllustrationConnectedArc.Visible = false;
							this.doorIllustration.Visible = true;
							this.doorIllustrationConnected.Visible = false;
						}
						break;
					}
					case ApertureType.patiodoor: 
					{
						if (this.culture.ToString() == "nl-NL")
						{
							this.dpatioIllustrationArc.Visible = false;
							this.dpatioIllustrationConnectedArc.Visible = false;
							this.dpatioIllustration.Visible = true;
							this.dpatioIllustrationConnected.Visible = false;
						}
						else
						{
							this.patioIllustrationArc.Visible = false;
							this.patioIllustrationConnectedArc.Visible = false;
							this.patioIllustration.Visible = true;
							this.patioIllustrationConnected.Visible = false;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Mirror of showThresholdImages for the architrave kit: Yes clears the threshold choice
		/// and shows the connected Arc image, and No shows the Arc image.
		/// </summary>
		private void showArchitraveImages()
		{
			this.opt15mm.Checked = true;

			if (optYesArch.Checked)
			{
				// The nested showThresholdImages call runs first, and the lines below override
				// what it made visible.
				this.optNo.Checked = true;
				switch(this.apertureType) 
				{
					case ApertureType.arch: 
					{
						if (this.culture.ToString() == "nl-NL")
						{
							this.darchIllustration.Visible = false;
							this.darchIllustrationConnected.Visible = false;
							this.darchIllustrationArc.Visible = false;
							this.darchIllustrationConnectedArc.Visible = true;
						}
						else
						{
							this.archIllustration.Visible = false;
							this.archIllustrationConnected.Visible = false;
							this.archIllustrationArc.Visible = false;
							this.archIllustrationConnectedArc.Visible = true;
						}
						
						break;
					}
					case ApertureType.door: 
					{
						if (this.culture.ToString() == "nl-NL")
						{
							this.ddoorIllustration.Visible = false;
							this.ddoorIllustrationConnected.Visible = false;
							this.ddoorIllustrationArc.Visible = false;
							this.ddoorIllustrationConnectedArc.Visible = true;
						}
						else
						{
							this.doorIllustration.Visible = false;
							this.doorIllustrationConnected.Visible = false;
							this.doorIllustrationArc.Visible = false;
							this.doorIllustrationConnectedArc.Visible = true;
						}
						
						break;
					}
					case ApertureType.patiodoor: 
					{
						if (this.culture.ToString() == "nl-NL")
						{
							this.dpatioIllustration.Visible = false;
							this.dpatioIllustrationConnected.Visible = false;
							this.dpatioIllustrationArc.Visible = false;
							this.dpatioIllustrationConnectedArc.Visible = true;
						}
						else
						{
							this.patioIllustration.Visible = false;
							this.patioIllustrationConnected.Visible = false;
							this.patioIllustrationArc.Visible = false;
							this.patioIllustrationConnectedArc.Visible = true;
						}
						
						break;
					}
				}
			}
			else
			{
				switch(this.apertureType) 
				{
					case ApertureType.arch: 
					{
						if (this.culture.ToString() == "nl-NL")
						{
							this.darchIllustration.Visible = false;
							this.darchIllustrationConnected.Visible = false;
							this.darchIllustrationArc.Visible = true;
							this.darchIllustrationConnectedArc.Visible = false;
						}
						else
						{
							this.archIllustration.Visible = false;
							this.archIllustrationConnected.Visible = false;
							this.archIllustrationArc.Visible = true;
							this.archIllustrationConnectedArc.Visible = false;
						}
						break;
					}
					case ApertureType.door: 
					{
						if (this.culture.ToString() == "nl-NL")
						{
							this.ddoorIllustration.Visible = false;
							this.ddoorIllustrationConnected.Visible = false;
							this.ddoorIllustrationArc.Visible = true;
							this.ddoorIllustrationConnectedArc.Visible = false;
						}
						else
						{
							this.doorIllustration.Visible = false;
							this.doorIllustrationConnected.Visible = false;
							this.doorIllustrationArc.Visible = true;
							this.doorIllustrationConnectedArc.Visible = false;
						}
						break;
					}
					case ApertureType.patiodoor: 
					{
						if (this.culture.ToString() == "nl-NL")
						{
							this.dpatioIllustration.Visible = false;
							this.dpatioIllustrationConnected.Visible = false;
							this.dpatioIllustrationArc.Visible = true;
							this.dpatioIllustrationConnectedArc.Visible = false;
						}
						else
						{
							this.patioIllustration.Visible = false;
							this.patioIllustrationConnected.Visible = false;
							this.patioIllustrationArc.Visible = true;
							this.patioIllustrationConnectedArc.Visible = false;
						}
						break;
					}
				}
			}
		}
		/// <summary>
		/// Swaps the feed-only group for the TRV group and checks Right, which fires optRight's
		/// handler and sets mmLength to 120. It does not test Checked, so it also runs when
		/// optFeedYes is being unchecked.
		/// </summary>
		private void optFeedYes_CheckedChanged(object sender, System.EventArgs e)
		{
				this.groupBoxFeed.Visible = false;
				this.groupBox3.Visible = true;
				this.optRight.Checked = true;
				this.picTRVright.Visible = true;
		}

		/// <summary>
		/// Reverse of optFeedYes_CheckedChanged: shows groupBoxFeed and defaults to Right.
		/// </summary>
		private void optFeedNo_CheckedChanged(object sender, System.EventArgs e)
		{
			this.groupBox3.Visible = false;
			this.groupBoxFeed.Visible = true;
			this.optFeedRight.Checked = true;
			this.picFeedright.Visible = true;
		}

		/// <summary>
		/// Fires on both check and uncheck; showThresholdImages reads optYes itself, so either way
		/// the result reflects the current choice.
		/// </summary>
		private void optYes_CheckedChanged(object sender, System.EventArgs e)
		{
			showThresholdImages();
		}

		private void optNo_CheckedChanged(object sender, System.EventArgs e)
		{
			showThresholdImages();
		}

		/// <summary>
		/// Same pattern for the architrave options; showArchitraveImages reads optYesArch itself.
		/// </summary>
		private void optYesArch_CheckedChanged(object sender, System.EventArgs e)
		{
			showArchitraveImages();
		}

		private void optNoArch_CheckedChanged(object sender, System.EventArgs e)
		{
			showArchitraveImages();
		}

		private void chkMiss_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.chkMiss.Checked)
			{
				this.chkMiss.Checked = false;
			}
			else
			{
				this.chkMiss.Checked = true;
			}
		}
	}
}
