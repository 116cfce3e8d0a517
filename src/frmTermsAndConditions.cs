/*
 * Shows a fixed English terms-and-conditions text in a read-only rich text box that fills a fixed
 * dialog, with only the window title localized. The constructor first picks a culture and a
 * resource manager, then builds the controls, since the title is read through that manager. When
 * the form loads, each numbered heading is found in the text and given a bold font, and the
 * leading asterisk and main title get a larger bold dark red font.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Globalization;
using System.Resources;

namespace IxnoDor
{
	public class frmTermsAndConditions : System.Windows.Forms.Form
	{
		private System.Windows.Forms.RichTextBox richTextBox1;
		/// <summary>
		/// Stays null unless designer components are added, which is why Dispose checks it first.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Used for the main title and its asterisk; the form owns both fonts and frees them in
		/// Dispose.
		/// </summary>
		private System.Drawing.Font bfont = new Font("Trebuchet MS", 11, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
		private System.Drawing.Font mfont = new Font("Trebuchet MS", 10, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));

#region creating resource file objects and corresponding culture objects
		/// <summary>
		/// Base name of the resource set; adjustCulture overwrites it before the resource manager
		/// is built.
		/// </summary>
		string resourceFileName = "IxnoDor.myRes";
		private System.Globalization.CultureInfo culture;
		private System.Resources.ResourceManager rm;

		/// <summary>
		/// Maps the current culture name to a specific culture and a resource base name, then
		/// builds rm from it. For example "sv-FI" yields culture sv-SE and "IxnoDor.myResSE",
		/// "et-EE" keeps the Estonian culture but uses the default "IxnoDor.myRes", and any
		/// unlisted name falls back to en-GB with "IxnoDor.myRes".
		/// </summary>
		protected void adjustCulture()
		{
			culture = System.Globalization.CultureInfo.CurrentCulture;
			if (culture.ToString() == "fr-FR")
			{
				culture = System.Globalization.CultureInfo.CreateSpecificCulture("fr-FR");
				resourceFileName = "IxnoDor.myResFR";
			}

			else if (culture.ToString() == "de-DE")
			{
				culture = System.Globalization.CultureInfo.CreateSpecificCulture("de-DE");
				resourceFileName = "IxnoDor.myResDE";
			}

			else if (culture.ToString() == "it-IT")
			{
				culture = System.Globalization.CultureInfo.CreateSpecificCulture("it-IT");
				resourceFileName = "IxnoDor.myResIT";
			}

			else if (culture.ToString() == "nl-NL")
			{
				culture = System.Globalization.CultureInfo.CreateSpecificCulture("nl-NL");
				resourceFileName = "IxnoDor.myResNL";
			}

			else if (culture.ToString() == "ru-RU")
			{
				culture = System.Globalization.CultureInfo.CreateSpecificCulture("ru-RU");
				resourceFileName = "IxnoDor.myResRU";
			}

			else if (culture.ToString() == "et-EE")
			{
				culture = System.Globalization.CultureInfo.CreateSpecificCulture("et-EE");
				resourceFileName = "IxnoDor.myRes";
			}

			else if (culture.ToString() == "hu-HU")
			{
				culture = System.Globalization.CultureInfo.CreateSpecificCulture("hu-HU");
				resourceFileName = "IxnoDor.myResHU";
			}

			else if (culture.ToString() == "ro-RO")
			{
				culture = System.Globalization.CultureInfo.CreateSpecificCulture("ro-RO");
				resourceFileName = "IxnoDor.myResRO";
			}

			else if (culture.ToString() == "sv-SE" || culture.ToString() == "sv-FI")
			{
				culture = System.Globalization.CultureInfo.CreateSpecificCulture("sv-SE");
				resourceFileName = "IxnoDor.myResSE";
			}

			else
			{
				culture = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
				resourceFileName = "IxnoDor.myRes";
			}
			// The manager looks up resources by this base name in the form's own assembly when
			// GetString is called.
			rm = new System.Resources.ResourceManager(resourceFileName, typeof(frmTermsAndConditions).Assembly);
		}
#endregion
 
		public frmTermsAndConditions()
		{
			// Must run before InitializeComponent, which reads rm and culture for the title;
			// reversing them would leave rm null there.
			adjustCulture();
			InitializeComponent();
		}
  
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
				bfont.Dispose();
				mfont.Dispose();
			}
			base.Dispose( disposing );
		}
  
		/// <summary>
		/// A second resource manager keyed on the form type supplies only the icon, while rm
		/// supplies the localized title.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmTermsAndConditions));
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            //
            // richTextBox1
            //
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox1.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.richTextBox1.Location = new System.Drawing.Point(0, 0);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.richTextBox1.ShowSelectionMargin = true;
            this.richTextBox1.Size = new System.Drawing.Size(724, 570);
            this.richTextBox1.TabIndex = 0;

            this.richTextBox1.Text = "" +
			"\n* Terms & Conditions of Sale\n" +
			"\n" +
			"\n" +
			"1) Definitions\n" +
			"\n" +
			"     i. \"Conditions\" means the conditions of sale set out in this document " + "and any special and/or additional conditions agreed in writing by us.\")\n" +
			"     ii. \"Good\" or \"Goods\" means the goods (including any installment of goods or any parts for them) which we supply in accordance with these Conditions.\n" +
			"     iii. \"We\" and \"us\" means LandeRix Limited.\n" +
			"     iv. \"Writing\" includes facsimile transmission, email and other comparable means of communication.\n" +
			"     v. \"You\" means the consumer who accepts a quotation from us or whose order for the Goods is accepted by us.\n" +
			"     vi. including\" and \"in particular\" shall be construed as not limiting any general words or expressions with which either of those expressions is used.\n" +
			"\n" +
			"\n" +
			"2) Conditions\n" +
			"\n" +
			"     i. We intend to rely on these written terms and conditions set out here and they shall apply to all contracts for sale of Goods by us to you. Neither " + "of us can alter the terms of this agreement without the express agreement of the other. If you require any changes, please make sure that you ask for " + "these to be put in writing as they will be ineffective otherwise. By doing this, we can avoid any problems surrounding what both of us are expecting from our relationship.\n" +
			"     ii. Where we have agreed to provide you with system design, installation or other consultancy services, then the provision of such services shall be governed by the our separate Conditions for the Provision of Services, a copy of which shall be supplied to you.\n" +
			"     iii. Please note that we shall be entitled to correct any typographical, clerical or other error or omission in any sales literature, quotation, price list, acceptance of offer, invoice or other document or information issued by us or information on the website provided the correction does not materially affect the contract. If such a change does materially affect the contract, both of us have the option to withdraw from the contact. In such circumstances, the contract shall be treated as not having been entered into.\n" +
			"     iv. The views and opinions expressed in any sales literature or on our website are the views of the contributors and should not be taken necessarily as fact. Due to the volume of information in our sales literature and on our web site you must confirm all information that you are relying on when you order your Goods. \n" +
			"     v. No contract for the sale of Goods shall arise until we dispatch the Goods to you or you notify us in writing of your acceptance of our quotation (whichever shall first occur). \n" +
			"     vi. Acceptance of delivery of Goods shall be deemed conclusive evidence of your acceptance of these Conditions.\n" +
			"\n" +
			"\n" +
			"3) The Ordering Process and Prices\n" +
			"\n" +
			"     i. The price for the Goods shall be that as published by us from time to time or as otherwise agreed by us and you should confirm prices (including any promotional prices and special offers) at the time of ordering. All special offers are strictly subject to availability.\n" +
			"     ii. When you place your order, please note that we shall acknowledge receipt of your order in writing however this is not an acceptance of your order.\n" +
			"     iii. The final price for the ordered Goods shall be confirmed to you in writing when we accept your order and shall include charges for packing, postage and carriage (plus VAT) and VAT on the Goods.\n" +
			"\n" +
			"\n" +
			"4) Payment \n" +
			"\n" +
			"     i. Payment must be made in advance, in full and in cleared funds before we dispatch the Goods to you. Where the Goods are being installed by yourself on behalf of someone else, we shall dispatch the Goods to you once we have received confirmation from the contracting company that an appropriate installation contract has been entered into by yourself.\n" +
			"     ii. You can pay by cash, cheque, visa, mastercard or switch and by any other methods of payment as published from time to time. We accept credit & debit card payments through PayPal. Paypal is an authorised on-line agent and regulated by the FSA.\n" +
			"     iii. Mailed copies of receipts for payment shall be issued only on request. Otherwise all receipts will be transacted through the internet/email.\n" +
			"\n" +
			"\n" +
			"5) Interest on Overdue Invoices\n" +
			"\n" +
			"      i. Interest on overdue invoices shall accrue on any unpaid amounts from the date when payment becomes due at 2 per cent per annum above Nat " + "West plc base rate from time to time until the date of payment (a part of a month being treated as a full month for the purpose of calculating interest), to accrue both before and after any judgment.\n" +
			"     ii. You must pay all invoices in full free from any deduction for any set-off, counterclaim or any other matters. \n" +
			"\n" +
			"\n" +
			"6) Delivery\n" +
			"\n" +
			"     i. We shall endeavour to deliver the Goods within 30 days from receiving your order and every reasonable effort shall be made to keep to any estimated delivery date. If we are unable to do this, we shall contact you within this 30 day period to agree a new delivery date. If you do not agree to a new delivery date, this contract shall be treated as if it had not been entered into by either of us. We shall reimburse any monies paid by you within 30 days from the end of the original delivery date.\n" +
			"     ii. Time of delivery shall not be of the essence and in circumstances where we fail to meet any estimated delivery time, from unforeseen demand, discontinued products or any other such matter outside our control, we shall not be liable for any direct or indirect losses, costs, damages or expenses incurred by you or any other person.\n" +
			"     iii. We may deliver the Goods in advance of the quoted delivery date and notification of delivery may be made by telephone call/message, email, fax or by post on the due date.\n" +
			"     iv. A carrier's first attempt to deliver shall be considered as the delivery date.\n" +
			"     v. Unless otherwise agreed, we may deliver the items comprising one order by installments however delivery shall not occur until the final item that you ordered has been delivered to you. This clause shall not apply if you have ordered Goods in several different contracts such that the deliveries are due to be made at different times.\n" +
			"     vi. We shall deliver goods to your given delivery address and you shall make arrangements necessary to take delivery of the Goods whenever they are tendered for delivery.\n" +
			"     vii. If you fail to take delivery of the Goods or fail to give us adequate delivery instructions at the time stated for delivery then, in addition to any other rights that we may have, we shall store the Goods until actual delivery and may charge you for the reasonable costs (including insurance) of storage. This clause shall not apply if your failure to take the delivery arose out of circumstances that were outside your reasonable control.\n" +
			"     viii. We shall decide upon the best method for delivering the Goods.\n" +
			"     ix. Our delivery charges, delivery insurance charges and the timing of all deliveries shall be as published from time to time and shall be confirmed to you when we accept your order. Any promotional offers in respect of delivery charges shall only apply to UK.\n" +
			"\n" +
			"\n" +
			"7) Ownership and Risk\n" +
			"\n" +
			"     i. The risk in Goods shall pass to you upon delivery of the Goods at which time you shall become responsible for their safekeeping and you should therefore make sure that you are adequately insured against any damage or loss which may affect those Goods.\n" +
			"     ii. We are the owners of the Goods until we have been paid in full in cash or cleared funds for such Goods.\n" +
			"\n" +
			"\n" +
			"8) Chargebacks\n" +
			"\n" +
			"      i. If at any time any payments made for Goods by credit card are reversed by the credit card company (\"a chargeback\"), whether the credit " + "card company acted on your instructions or not, please note that the legal ownership of the Goods shall pass back to us. You shall then hold the Goods as our agent and shall account to us for the value of the Goods. In such a situation, you are instructed to keep the Goods separate from your and any third party goods and ensure that they are properly stored, protected and insured and identified as our property.\n" +
			"     ii. In addition to any other rights we may have in these circumstances, we may upon by giving 7 days notice require you to return or deliver up the Goods to us, at the expiry of which, we shall take legal proceedings to recover the goods or their value.\n" +
			"     iii. If a chargeback has been made, please note that that you shall not be entitled to pledge or in any way charge by way of security for any of your indebtedness any of the Goods which remain our property.\n" +
			"\n" +
			"\n" +
			"9) Warranties and Liabilities\n" +
			"\n" +
			"     i. We warrant that the Goods will at the time of delivery correspond to the description we have given in our confirmation and/or drawing order. \n" +
			"     ii. We shall only be responsible for our negligence where we have caused death or personal injury. \n" +
			"     iii. We shall not be responsible for any defect arising in the Goods arising from: \n" +
			"          a. any drawing, design, dimension or specification supplied by you; and/or\n" +
			"          b. fair wear and tear; and/or \n" +
			"          c. willful damage by you or a third party; and/or\n" +
			"          d. abnormal working conditions; and/or\n" +
			"          e. your failure to follow our instructions (whether oral or in writing); and/or\n" +
			"          f. the alteration or repair of the Goods without our written approval.\n" +
			"     iv. We shall be under no liability under any warranties unless and until you have paid the total price for the Goods. \n" +
			"     v. Where the Goods are covered by manufacturer's warranties, details of which will be supplied to you on delivery of the Goods, you shall be entitled to the benefit of the manufacturer warranties only.\n" +
			"     vi. We shall not be liable under these Conditions for any loss or damage caused by us or our employees or agents in circumstances where: \n" +
			"          a. matters were outside our reasonable control; or\n" +
			"          b. you failed to provide us with relevant information that would have had an impact on our actions; \n" +
			"          c. there is no breach of a legal duty of care owed to you by us or by any of our employees or agents;\n" +
			"          d. any loss or damage suffered by you is not a reasonably foreseeable result of any such breach by us; \n" +
			"          e. the increase in loss or damage suffered by you resulted from the breach by you of a term of these Conditions. \n" +
			"     vii. We shall not be held responsible for any incompatibility issues which arise out of or in connection with the supply of the Goods or their use by you including losses or damages of the types listed below:\n" +
			"          a. loss of profit; and/or\n" +
			"          b. loss of anticipated savings.\n" +
			"          c. loss of business and/or goods; and/or\n" +
			"          d. loss of revenue; and/or\n" +
			"          e. loss of contract; and/or\n" +
			"          f. loss of goodwill; and/or\n" +
			"          g. loss of use; and/or\n" +
			"          h. loss and/or corruption of data and/or other information; and/or\n" +
			"          i. downtime; and/or\n" +
			"          j. any damage relating to the procurement by you of any substitute hardware or software.\n" +
			"\n" +
			"\n" +
			"10) Cancellations\n" +
			"\n" +
			"     i. You have 7 working days from the day after the date of receipt of the Goods to cancel your order by giving notice by letter, fax or email to us.\n" +
			"     ii. The effective date of cancellation is the date on which the notice is sent.\n" +
			"     iii. If you fail to return the Goods to us within 7 days of the date of cancellation, we shall be entitled to recover the Goods and deduct the cost of so doing from any monies owed to you.\n" +
			"     iv. We shall refund any monies paid by you as soon as reasonably possible but in any event no later than 30 days from the date the notice of cancellation was given. The refund shall be made by the same method as payment.\n" +
			"     v. You shall be liable for the cost of returning the Goods to us if you cancel your order. \n" +
			"     vi. This clause 10 shall not apply to:\n" +
			"          a. goods made to your specifications; and\n" +
			"          b. IxnoDor ® product which has been installed by you or others.\n" +
			"\n" +
			"\n" +
			"11) The Procedure for Returns/Cancellations/Replacements\n" +
			"\n" +
			"     i. You are asked to examine the Goods and tell us about any fault or damage or any failure of the Goods to correspond to specification within 3 days after delivery of the Goods.\n" +
			"     ii. When you return any such Goods then you must obtain a Goods return return number (GRN) from us for each and every return so that we are able to process your return. The number must be clearly shown on each returned parcel. The Goods must be returned in the original manufacturer's packaging (which shall not be defaced) complete with any accessories and spares.\n" +
			"     iii. We shall deduct a reasonable amount from any prepayments that you have made in relation to any such returned Goods to prepare them for resale if they have not been returned in accordance with clause 11.2.\n" +
			"     iv. You should preserve any Goods in respect of which any claim of defect or damage is made by you and we may ask you to: \n" +
			"          a. retain the Goods for a reasonable period to enable us or our agents to inspect the Goods; or\n" +
			"          b. allow us to collect the Goods if they are defective.\n" +
			"     v. You shall be responsible for any loss or damage caused to returned Goods where such damage has been caused by your negligent or faulty packing.\n" +
			"     vi. Where any valid claim made by you in respect of any of the Goods which is based on any defect in the quality or conditions of the Goods or our failure to meet specification is notified to us in accordance with these conditions, we shall be entitled to replace the Goods (or any part thereof) free of charge or refund to you the price of the Goods (or a proportionate part of the price), but we shall have no further liability to you.\n" +
			"     vii. Goods not featured in our on-line catalogue or brochure, may not subject to the normal returns policy and instructions for return should be confirmed with us before returning the Goods.\n" +
			"     viii. IxnoDor ® components and systems manufactured to your drawing order may only be returned if they have not been manufactured in accordance with the confirmed drawing order.\n" +
			"     ix. IxnoDor ® product that has been manufactured correctly to the drawing order but where the information provided by you has been incorrect, may be returned for credit subject to the following restocking terms:\n" +
			"          a. Cut lengths for the purposes of credit will be calculated down to the nearest whole metre. Lengths under 1m may not be returned for credit.\n" +
			"          b. The re-stocking and administration cost shall be as follows: Cricket White & Ivory 25%. Other single Colours; 40%. Timber & Marble; 50%\n" +
			"          c. Any special order colours and finishes may not be returned for credit.\n" +
			"     x. For the elimination of doubt and for dispute resolution, ‘manufactured correctly’ shall mean cut to the calculated length ±3mm, and any connecting parts are supplied in accordance with the drawing order. The calculated length is derived from the information provided by yourself and the formula for this calculation is contained on our website. The accuracy of any data relating to room size, shape, layout, door/archway/aperture size and position and feed/return locations and thus the connecting parts required is your responsibility.\n" +
			"\n" +
			"\n" +
			"12) Customer Service Queries\n" +
			"\n" +
			"     i. We shall make every reasonable effort to resolve or acknowledge by post, telephone or email any queries which you have made within 48 hours of receipt of any such query.\n" +
			"     ii. We shall make every reasonable endeavor to respond to complaints within 5 working days and keep you reasonably notified of any progress thereafter.\n" +
			"     iii. Telephone calls made to us may be recorded for training purposes.\n" +
			"\n" +
			"\n" +
			"13) Trademarks and Accreditation\n" +
			"\n" +
			"     i. Both of us acknowledge the intellectual property rights of suppliers and manufacturers of the products appearing in our sales literature and on our website.\n" +
			"     ii. Where Goods have been manufactured and supplied under an IS09000 approval this is indicated in the product text.\n" +
			"\n" +
			"\n" +
			"14) Force Majeure\n" +
			"\n" +
			"     i. We shall not be liable to you if we have delayed or failed to perform any of our obligations under this contract in respect of the Goods if the delay or failure was due to circumstances outside our reasonable control. The following are some examples, but not all, of circumstances beyond our control:\n" +
			"          a. act of God, explosion, flood, tempest, fire or accident;\n" +
			"          b. war, threat of war, sabotage, insurrection, civil disturbance or requisition;\n" +
			"          c. acts, restrictions, regulations, bye-laws, prohibitions or measures of any kind on the part of any governmental, parliamentary or local authority;\n" +
			"          d. import or export regulations or embargoes;\n" +
			"          e. strikes, lock-outs or other industrial actions or trade disputes; and \n" +
			"          f. difficulty in obtaining materials, labour or machinery.\n" +
			"     ii. If we are unable to provide you with your Goods within a reasonable time, we shall either agree a new timescale with you for the delivery of the Goods or either of us may decide to terminate the contract in which case we will return any prepayments that you have made in full.\n" +
			"\n" +
			"\n" +
			"15) Group Company\n" +
			"\n" +
			"     i. We may share your information with other companies in the group and other third parties. Please note that you may be contacted or sent information in respect of further goods and services available and should inform us in writing in the event that you do not wish this to receive this.\n" +
			"\n" +
			"\n" +
			"16) Contracts (Rights of Third Parties) Act 1999\n" +
			"\n" +
			"     i. No third party shall be allowed to enforce any rights under this contract.\n" +
			"\n" +
			"\n" +
			"17) No Waiver\n" +
			"\n" +
			"     i. We shall be entitled to enforce all of our rights under these Conditions at any time even if we do not immediately enforce them or do not enforce them when we first become entitled to do so. \n" +
			"\n" +
			"\n" +
			"18) Assignment\n" +
			"\n" +
			"     i. You must not transfer any contract made with us under these Conditions, as it is personal to you, without written authority from us. This authority will not be refused without good reason.\n" +
			"\n" +
			"\n" +
			"19) Notice\n" +
			"\n" +
			"     i. Any notice required or permitted to be given by either party to the other under these Conditions shall be in Writing addressed to the other party at its registered office or principal place of business or such other address as may at the relevant time have been notified pursuant to this provision to the party giving notice.\n" +
			"     ii. Notices shall be delivered personally or sent by first class prepaid recorded delivery of by registered post (airmail if overseas) or by facsimile transmission and shall be deemed to be given in the case of delivery personally on delivery and in the case of posting the day on which it was posted and in the case of facsimile transmission on completion of the transmission provided that the sender shall have received printed confirmation of transmission.\n" +
			"\n" +
			"\n" +
			"20) Enforceability\n" +
			"\n" +
			"     i. If any provision of these Conditions is held by any competent authority to be invalid or unenforceable in whole or in part the validity of any other provision of these Conditions and the remainder of the provision in question shall not be affected.\n" +
			"\n" +
			"\n" +
			"21) Dispute and Jurisdiction\n" +
			"\n" +
			"     i. These Conditions are governed by the laws of England.\n" +
			"     ii. We will try and solve any disagreements quickly and efficiently. If you are not happy with the way we deal with any disagreements and you wish to take court proceedings, you must do so in the United Kingdom.\n";

            this.richTextBox1.TextChanged += new System.EventHandler(this.richTextBox1_TextChanged);
            //
            // frmTermsAndConditions
            //
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(724, 570);
            this.Controls.Add(this.richTextBox1);
            this.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTermsAndConditions";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = rm.GetString("Terms & Conditions of Sale", culture);
            this.Load += new System.EventHandler(this.frmTermsAndConditions_Load);
            this.ResumeLayout(false);

		}

		private void richTextBox1_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// RichTextBox.Find selects the first match and returns its index, so each SelectionStart
		/// assignment keeps that selection and the font that follows applies to just the heading
		/// text.
		/// </summary>
		private void frmTermsAndConditions_Load(object sender, System.EventArgs e)
		{

			richTextBox1.SelectionStart = richTextBox1.Find("1) Definitions");
			richTextBox1.SelectionFont = mfont;

			richTextBox1.SelectionStart = richTextBox1.Find("2) Conditions");
			richTextBox1.SelectionFont = mfont;

			richTextBox1.SelectionStart = richTextBox1.Find("3) The Ordering Process and Prices");
			richTextBox1.SelectionFont = mfont;

			richTextBox1.SelectionStart = richTextBox1.Find("4) Payment");
			richTextBox1.SelectionFont = mfont;

			richTextBox1.SelectionStart = richTextBox1.Find("5) Interest on Overdue Invoices");
			richTextBox1.SelectionFont = mfont;

			richTextBox1.SelectionStart = richTextBox1.Find("6) Delivery");
			richTextBox1.SelectionFont = mfont;

			richTextBox1.SelectionStart = richTextBox1.Find("7) Ownership and Risk");
			richTextBox1.SelectionFont = mfont;

			richTextBox1.SelectionStart = richTextBox1.Find("8) Chargebacks");
			richTextBox1.SelectionFont = mfont;

			richTextBox1.SelectionStart = richTextBox1.Find("9) Warranties and Liabilities");
			richTextBox1.SelectionFont = mfont;

			richTextBox1.SelectionStart = richTextBox1.Find("10) Cancellations");
			richTextBox1.SelectionFont = mfont;

			richTextBox1.SelectionStart = richTextBox1.Find("11) The Procedure for Returns/Cancellations/Replacements");
			richTextBox1.SelectionFont = mfont;

			richTextBox1.SelectionStart = richTextBox1.Find("12) Customer Service Queries");
			richTextBox1.SelectionFont = mfont;

			richTextBox1.SelectionStart = richTextBox1.Find("13) Trademarks and Accreditation");
			richTextBox1.SelectionFont = mfont;

			richTextBox1.SelectionStart = richTextBox1.Find("14) Force Majeure");
			richTextBox1.SelectionFont = mfont;

			richTextBox1.SelectionStart = richTextBox1.Find("15) Group Company");
			richTextBox1.SelectionFont = mfont;

			richTextBox1.SelectionStart = richTextBox1.Find("16) Contracts (Rights of Third Parties) Act 1999");
			richTextBox1.SelectionFont = mfont;

			richTextBox1.SelectionStart = richTextBox1.Find("17) No Waiver");
			richTextBox1.SelectionFont = mfont;

			richTextBox1.SelectionStart = richTextBox1.Find("18) Assignment");
			richTextBox1.SelectionFont = mfont;

			richTextBox1.SelectionStart = richTextBox1.Find("19) Notice");
			richTextBox1.SelectionFont = mfont;

			richTextBox1.SelectionStart = richTextBox1.Find("20) Enforceability");
			richTextBox1.SelectionFont = mfont;

			richTextBox1.SelectionStart = richTextBox1.Find("21) Dispute and Jurisdiction");
			richTextBox1.SelectionFont = mfont;	
	
			// The first match sits right after the leading newline and asterisk, so only the
			// heading line is restyled, not a later mention.
			richTextBox1.SelectionStart = richTextBox1.Find("Terms & Conditions of Sale");
			richTextBox1.SelectionColor = Color.DarkRed;
			richTextBox1.SelectionFont = bfont;

			// The asterisk is a separate match from the title text, so it is restyled on its own
			// to match the title.
			richTextBox1.SelectionStart = richTextBox1.Find("*");
			richTextBox1.SelectionColor = Color.DarkRed;
			richTextBox1.SelectionFont = bfont;
		}
	}
}
