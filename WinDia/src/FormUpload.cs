/*
 * Collects vehicle and usage data for a diagnostic upload, checks the mandatory fields, and writes
 * a report with the connected unit's identification and fault memory to a chosen .ecu file. Every
 * edit of a mandatory control runs Aenderung, which re-runs CheckFelder to colour missing fields
 * yellow and to show the start button only when all of them pass. Choosing truck or bus also
 * refills the usage and load lists. OnUploadStarten builds the report text and, after a save
 * dialog, either reads a Digiprop unit's memory here through UploadDigiprop and LeseWert or hands
 * the text to dienste.Upload. The uploadLaeuft flag links that start to dienste_SendProgress,
 * which reacts to progress only while the flag is set and clears it on completion.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using WinDia.Resources;

namespace WinDia
{
	/// <summary>
	/// Diese Klasse stellt ein Fenster zur Verfügung, auf dem die zusätzlich zum automatischen
	/// Upload einzugebenden Daten eingegeben und danach versendet werden können.
	/// </summary>
	public class FormUpload : Form
	{
		#region Variablen

		private IContainer components;
		private TabControl tabControl1;
		private TabPage tabPage1;
		private TabPage tabPageEinsatz;
		private Label labelGewicht;
		private Label labelErstzulassung;
		private Label labelKennzeichen;
		private Label labelKfzTyp;
		private Label labelHersteller;
		private Label labelArtladung;
		private Label labelEinsatzbereich;
		private Label labelLand;
		private Label labelStadt;
		private Label labelKunde;
		private TabPage tabPageBemerkungen;
		private TextBox textBoxBemerkungen;

		/// <summary>
		/// Maps the two-letter code taken from the selected country entry to the German country
		/// name written to the report. LaenderFuellen fills it once, and Dictionary.Add throws on a
		/// duplicate key.
		/// </summary>
		private Dictionary<string, string> land = new Dictionary<string,string>();
		private Label labelReifen;
		private Label label_Übersetzung;
		private Label labelGetriebe;
		private Label labelFahrgestell;
		private Label labelKmStand;
		private TextBox textBoxFahrgestellNr;
		private TextBox textBoxKmStand;
		private DateTimePicker dateTimePickerZulassung;
		private ComboBox comboBoxReifen;
		private ComboBox comboBoxGetriebe;
		private TextBox textBoxGewicht;
		private TextBox textBoxKennzeichen;
		private TextBox textBoxTyp;
		private ComboBox comboBoxHersteller;
		private TextBox textBox_iHa;
		private ComboBox comboBoxLadungArt;
		private ComboBox comboBoxEinsatz;
		private ComboBox comboBoxLand;
		private TextBox textBoxStadt;
		private TextBox textBoxKunde;
		private RadioButton radioButtonBus;
		private RadioButton radioButtonTruck;
		/// <summary>
		/// Yellow marks a mandatory field that still fails CheckFelder and white marks one that
		/// passes. The constructor also paints labelPflichtfelder yellow so that the label serves
		/// as a legend for the colour.
		/// </summary>
		private Color colorMarked = Color.Yellow;
		private Color colorUnmarked = Color.White;
		private Button buttonUploadStart;
		private Label labelPflichtfelder;
		private ProgressBar progressBar1;
		private Dienste dienste;
		private Einstellungen einstellungen;
		/// <summary>
		/// Set only when a save target has been chosen and the upload starts. dienste_SendProgress
		/// ignores progress events while it is false, and it is cleared by UploadDigiprop or by a
		/// completion event.
		/// </summary>
		private bool uploadLaeuft;
		#endregion

		#region Konstruktoren
		/// <summary>
		/// InitializeComponent has to run first because every later step touches the controls. The
		/// initial CheckFelder sees empty fields, so all mandatory controls start yellow and the
		/// start button starts hidden. LaenderFuellen must run only once, because a second call
		/// would throw on the duplicate keys.
		/// </summary>
		public FormUpload(Dienste dienste, Einstellungen einstellungen)
		{
			InitializeComponent();
			LaenderFuellen();
			labelPflichtfelder.BackColor = colorMarked;
			radioButtonBus.BackColor = colorMarked;
			radioButtonTruck.BackColor = colorMarked;
			progressBar1.Visible = false;
			CheckFelder();
			this.dienste = dienste;
			this.einstellungen = einstellungen;
			// Progress of uploads performed by dienste reaches this form only through this
			// handler.
			dienste.SendProgress += new Kommunikation.ProgressEventHandler(dienste_SendProgress);
		}
		#endregion

		#region Initialisierung
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the three tabs. The tire, gearbox, manufacturer and country lists come from
		/// resources, and gearbox, manufacturer and country are sorted. The usage and load lists
		/// start empty and stay unsorted, so their indices match the switch statements in
		/// OnUploadStarten. Only the mandatory-field controls are wired to Aenderung, and the start
		/// button is wired to OnUploadStarten.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUpload));
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.textBox_iHa = new System.Windows.Forms.TextBox();
			this.textBoxFahrgestellNr = new System.Windows.Forms.TextBox();
			this.textBoxKmStand = new System.Windows.Forms.TextBox();
			this.dateTimePickerZulassung = new System.Windows.Forms.DateTimePicker();
			this.comboBoxReifen = new System.Windows.Forms.ComboBox();
			this.comboBoxGetriebe = new System.Windows.Forms.ComboBox();
			this.textBoxGewicht = new System.Windows.Forms.TextBox();
			this.textBoxKennzeichen = new System.Windows.Forms.TextBox();
			this.textBoxTyp = new System.Windows.Forms.TextBox();
			this.comboBoxHersteller = new System.Windows.Forms.ComboBox();
			this.labelReifen = new System.Windows.Forms.Label();
			this.label_Übersetzung = new System.Windows.Forms.Label();
			this.labelGetriebe = new System.Windows.Forms.Label();
			this.labelFahrgestell = new System.Windows.Forms.Label();
			this.labelKmStand = new System.Windows.Forms.Label();
			this.labelGewicht = new System.Windows.Forms.Label();
			this.labelErstzulassung = new System.Windows.Forms.Label();
			this.labelKennzeichen = new System.Windows.Forms.Label();
			this.labelKfzTyp = new System.Windows.Forms.Label();
			this.labelHersteller = new System.Windows.Forms.Label();
			this.tabPageEinsatz = new System.Windows.Forms.TabPage();
			this.radioButtonBus = new System.Windows.Forms.RadioButton();
			this.radioButtonTruck = new System.Windows.Forms.RadioButton();
			this.comboBoxLadungArt = new System.Windows.Forms.ComboBox();
			this.comboBoxEinsatz = new System.Windows.Forms.ComboBox();
			this.comboBoxLand = new System.Windows.Forms.ComboBox();
			this.textBoxStadt = new System.Windows.Forms.TextBox();
			this.textBoxKunde = new System.Windows.Forms.TextBox();
			this.labelArtladung = new System.Windows.Forms.Label();
			this.labelEinsatzbereich = new System.Windows.Forms.Label();
			this.labelLand = new System.Windows.Forms.Label();
			this.labelStadt = new System.Windows.Forms.Label();
			this.labelKunde = new System.Windows.Forms.Label();
			this.tabPageBemerkungen = new System.Windows.Forms.TabPage();
			this.textBoxBemerkungen = new System.Windows.Forms.TextBox();
			this.buttonUploadStart = new System.Windows.Forms.Button();
			this.labelPflichtfelder = new System.Windows.Forms.Label();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPageEinsatz.SuspendLayout();
			this.tabPageBemerkungen.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			resources.ApplyResources(this.tabControl1, "tabControl1");
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPageEinsatz);
			this.tabControl1.Controls.Add(this.tabPageBemerkungen);
			this.tabControl1.Multiline = true;
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			// 
			// tabPage1
			// 
			resources.ApplyResources(this.tabPage1, "tabPage1");
			this.tabPage1.BackColor = System.Drawing.Color.Gainsboro;
			this.tabPage1.Controls.Add(this.textBox_iHa);
			this.tabPage1.Controls.Add(this.textBoxFahrgestellNr);
			this.tabPage1.Controls.Add(this.textBoxKmStand);
			this.tabPage1.Controls.Add(this.dateTimePickerZulassung);
			this.tabPage1.Controls.Add(this.comboBoxReifen);
			this.tabPage1.Controls.Add(this.comboBoxGetriebe);
			this.tabPage1.Controls.Add(this.textBoxGewicht);
			this.tabPage1.Controls.Add(this.textBoxKennzeichen);
			this.tabPage1.Controls.Add(this.textBoxTyp);
			this.tabPage1.Controls.Add(this.comboBoxHersteller);
			this.tabPage1.Controls.Add(this.labelReifen);
			this.tabPage1.Controls.Add(this.label_Übersetzung);
			this.tabPage1.Controls.Add(this.labelGetriebe);
			this.tabPage1.Controls.Add(this.labelFahrgestell);
			this.tabPage1.Controls.Add(this.labelKmStand);
			this.tabPage1.Controls.Add(this.labelGewicht);
			this.tabPage1.Controls.Add(this.labelErstzulassung);
			this.tabPage1.Controls.Add(this.labelKennzeichen);
			this.tabPage1.Controls.Add(this.labelKfzTyp);
			this.tabPage1.Controls.Add(this.labelHersteller);
			this.tabPage1.Name = "tabPage1";
			// 
			// textBox_iHa
			// 
			resources.ApplyResources(this.textBox_iHa, "textBox_iHa");
			this.textBox_iHa.Name = "textBox_iHa";
			// 
			// textBoxFahrgestellNr
			// 
			resources.ApplyResources(this.textBoxFahrgestellNr, "textBoxFahrgestellNr");
			this.textBoxFahrgestellNr.Name = "textBoxFahrgestellNr";
			// 
			// textBoxKmStand
			// 
			resources.ApplyResources(this.textBoxKmStand, "textBoxKmStand");
			this.textBoxKmStand.Name = "textBoxKmStand";
			// 
			// dateTimePickerZulassung
			// 
			resources.ApplyResources(this.dateTimePickerZulassung, "dateTimePickerZulassung");
			this.dateTimePickerZulassung.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateTimePickerZulassung.Name = "dateTimePickerZulassung";
			// 
			// comboBoxReifen
			// 
			resources.ApplyResources(this.comboBoxReifen, "comboBoxReifen");
			this.comboBoxReifen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxReifen.FormattingEnabled = true;
			this.comboBoxReifen.Items.AddRange(new object[] {
            resources.GetString("comboBoxReifen.Items"),
            resources.GetString("comboBoxReifen.Items1"),
            resources.GetString("comboBoxReifen.Items2"),
            resources.GetString("comboBoxReifen.Items3"),
            resources.GetString("comboBoxReifen.Items4"),
            resources.GetString("comboBoxReifen.Items5"),
            resources.GetString("comboBoxReifen.Items6"),
            resources.GetString("comboBoxReifen.Items7"),
            resources.GetString("comboBoxReifen.Items8"),
            resources.GetString("comboBoxReifen.Items9"),
            resources.GetString("comboBoxReifen.Items10"),
            resources.GetString("comboBoxReifen.Items11"),
            resources.GetString("comboBoxReifen.Items12"),
            resources.GetString("comboBoxReifen.Items13"),
            resources.GetString("comboBoxReifen.Items14"),
            resources.GetString("comboBoxReifen.Items15"),
            resources.GetString("comboBoxReifen.Items16"),
            resources.GetString("comboBoxReifen.Items17"),
            resources.GetString("comboBoxReifen.Items18"),
            resources.GetString("comboBoxReifen.Items19"),
            resources.GetString("comboBoxReifen.Items20"),
            resources.GetString("comboBoxReifen.Items21"),
            resources.GetString("comboBoxReifen.Items22"),
            resources.GetString("comboBoxReifen.Items23"),
            resources.GetString("comboBoxReifen.Items24"),
            resources.GetString("comboBoxReifen.Items25"),
            resources.GetString("comboBoxReifen.Items26"),
            resources.GetString("comboBoxReifen.Items27"),
            resources.GetString("comboBoxReifen.Items28"),
            resources.GetString("comboBoxReifen.Items29")});
			this.comboBoxReifen.Name = "comboBoxReifen";
			// 
			// comboBoxGetriebe
			// 
			resources.ApplyResources(this.comboBoxGetriebe, "comboBoxGetriebe");
			this.comboBoxGetriebe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxGetriebe.FormattingEnabled = true;
			this.comboBoxGetriebe.Items.AddRange(new object[] {
            resources.GetString("comboBoxGetriebe.Items"),
            resources.GetString("comboBoxGetriebe.Items1"),
            resources.GetString("comboBoxGetriebe.Items2"),
            resources.GetString("comboBoxGetriebe.Items3"),
            resources.GetString("comboBoxGetriebe.Items4"),
            resources.GetString("comboBoxGetriebe.Items5"),
            resources.GetString("comboBoxGetriebe.Items6"),
            resources.GetString("comboBoxGetriebe.Items7"),
            resources.GetString("comboBoxGetriebe.Items8"),
            resources.GetString("comboBoxGetriebe.Items9"),
            resources.GetString("comboBoxGetriebe.Items10"),
            resources.GetString("comboBoxGetriebe.Items11"),
            resources.GetString("comboBoxGetriebe.Items12"),
            resources.GetString("comboBoxGetriebe.Items13"),
            resources.GetString("comboBoxGetriebe.Items14"),
            resources.GetString("comboBoxGetriebe.Items15"),
            resources.GetString("comboBoxGetriebe.Items16"),
            resources.GetString("comboBoxGetriebe.Items17"),
            resources.GetString("comboBoxGetriebe.Items18"),
            resources.GetString("comboBoxGetriebe.Items19"),
            resources.GetString("comboBoxGetriebe.Items20"),
            resources.GetString("comboBoxGetriebe.Items21"),
            resources.GetString("comboBoxGetriebe.Items22"),
            resources.GetString("comboBoxGetriebe.Items23"),
            resources.GetString("comboBoxGetriebe.Items24"),
            resources.GetString("comboBoxGetriebe.Items25"),
            resources.GetString("comboBoxGetriebe.Items26"),
            resources.GetString("comboBoxGetriebe.Items27"),
            resources.GetString("comboBoxGetriebe.Items28"),
            resources.GetString("comboBoxGetriebe.Items29"),
            resources.GetString("comboBoxGetriebe.Items30"),
            resources.GetString("comboBoxGetriebe.Items31"),
            resources.GetString("comboBoxGetriebe.Items32"),
            resources.GetString("comboBoxGetriebe.Items33"),
            resources.GetString("comboBoxGetriebe.Items34"),
            resources.GetString("comboBoxGetriebe.Items35"),
            resources.GetString("comboBoxGetriebe.Items36"),
            resources.GetString("comboBoxGetriebe.Items37"),
            resources.GetString("comboBoxGetriebe.Items38"),
            resources.GetString("comboBoxGetriebe.Items39"),
            resources.GetString("comboBoxGetriebe.Items40"),
            resources.GetString("comboBoxGetriebe.Items41"),
            resources.GetString("comboBoxGetriebe.Items42"),
            resources.GetString("comboBoxGetriebe.Items43"),
            resources.GetString("comboBoxGetriebe.Items44"),
            resources.GetString("comboBoxGetriebe.Items45"),
            resources.GetString("comboBoxGetriebe.Items46"),
            resources.GetString("comboBoxGetriebe.Items47"),
            resources.GetString("comboBoxGetriebe.Items48"),
            resources.GetString("comboBoxGetriebe.Items49"),
            resources.GetString("comboBoxGetriebe.Items50"),
            resources.GetString("comboBoxGetriebe.Items51"),
            resources.GetString("comboBoxGetriebe.Items52")});
			this.comboBoxGetriebe.Name = "comboBoxGetriebe";
			this.comboBoxGetriebe.Sorted = true;
			// 
			// textBoxGewicht
			// 
			resources.ApplyResources(this.textBoxGewicht, "textBoxGewicht");
			this.textBoxGewicht.Name = "textBoxGewicht";
			this.textBoxGewicht.TextChanged += new System.EventHandler(this.Aenderung);
			// 
			// textBoxKennzeichen
			// 
			resources.ApplyResources(this.textBoxKennzeichen, "textBoxKennzeichen");
			this.textBoxKennzeichen.Name = "textBoxKennzeichen";
			this.textBoxKennzeichen.TextChanged += new System.EventHandler(this.Aenderung);
			// 
			// textBoxTyp
			// 
			resources.ApplyResources(this.textBoxTyp, "textBoxTyp");
			this.textBoxTyp.BackColor = System.Drawing.Color.White;
			this.textBoxTyp.Name = "textBoxTyp";
			this.textBoxTyp.TextChanged += new System.EventHandler(this.Aenderung);
			// 
			// comboBoxHersteller
			// 
			resources.ApplyResources(this.comboBoxHersteller, "comboBoxHersteller");
			this.comboBoxHersteller.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxHersteller.FormattingEnabled = true;
			this.comboBoxHersteller.Items.AddRange(new object[] {
            resources.GetString("comboBoxHersteller.Items"),
            resources.GetString("comboBoxHersteller.Items1"),
            resources.GetString("comboBoxHersteller.Items2"),
            resources.GetString("comboBoxHersteller.Items3"),
            resources.GetString("comboBoxHersteller.Items4"),
            resources.GetString("comboBoxHersteller.Items5"),
            resources.GetString("comboBoxHersteller.Items6"),
            resources.GetString("comboBoxHersteller.Items7"),
            resources.GetString("comboBoxHersteller.Items8"),
            resources.GetString("comboBoxHersteller.Items9"),
            resources.GetString("comboBoxHersteller.Items10"),
            resources.GetString("comboBoxHersteller.Items11"),
            resources.GetString("comboBoxHersteller.Items12"),
            resources.GetString("comboBoxHersteller.Items13"),
            resources.GetString("comboBoxHersteller.Items14"),
            resources.GetString("comboBoxHersteller.Items15"),
            resources.GetString("comboBoxHersteller.Items16"),
            resources.GetString("comboBoxHersteller.Items17"),
            resources.GetString("comboBoxHersteller.Items18"),
            resources.GetString("comboBoxHersteller.Items19"),
            resources.GetString("comboBoxHersteller.Items20"),
            resources.GetString("comboBoxHersteller.Items21"),
            resources.GetString("comboBoxHersteller.Items22"),
            resources.GetString("comboBoxHersteller.Items23"),
            resources.GetString("comboBoxHersteller.Items24"),
            resources.GetString("comboBoxHersteller.Items25"),
            resources.GetString("comboBoxHersteller.Items26"),
            resources.GetString("comboBoxHersteller.Items27"),
            resources.GetString("comboBoxHersteller.Items28"),
            resources.GetString("comboBoxHersteller.Items29"),
            resources.GetString("comboBoxHersteller.Items30"),
            resources.GetString("comboBoxHersteller.Items31"),
            resources.GetString("comboBoxHersteller.Items32"),
            resources.GetString("comboBoxHersteller.Items33"),
            resources.GetString("comboBoxHersteller.Items34"),
            resources.GetString("comboBoxHersteller.Items35"),
            resources.GetString("comboBoxHersteller.Items36"),
            resources.GetString("comboBoxHersteller.Items37"),
            resources.GetString("comboBoxHersteller.Items38"),
            resources.GetString("comboBoxHersteller.Items39"),
            resources.GetString("comboBoxHersteller.Items40"),
            resources.GetString("comboBoxHersteller.Items41"),
            resources.GetString("comboBoxHersteller.Items42"),
            resources.GetString("comboBoxHersteller.Items43"),
            resources.GetString("comboBoxHersteller.Items44"),
            resources.GetString("comboBoxHersteller.Items45"),
            resources.GetString("comboBoxHersteller.Items46"),
            resources.GetString("comboBoxHersteller.Items47"),
            resources.GetString("comboBoxHersteller.Items48"),
            resources.GetString("comboBoxHersteller.Items49"),
            resources.GetString("comboBoxHersteller.Items50"),
            resources.GetString("comboBoxHersteller.Items51"),
            resources.GetString("comboBoxHersteller.Items52"),
            resources.GetString("comboBoxHersteller.Items53"),
            resources.GetString("comboBoxHersteller.Items54"),
            resources.GetString("comboBoxHersteller.Items55"),
            resources.GetString("comboBoxHersteller.Items56"),
            resources.GetString("comboBoxHersteller.Items57"),
            resources.GetString("comboBoxHersteller.Items58"),
            resources.GetString("comboBoxHersteller.Items59"),
            resources.GetString("comboBoxHersteller.Items60"),
            resources.GetString("comboBoxHersteller.Items61"),
            resources.GetString("comboBoxHersteller.Items62"),
            resources.GetString("comboBoxHersteller.Items63")});
			this.comboBoxHersteller.Name = "comboBoxHersteller";
			this.comboBoxHersteller.Sorted = true;
			this.comboBoxHersteller.TextChanged += new System.EventHandler(this.Aenderung);
			// 
			// labelReifen
			// 
			resources.ApplyResources(this.labelReifen, "labelReifen");
			this.labelReifen.Name = "labelReifen";
			// 
			// label_Übersetzung
			// 
			resources.ApplyResources(this.label_Übersetzung, "label_Übersetzung");
			this.label_Übersetzung.Name = "label_Übersetzung";
			// 
			// labelGetriebe
			// 
			resources.ApplyResources(this.labelGetriebe, "labelGetriebe");
			this.labelGetriebe.Name = "labelGetriebe";
			// 
			// labelFahrgestell
			// 
			resources.ApplyResources(this.labelFahrgestell, "labelFahrgestell");
			this.labelFahrgestell.Name = "labelFahrgestell";
			// 
			// labelKmStand
			// 
			resources.ApplyResources(this.labelKmStand, "labelKmStand");
			this.labelKmStand.Name = "labelKmStand";
			// 
			// labelGewicht
			// 
			resources.ApplyResources(this.labelGewicht, "labelGewicht");
			this.labelGewicht.Name = "labelGewicht";
			// 
			// labelErstzulassung
			// 
			resources.ApplyResources(this.labelErstzulassung, "labelErstzulassung");
			this.labelErstzulassung.Name = "labelErstzulassung";
			// 
			// labelKennzeichen
			// 
			resources.ApplyResources(this.labelKennzeichen, "labelKennzeichen");
			this.labelKennzeichen.Name = "labelKennzeichen";
			// 
			// labelKfzTyp
			// 
			resources.ApplyResources(this.labelKfzTyp, "labelKfzTyp");
			this.labelKfzTyp.Name = "labelKfzTyp";
			// 
			// labelHersteller
			// 
			resources.ApplyResources(this.labelHersteller, "labelHersteller");
			this.labelHersteller.Name = "labelHersteller";
			// 
			// tabPageEinsatz
			// 
			resources.ApplyResources(this.tabPageEinsatz, "tabPageEinsatz");
			this.tabPageEinsatz.BackColor = System.Drawing.Color.Gainsboro;
			this.tabPageEinsatz.Controls.Add(this.radioButtonBus);
			this.tabPageEinsatz.Controls.Add(this.radioButtonTruck);
			this.tabPageEinsatz.Controls.Add(this.comboBoxLadungArt);
			this.tabPageEinsatz.Controls.Add(this.comboBoxEinsatz);
			this.tabPageEinsatz.Controls.Add(this.comboBoxLand);
			this.tabPageEinsatz.Controls.Add(this.textBoxStadt);
			this.tabPageEinsatz.Controls.Add(this.textBoxKunde);
			this.tabPageEinsatz.Controls.Add(this.labelArtladung);
			this.tabPageEinsatz.Controls.Add(this.labelEinsatzbereich);
			this.tabPageEinsatz.Controls.Add(this.labelLand);
			this.tabPageEinsatz.Controls.Add(this.labelStadt);
			this.tabPageEinsatz.Controls.Add(this.labelKunde);
			this.tabPageEinsatz.Name = "tabPageEinsatz";
			// 
			// radioButtonBus
			// 
			resources.ApplyResources(this.radioButtonBus, "radioButtonBus");
			this.radioButtonBus.BackColor = System.Drawing.Color.White;
			this.radioButtonBus.Name = "radioButtonBus";
			this.radioButtonBus.TabStop = true;
			this.radioButtonBus.UseVisualStyleBackColor = false;
			this.radioButtonBus.CheckedChanged += new System.EventHandler(this.Aenderung);
			// 
			// radioButtonTruck
			// 
			resources.ApplyResources(this.radioButtonTruck, "radioButtonTruck");
			this.radioButtonTruck.BackColor = System.Drawing.Color.White;
			this.radioButtonTruck.Name = "radioButtonTruck";
			this.radioButtonTruck.TabStop = true;
			this.radioButtonTruck.UseVisualStyleBackColor = false;
			this.radioButtonTruck.CheckedChanged += new System.EventHandler(this.Aenderung);
			// 
			// comboBoxLadungArt
			// 
			resources.ApplyResources(this.comboBoxLadungArt, "comboBoxLadungArt");
			this.comboBoxLadungArt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxLadungArt.FormattingEnabled = true;
			this.comboBoxLadungArt.Name = "comboBoxLadungArt";
			this.comboBoxLadungArt.SelectedIndexChanged += new System.EventHandler(this.Aenderung);
			// 
			// comboBoxEinsatz
			// 
			resources.ApplyResources(this.comboBoxEinsatz, "comboBoxEinsatz");
			this.comboBoxEinsatz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxEinsatz.FormattingEnabled = true;
			this.comboBoxEinsatz.Name = "comboBoxEinsatz";
			this.comboBoxEinsatz.SelectedIndexChanged += new System.EventHandler(this.Aenderung);
			// 
			// comboBoxLand
			// 
			resources.ApplyResources(this.comboBoxLand, "comboBoxLand");
			this.comboBoxLand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxLand.FormattingEnabled = true;
			this.comboBoxLand.Items.AddRange(new object[] {
            resources.GetString("comboBoxLand.Items"),
            resources.GetString("comboBoxLand.Items1"),
            resources.GetString("comboBoxLand.Items2"),
            resources.GetString("comboBoxLand.Items3"),
            resources.GetString("comboBoxLand.Items4"),
            resources.GetString("comboBoxLand.Items5"),
            resources.GetString("comboBoxLand.Items6"),
            resources.GetString("comboBoxLand.Items7"),
            resources.GetString("comboBoxLand.Items8"),
            resources.GetString("comboBoxLand.Items9"),
            resources.GetString("comboBoxLand.Items10"),
            resources.GetString("comboBoxLand.Items11"),
            resources.GetString("comboBoxLand.Items12"),
            resources.GetString("comboBoxLand.Items13"),
            resources.GetString("comboBoxLand.Items14"),
            resources.GetString("comboBoxLand.Items15"),
            resources.GetString("comboBoxLand.Items16"),
            resources.GetString("comboBoxLand.Items17"),
            resources.GetString("comboBoxLand.Items18"),
            resources.GetString("comboBoxLand.Items19"),
            resources.GetString("comboBoxLand.Items20"),
            resources.GetString("comboBoxLand.Items21"),
            resources.GetString("comboBoxLand.Items22"),
            resources.GetString("comboBoxLand.Items23"),
            resources.GetString("comboBoxLand.Items24"),
            resources.GetString("comboBoxLand.Items25"),
            resources.GetString("comboBoxLand.Items26"),
            resources.GetString("comboBoxLand.Items27"),
            resources.GetString("comboBoxLand.Items28"),
            resources.GetString("comboBoxLand.Items29"),
            resources.GetString("comboBoxLand.Items30"),
            resources.GetString("comboBoxLand.Items31"),
            resources.GetString("comboBoxLand.Items32"),
            resources.GetString("comboBoxLand.Items33"),
            resources.GetString("comboBoxLand.Items34"),
            resources.GetString("comboBoxLand.Items35"),
            resources.GetString("comboBoxLand.Items36"),
            resources.GetString("comboBoxLand.Items37"),
            resources.GetString("comboBoxLand.Items38"),
            resources.GetString("comboBoxLand.Items39"),
            resources.GetString("comboBoxLand.Items40"),
            resources.GetString("comboBoxLand.Items41"),
            resources.GetString("comboBoxLand.Items42"),
            resources.GetString("comboBoxLand.Items43"),
            resources.GetString("comboBoxLand.Items44"),
            resources.GetString("comboBoxLand.Items45"),
            resources.GetString("comboBoxLand.Items46"),
            resources.GetString("comboBoxLand.Items47"),
            resources.GetString("comboBoxLand.Items48"),
            resources.GetString("comboBoxLand.Items49"),
            resources.GetString("comboBoxLand.Items50"),
            resources.GetString("comboBoxLand.Items51"),
            resources.GetString("comboBoxLand.Items52"),
            resources.GetString("comboBoxLand.Items53"),
            resources.GetString("comboBoxLand.Items54"),
            resources.GetString("comboBoxLand.Items55"),
            resources.GetString("comboBoxLand.Items56"),
            resources.GetString("comboBoxLand.Items57"),
            resources.GetString("comboBoxLand.Items58"),
            resources.GetString("comboBoxLand.Items59"),
            resources.GetString("comboBoxLand.Items60"),
            resources.GetString("comboBoxLand.Items61"),
            resources.GetString("comboBoxLand.Items62"),
            resources.GetString("comboBoxLand.Items63"),
            resources.GetString("comboBoxLand.Items64"),
            resources.GetString("comboBoxLand.Items65"),
            resources.GetString("comboBoxLand.Items66"),
            resources.GetString("comboBoxLand.Items67"),
            resources.GetString("comboBoxLand.Items68"),
            resources.GetString("comboBoxLand.Items69"),
            resources.GetString("comboBoxLand.Items70")});
			this.comboBoxLand.Name = "comboBoxLand";
			this.comboBoxLand.Sorted = true;
			this.comboBoxLand.SelectedIndexChanged += new System.EventHandler(this.Aenderung);
			// 
			// textBoxStadt
			// 
			resources.ApplyResources(this.textBoxStadt, "textBoxStadt");
			this.textBoxStadt.Name = "textBoxStadt";
			this.textBoxStadt.TextChanged += new System.EventHandler(this.Aenderung);
			// 
			// textBoxKunde
			// 
			resources.ApplyResources(this.textBoxKunde, "textBoxKunde");
			this.textBoxKunde.Name = "textBoxKunde";
			this.textBoxKunde.TextChanged += new System.EventHandler(this.Aenderung);
			// 
			// labelArtladung
			// 
			resources.ApplyResources(this.labelArtladung, "labelArtladung");
			this.labelArtladung.Name = "labelArtladung";
			// 
			// labelEinsatzbereich
			// 
			resources.ApplyResources(this.labelEinsatzbereich, "labelEinsatzbereich");
			this.labelEinsatzbereich.Name = "labelEinsatzbereich";
			// 
			// labelLand
			// 
			resources.ApplyResources(this.labelLand, "labelLand");
			this.labelLand.Name = "labelLand";
			// 
			// labelStadt
			// 
			resources.ApplyResources(this.labelStadt, "labelStadt");
			this.labelStadt.Name = "labelStadt";
			// 
			// labelKunde
			// 
			resources.ApplyResources(this.labelKunde, "labelKunde");
			this.labelKunde.Name = "labelKunde";
			// 
			// tabPageBemerkungen
			// 
			resources.ApplyResources(this.tabPageBemerkungen, "tabPageBemerkungen");
			this.tabPageBemerkungen.BackColor = System.Drawing.Color.Gainsboro;
			this.tabPageBemerkungen.Controls.Add(this.textBoxBemerkungen);
			this.tabPageBemerkungen.Name = "tabPageBemerkungen";
			// 
			// textBoxBemerkungen
			// 
			resources.ApplyResources(this.textBoxBemerkungen, "textBoxBemerkungen");
			this.textBoxBemerkungen.Name = "textBoxBemerkungen";
			// 
			// buttonUploadStart
			// 
			resources.ApplyResources(this.buttonUploadStart, "buttonUploadStart");
			this.buttonUploadStart.Name = "buttonUploadStart";
			this.buttonUploadStart.UseVisualStyleBackColor = true;
			this.buttonUploadStart.Click += new System.EventHandler(this.OnUploadStarten);
			// 
			// labelPflichtfelder
			// 
			resources.ApplyResources(this.labelPflichtfelder, "labelPflichtfelder");
			this.labelPflichtfelder.Name = "labelPflichtfelder";
			// 
			// progressBar1
			// 
			resources.ApplyResources(this.progressBar1, "progressBar1");
			this.progressBar1.Name = "progressBar1";
			// 
			// FormUpload
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.progressBar1);
			this.Controls.Add(this.labelPflichtfelder);
			this.Controls.Add(this.buttonUploadStart);
			this.Controls.Add(this.tabControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormUpload";
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPageEinsatz.ResumeLayout(false);
			this.tabPageEinsatz.PerformLayout();
			this.tabPageBemerkungen.ResumeLayout(false);
			this.tabPageBemerkungen.PerformLayout();
			this.ResumeLayout(false);
        }
        #endregion

		#region Methoden
		/// <summary>
		/// Each key must match the code that follows the underscore in the country list entries,
		/// because OnUploadStarten looks up the name by that code.
		/// </summary>
		private void LaenderFuellen()
		{
			land.Add("AG", "Aegypten");
			land.Add("DZ", "Algerien");
			land.Add("AR", "Argentinien");
			land.Add("AU", "Australien");
			land.Add("BD", "Bangladesch");
			land.Add("BE", "Belgien");
			land.Add("BO", "Bolivien");
			land.Add("BA", "Bosnien und Herzegowina");
			land.Add("BR", "Brasilien");
			land.Add("BG", "Bulgarien");
			land.Add("CL", "Chile");
			land.Add("CN", "China");
			land.Add("CR", "Costa Rica");
			land.Add("DK", "Daenemark");
			land.Add("DE", "Deutschland");
			land.Add("EC", "Ecuador");
			land.Add("EE", "Estland");
			land.Add("FI", "Finnland");
			land.Add("FR", "Frankreich");
			land.Add("GR", "Griechenland");
			land.Add("HN", "Honduras");
			land.Add("IN", "Indien");
			land.Add("ID", "Indonesien");
			land.Add("IQ", "Irak");
			land.Add("IR", "Iran");
			land.Add("IE", "Irland");
			land.Add("IL", "Israel");
			land.Add("IT", "Italien");
			land.Add("JP", "Japan");
			land.Add("JO", "Jordanien");
			land.Add("KZ", "Kasachstan");
			land.Add("CO", "Kolumbien");
			land.Add("HR", "Kroatien");
			land.Add("LV", "Lettland");
			land.Add("LB", "Libanon");
			land.Add("LY", "Libyen");
			land.Add("LT", "Litauen");
			land.Add("MY", "Malaysia");
			land.Add("MK", "Mazedonien");
			land.Add("MX", "Mexiko");
			land.Add("NL", "Niederlande");
			land.Add("NO", "Norwegen");
			land.Add("AT", "Oesterreich");
			land.Add("PY", "Paraguay");
			land.Add("PE", "Peru");
			land.Add("PL", "Polen");
			land.Add("PT", "Portugal");
			land.Add("RO", "Rumaenien");
			land.Add("RU", "Russland");
			land.Add("SA", "Saudi-Arabien");
			land.Add("SE", "Schweden");
			land.Add("CH", "Schweiz");
			land.Add("RS", "Serbien");
			land.Add("SG", "Singapur");
			land.Add("SK", "Slowakei");
			land.Add("SI", "Slowenien");
			land.Add("ES", "Spanien");
			land.Add("ZA", "Suedafrika");
			land.Add("SY", "Syrien");
			land.Add("TH", "Thailand");
			land.Add("CZ", "Tschechien");
			land.Add("TN", "Tunesien");
			land.Add("TR", "Tuerkei");
			land.Add("UA", "Ukraine");
			land.Add("HU", "Ungarn");
			land.Add("UY", "Uruguay");
			land.Add("VE", "Venezuela");
			land.Add("AE", "Vereinigte Arabische Emirate");
			land.Add("US", "Vereinigte Staaten");
			land.Add("UK", "Vereinigtes Koenigreich");
			land.Add("CY", "Zypern");
		}

		/// <summary>
		/// The part of text before the first '|' is parsed as a byte code. Convert.ToByte throws if
		/// that part is not a number from 0 to 255.
		/// </summary>
		void dienste_SendProgress(int fortschritt, string text)
		{
			if (uploadLaeuft)
			{
				string[] teile = text.Split('|');
				byte code = Convert.ToByte(teile[0]);
				// Code 1 shows the running percentage: fortschritt 40 gives the localized
				// in-progress text followed by ': 40 %'. It returns early so the progress bar
				// stays visible. fortschritt also goes into progressBar1.Value, so it has to lie
				// within the bar's range.
				if (code == 1)
				{
					labelPflichtfelder.BackColor = SystemColors.Control;
					labelPflichtfelder.ForeColor = Color.Blue;
					labelPflichtfelder.Visible = true;
					progressBar1.Visible = true;
					buttonUploadStart.Visible = false;
					progressBar1.Value = fortschritt;
					labelPflichtfelder.Text = Res.Ul_inArbeit + ": " + fortschritt.ToString() + " %";
					return;
				}
				else if (code == 5)
				{
					// Code 5 marks completion. It shows green success text, brings back the start
					// button and clears uploadLaeuft, so later events are ignored.
					labelPflichtfelder.BackColor = SystemColors.Control;
					labelPflichtfelder.ForeColor = Color.Green;
					labelPflichtfelder.Visible = true;
					labelPflichtfelder.Text = Res.Ul_erfolgreichAbgeschlossen;
					buttonUploadStart.Visible = true;
					uploadLaeuft = false;
				}
				else
				{
					// Any other code only hides the status label, while uploadLaeuft stays set and
					// the start button stays hidden.
					labelPflichtfelder.Visible = false;
				}
				// Reached by every code except 1.
				progressBar1.Visible = false;
			}
		}

		/// <summary>
		/// Each check runs even after an earlier one fails, so every missing field is coloured at
		/// once. Text fields need at least 3 characters. The weight must also parse as an unsigned
		/// 32-bit integer, so '7500' passes while '75', '7.5t' and '-750' fail. Mileage, chassis
		/// number, gearbox, axle ratio, tires, first registration and remarks are not checked.
		/// </summary>
		private bool CheckFelder()
		{
			bool checkOk = true;
			uint gewicht = 0;
			if (comboBoxHersteller.SelectedIndex != -1)
			{
				comboBoxHersteller.BackColor = colorUnmarked;
			}
			else
			{
				comboBoxHersteller.BackColor = colorMarked;
				checkOk = false;
			}
			if (textBoxTyp.Text.Length >= 3)
			{
				textBoxTyp.BackColor = colorUnmarked;
			}
			else
			{
				textBoxTyp.BackColor = colorMarked;
				checkOk = false;
			}
			if (textBoxKennzeichen.Text.Length >= 3)
			{
				textBoxKennzeichen.BackColor = colorUnmarked;
			}
			else
			{
				textBoxKennzeichen.BackColor = colorMarked;
				checkOk = false;
			}
			if ((textBoxGewicht.Text.Length >= 3) && (UInt32.TryParse(textBoxGewicht.Text, out gewicht)))
			{
				textBoxGewicht.BackColor = colorUnmarked;
			}
			else
			{
				textBoxGewicht.BackColor = colorMarked;
				checkOk = false;
			}
			if (textBoxKunde.Text.Length >= 3)
			{
				textBoxKunde.BackColor = colorUnmarked;
			}
			else
			{
				textBoxKunde.BackColor = colorMarked;
				checkOk = false;
			}
			if (textBoxStadt.Text.Length >= 3)
			{
				textBoxStadt.BackColor = colorUnmarked;
			}
			else
			{
				textBoxStadt.BackColor = colorMarked;
				checkOk = false;
			}
			if (comboBoxLand.SelectedIndex != -1)
			{
				comboBoxLand.BackColor = colorUnmarked;
			}
			else
			{
				comboBoxLand.BackColor = colorMarked;
				checkOk = false;
			}
			if (radioButtonTruck.Checked || radioButtonBus.Checked)
			{
				radioButtonTruck.BackColor = colorUnmarked;
				radioButtonBus.BackColor = colorUnmarked;
			}
			else
			{
				radioButtonTruck.BackColor = colorMarked;
				radioButtonBus.BackColor = colorMarked;
				checkOk = false;
			}
			if (comboBoxEinsatz.SelectedIndex != -1)
			{
				comboBoxEinsatz.BackColor = colorUnmarked;
			}
			else
			{
				comboBoxEinsatz.BackColor = colorMarked;
				checkOk = false;
			}
			if (comboBoxLadungArt.SelectedIndex != -1)
			{
				comboBoxLadungArt.BackColor = colorUnmarked;
			}
			else
			{
				comboBoxLadungArt.BackColor = colorMarked;
				checkOk = false;
			}
			// The start button is visible only while every mandatory field passes. This is what
			// lets OnUploadStarten rely on a selected country and on a checked truck or bus.
			if (checkOk)
			{
				labelPflichtfelder.Visible = false;
				buttonUploadStart.Visible = true;
			}
			else
			{
				labelPflichtfelder.Visible = true;
				buttonUploadStart.Visible = false;
			}
			return checkOk;
		}

		/// <summary>
		/// Shared handler for the change events of the mandatory controls. CheckFelder runs before
		/// any list is rebuilt. Setting comboBoxLadungArt.SelectedIndex below raises
		/// SelectedIndexChanged, which re-enters this method and runs the check again.
		/// </summary>
		private void Aenderung(object sender, EventArgs e)
		{
			CheckFelder();
			// Only the radio buttons rebuild the lists, based on whichever of the two is checked
			// at that moment. Any earlier usage or load selection is lost.
			if (sender == radioButtonBus || sender == radioButtonTruck)
			{
				comboBoxEinsatz.Items.Clear();
				comboBoxLadungArt.Items.Clear();
				if (radioButtonBus.Checked)
				{
					// The item order here must match the index switch in OnUploadStarten; for
					// example, index 2 is reported as Stadtbus. A bus has only one load type, so
					// that type is preselected.
					comboBoxEinsatz.Items.Add(Res.Ul_Reisebus);
					comboBoxEinsatz.Items.Add(Res.Ul_Ueberlandbus);
					comboBoxEinsatz.Items.Add(Res.Ul_Stadtbus);
					comboBoxLadungArt.Items.Add(Res.Ul_Personen);
					comboBoxLadungArt.SelectedIndex = 0;
				}
				if (radioButtonTruck.Checked)
				{
					// Indices 0 to 5, in this order, map to the report values in the truck switch
					// of OnUploadStarten. Reordering these lines changes what gets reported.
					comboBoxEinsatz.Items.Add(Res.Ul_Fernverkehr);
					comboBoxEinsatz.Items.Add(Res.Ul_Verteilerverkehr);
					comboBoxEinsatz.Items.Add(Res.Ul_Baustellenverkehr);
					comboBoxEinsatz.Items.Add(Res.Ul_SpezialSchwerlasttransport);
					comboBoxEinsatz.Items.Add(Res.Ul_SpezialMine);
					comboBoxEinsatz.Items.Add(Res.Ul_SpezialSonstige);
					comboBoxLadungArt.Items.Add(Res.Ul_Stückgut);
					comboBoxLadungArt.Items.Add(Res.Ul_Schüttgut);
					comboBoxLadungArt.Items.Add(Res.Ul_Tankzug);
					comboBoxLadungArt.Items.Add(Res.Ul_Gefahrgut);
					comboBoxLadungArt.Items.Add(Res.Ul_Holz);
					comboBoxLadungArt.Items.Add(Res.Ul_Sonstige);
				}
			}
		}

		/// <summary>
		/// Builds the report as key/value lines through Format.AddLine, in four sections: program
		/// and user data, form entries, unit identification and fault memory. All unit reads happen
		/// before the save dialog, so they also run when the user cancels. On cancel the text is
		/// dropped and nothing is uploaded.
		/// </summary>
		private void OnUploadStarten(object sender, EventArgs e)
		{
			string txt = "";
			txt = Format.AddLine(txt, "SectionHeader", "WinDia");
			txt = Format.AddLine(txt, "Version", Anwendung.Version);
			txt = Format.AddLine(txt, "IFM Version", dienste.IfmVersion);
			txt = Format.AddLine(txt, "Benutzername", einstellungen.Benutzer);
			txt = Format.AddLine(txt, "Benutzerkennung", KeyCode.GetKennung(einstellungen.Benutzer, einstellungen.Keycode).ToString());
			txt = Format.AddLine(txt, "Berechtigung", KeyCode.GetBerechtigung(einstellungen.Benutzer, einstellungen.Keycode).ToString());
			txt = Format.AddLine(txt, "Datum", System.DateTime.Now.ToString("yyyy-MM-dd"));
			txt = Format.AddLine(txt, "Zeit", System.DateTime.Now.ToString("HH:mm:ss"));
			// As an example, major 6, minor 1, revision 0, build 7601 and service pack 'Service
			// Pack 1' on a 64-bit system give '6.1 Revision: 0 Build: 7601 SP Service Pack 1  - 64
			// Bit'.
			string winVersion = "";
			winVersion += Environment.OSVersion.Version.Major.ToString() + ".";
			winVersion += Environment.OSVersion.Version.Minor.ToString() + " Revision: ";
			winVersion += Environment.OSVersion.Version.Revision.ToString() + " Build: ";
			winVersion += Environment.OSVersion.Version.Build.ToString() + " SP ";
			winVersion += Environment.OSVersion.ServicePack;
			if (Environment.Is64BitOperatingSystem) { winVersion += "  - 64 Bit"; }
			txt = Format.AddLine(txt, "Windows Version", winVersion);
			txt = Format.AddLine(txt, "SectionHeader", "Eingaben");
			txt = Format.AddLine(txt, "Fahrzeughersteller", comboBoxHersteller.Text);
			txt = Format.AddLine(txt, "Fahrzeugtyp", textBoxTyp.Text);
			txt = Format.AddLine(txt, "Kennzeichen", textBoxKennzeichen.Text);
			txt = Format.AddLine(txt, "Erstzulassung", dateTimePickerZulassung.Text);
			txt = Format.AddLine(txt, "Gesamtgewicht", textBoxGewicht.Text);
			txt = Format.AddLine(txt, "Km-Stand", textBoxKmStand.Text);
			txt = Format.AddLine(txt, "Fahrgestellnummer", textBoxFahrgestellNr.Text);
			txt = Format.AddLine(txt, "Getriebe", comboBoxGetriebe.Text);
			txt = Format.AddLine(txt, "Hinterachsübersetzung", textBox_iHa.Text);
			txt = Format.AddLine(txt, "Reifen", comboBoxReifen.Text);
			txt = Format.AddLine(txt, "Kunde", textBoxKunde.Text);
			txt = Format.AddLine(txt, "Stadt", textBoxStadt.Text);
			// The selected entry must contain '_', and the part after it must be a key in land. A
			// text such as 'X_DE' gives landTeile[1] 'DE' and the name Deutschland; otherwise the
			// indexing or the lookup throws.
			string[] landTeile = comboBoxLand.Text.Split(new char[] { '_' } );
			txt = Format.AddLine(txt, "Land", land[landTeile[1]]);
			// The start button appears only when truck or bus is checked, so the else branch
			// stands for bus. The report values are fixed German texts chosen by index and do not
			// depend on the localized list texts.
			if (radioButtonTruck.Checked)
			{
				txt = Format.AddLine(txt, "Fahrzeug", "Truck");
				switch (comboBoxEinsatz.SelectedIndex)
				{
					case 0:
						txt = Format.AddLine(txt, "Einsatzbereich", "Fernverkehr");
						break;
					case 1:
						txt = Format.AddLine(txt, "Einsatzbereich", "Verteilerverkehr");
						break;
					case 2:
						txt = Format.AddLine(txt, "Einsatzbereich", "Baustellenverkehr");
						break;
					case 3:
						txt = Format.AddLine(txt, "Einsatzbereich", "Spezialfahrzeug - Schwerlasttransport");
						break;
					case 4:
						txt = Format.AddLine(txt, "Einsatzbereich", "Spezialfahrzeug - Mine");
						break;
					case 5:
						txt = Format.AddLine(txt, "Einsatzbereich", "Spezialfahrzeug - Sonstige");
						break;
					default:
						txt = Format.AddLine(txt, "Einsatzbereich", "");
						break;
				}
				switch (comboBoxLadungArt.SelectedIndex)
				{
					case 0:
						txt = Format.AddLine(txt, "Ladung", "Stückgut");
						break;
					case 1:
						txt = Format.AddLine(txt, "Ladung", "Schüttgut");
						break;
					case 2:
						txt = Format.AddLine(txt, "Ladung", "Tankzug");
						break;
					case 3:
						txt = Format.AddLine(txt, "Ladung", "Gefahrgut");
						break;
					case 4:
						txt = Format.AddLine(txt, "Ladung", "Holz");
						break;
					case 5:
						txt = Format.AddLine(txt, "Ladung", "Sonstige");
						break;
					default:
						txt = Format.AddLine(txt, "Ladung", "");
						break;
				}
			}
			else
			{
				txt = Format.AddLine(txt, "Fahrzeug", "Bus");
				switch (comboBoxEinsatz.SelectedIndex)
				{
					case 0:
						txt = Format.AddLine(txt, "Einsatzbereich", "Reisebus");
						break;
					case 1:
						txt = Format.AddLine(txt, "Einsatzbereich", "Überlandbus");
						break;
					case 2:
						txt = Format.AddLine(txt, "Einsatzbereich", "Stadtbus");
						break;
					default:
						txt = Format.AddLine(txt, "Einsatzbereich", "");
						break;
				}
				txt = Format.AddLine(txt, "Ladung", "Personen");
			}
			txt = Format.AddLine(txt, "Bemerkungen", textBoxBemerkungen.Text);
			txt = Format.AddLine(txt, "SectionHeader", "Ident");
			// Writes one line per EcuID enum value, named after the value and filled by
			// dienste.GetEcuId.
			foreach (EcuID id in Enum.GetValues(typeof(EcuID)))
			{
				txt = Format.AddLine(txt, id.ToString(), dienste.GetEcuId(id));
			}
			txt = Format.AddLine(txt, "SectionHeader", "Fehlerspeicher");
			ushort zaehler = 0;
			string[] fehlerspeicher;
			// The count line is written directly as 'EventAnz=n'. For any status other than
			// FehlerVorhanden the count is 0 and no event lines follow.
			FehlerspeicherStatus fehlerspeicherStatus = dienste.LeseFehlerspeicher(out fehlerspeicher);
			if (fehlerspeicherStatus == FehlerspeicherStatus.FehlerVorhanden)
			{
				txt += "EventAnz" + "=" + fehlerspeicher.Length.ToString() + Environment.NewLine;
				foreach (string item in fehlerspeicher)
				{
					// Events are numbered from 1 because zaehler is incremented before use. An
					// entry that starts with '_' loses that character and gets ' - aktuell'
					// appended, so '_P0100' becomes Event1 'P0100 - aktuell'. An empty entry would
					// make Substring throw.
					zaehler += 1;
					if (item.Substring(0, 1) == "_")
					{
						txt = Format.AddLine(txt, "Event" + zaehler.ToString(), item.Substring(1) + " - aktuell");
					}
					else
					{
						txt = Format.AddLine(txt, "Event" + zaehler.ToString(), item);
					}
				}
			}
			else
			{
				txt += "EventAnz" + "=" + "0" + Environment.NewLine;
			}
			SaveFileDialog saveDlg = new SaveFileDialog();
			saveDlg.DefaultExt = "ecu";
			// Suggests Upload.ecu in the configured upload folder. AddExtension together with
			// DefaultExt adds .ecu when the user types a name without an extension.
			saveDlg.InitialDirectory = einstellungen.PfadUploads + "\\";
			saveDlg.AddExtension = true;
			saveDlg.FileName = einstellungen.PfadUploads + "\\" + "Upload" + "." + "ecu";
			if (saveDlg.ShowDialog() == DialogResult.OK)
			{
				// The flag has to be set before the upload begins so that dienste_SendProgress
				// accepts its events. A Digiprop unit is read inside this form. For other units
				// the result arrives only through dienste_SendProgress, which is then the only
				// place that brings the button back.
				uploadLaeuft = true;
				buttonUploadStart.Visible = false;
				progressBar1.Visible = true;
				if (dienste.AktuelleEcu == EcuTyp.Digiprop)
				{
					UploadDigiprop(txt, saveDlg.FileName);
				}
				else
				{
					dienste.Upload(txt, saveDlg.FileName);
				}
			}
		}

		/// <summary>
		/// Reads the 128 addresses from 0x00 to 0x7F synchronously inside the click handler, with
		/// the quick protocol switched on. It appends an EEPROM section and writes the report to
		/// datei. It then switches the protocol off and shows success itself instead of waiting for
		/// progress events.
		/// </summary>
		private void UploadDigiprop(string txt, string datei)
		{
			dienste.QuickProtokoll(true);
			// Maximum equals the last address, so the bar is full after the final read.
			progressBar1.Maximum = 0x7F;
			txt = Format.AddLine(txt, "SectionHeader", "EEPROM");
			// A byte counter works here because after 0x7F it becomes 0x80, which ends the loop
			// without overflow.
			for (byte i = 0x00; i <= 0x7F; i++)
			{
				txt += LeseWert(i) + Environment.NewLine;
				progressBar1.Value = i;
			}
			System.IO.File.WriteAllText(datei, txt);
			dienste.QuickProtokoll(false);
			labelPflichtfelder.BackColor = SystemColors.Control;
			labelPflichtfelder.ForeColor = Color.Green;
			labelPflichtfelder.Visible = true;
			labelPflichtfelder.Text = Res.Ul_erfolgreichAbgeschlossen;
			uploadLaeuft = false;
			buttonUploadStart.Visible = true;
			progressBar1.Visible = false;
		}

		/// <summary>
		/// Returns one EEPROM line: the address as two hex digits, a comma, then both read words in
		/// hex. Address 0x0A with words 0x12 and 0x34 gives '0A,1234'. A word above 0xFF prints
		/// more than two digits, because X2 only sets a minimum width. A failed read gives
		/// '0A,----'.
		/// </summary>
		private string LeseWert(byte adresse)
		{
			string zeile;
			ushort[] wert = new ushort[2];
			ResponseCode status = dienste.SpeicherLesen(adresse, ref wert);
			if (status == ResponseCode.Ok)
			{
				zeile = adresse.ToString("X2") + "," + wert[0].ToString("X2") + wert[1].ToString("X2");
			}
			else
			{
				zeile = adresse.ToString("X2") + ",----";
			}
			return zeile;
		}
		#endregion
	}
}
