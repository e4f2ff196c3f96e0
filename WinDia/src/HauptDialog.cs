/*
 * Main window of a diagnostics tool. The constructor loads the settings from Config.xml, sets the
 * UI culture from the Sprache setting, works out the access level from the user name and key code,
 * and wires its buttons to child windows that all share one Dienste instance. Dienste reports its
 * connection state through SendStatus, and the handler colours the status strip and shows buttons
 * that suit the connected ECU type. When the window is first shown, it either asks for a user and
 * then restarts or exits, or it starts Dienste and searches for an ECU. Closing the window always
 * calls Beenden.
 */
namespace WinDia
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;
    using WinDia.Properties;
    using WinDia.Resources;

    public class HauptDialog : Form
    {
        private Button button1;
        private Button button10;
        private Button button11;
        private Button button13;
        private Button button2;
        private Button button3;
        private Button button5;
        private Button buttonAnalogwerte;
        private Button buttonDigitalIo;
        private Button buttonDirekt;
        private Button buttonEcuNeustart;
        private Button buttonEOL;
        private Button buttonMomentVorgabe;
        private Button buttonVentiltest;
        private Button buttonWeiterDaten;
        private IContainer components;
        /// <summary>
        /// Used as-is only when no Config.xml is found: EinstellungenLaden then resets this
        /// instance and writes it out; otherwise it is replaced by the deserialized file.
        /// </summary>
        private Einstellungen einstellungen = new Einstellungen();
        /// <summary>
        /// Each of these fields holds the current modeless instance of one child window; a click
        /// creates a new instance only when the field is null or the last instance is no longer
        /// visible.
        /// </summary>
        private FormDatenRetarder formDatenRetarder;
        private FormEol formEol;
        private FormFehlerspeicher formFehlerspeicher;
        private FormMomentenVorgabe formMomentenVorgabe;
        private FormSteuergeraet formSteuergeraet;
        private FormTrace formTrace;
        private FormVentiltest formVentiltest;
        private GroupBox groupBoxCodierung;
        private GroupBox groupBoxDaten;
        private GroupBox groupBoxDiagnose;
        private GroupBox groupBoxLabor;
        private Label labelLevel;
        private Label labelSettings;
        private Label labelUser;
        private Label labelWinDia;
        /// <summary>
        /// Set once, in the constructor; BenutzerDialog refreshes the labels but not this field, so
        /// a new level takes effect only after Application.Restart.
        /// </summary>
        private Levels CurrentLevel;
        private Panel panel1;
        private Panel panel2;
        private Panel panelBildSettings;
        private Panel panelFlagge;
        private Panel panelZenririx;
        /// <summary>
        /// Created after the settings are loaded because its constructor takes them, and passed to
        /// every child window, so all of them talk through the same connection.
        /// </summary>
        private Dienste dienste;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel toolStripStatusLabel3;

        public HauptDialog()
        {
            // Must run before Dienste is built and before the Sprache switch, because both read
            // the loaded settings.
            this.EinstellungenLaden();
            this.dienste = new Dienste(this.einstellungen);
            // InitializeComponent runs inside each case, after CurrentUICulture is set, because
            // ApplyResources resolves localized texts and layout for the current UI culture.
            // Unknown Sprache values fall back to German and show the German flag.
            switch (this.einstellungen.Sprache)
            {
                case 0:
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("de");
                    this.InitializeComponent();
                    this.panelFlagge.BackgroundImage = Properties.Resources.Flagge_D;
                    break;

                case 1:
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
                    this.InitializeComponent();
                    this.panelFlagge.BackgroundImage = Properties.Resources.Flagge_E;
                    break;

                case 2:
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("es");
                    this.InitializeComponent();
                    this.panelFlagge.BackgroundImage = Properties.Resources.Flagge_S;
                    break;

                case 3:
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh");
                    this.InitializeComponent();
                    this.panelFlagge.BackgroundImage = Properties.Resources.Flagge_C;
                    break;

                default:
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("de");
                    this.InitializeComponent();
                    this.panelFlagge.BackgroundImage = Properties.Resources.Flagge_D;
                    break;
            }
            // Kein means the user name and key code grant no level; the labels then show a
            // placeholder, and OnShown forces the user dialog.
            this.CurrentLevel = KeyCode.GetBerechtigung(this.einstellungen.Benutzer, this.einstellungen.Keycode);
            if (this.CurrentLevel == Levels.Kein)
            {
                this.labelUser.Text = "---------";
                this.labelLevel.Text = "";
            }
            else
            {
                this.labelUser.Text = this.einstellungen.Benutzer;
                this.labelLevel.Text = this.CurrentLevel.ToString();
            }
            // Sets the window height per level: 345 for Kein, BasicLevel and unknown
            // levels, 450 for HighLevel. Development keeps the height from the resources and also
            // shows the reset button.
            switch (this.CurrentLevel)
            {
                case Levels.Kein:
                    base.Height = 345;
                    break;

                case Levels.BasicLevel:
                    base.Height = 345;
                    break;

                case Levels.HighLevel:
                    base.Height = 450;
                    break;

                case Levels.Development:
                    this.buttonEcuNeustart.Visible = true;
                    break;

                default:
                    base.Height = 345;
                    break;
            }
            // Subscribed only after InitializeComponent, because the handler writes to status
            // labels and buttons; Dienste.Start is not called until OnShown.
            this.dienste.SendStatus += new Kommunikation.NachrichtEventHandler(this.dienste_SendStatus);
        }
        /// <summary>
        /// Restarts so that the constructor runs again and recomputes CurrentLevel, the window
        /// height and button visibility for the new user.
        /// </summary>
        private void BenutzerClick(object sender, EventArgs e)
        {
            if (this.BenutzerDialog() == DialogResult.OK)
            {
                Application.Restart();
            }
        }
        /// <summary>
        /// The labels are refreshed from the settings whatever the dialog returns; the caller
        /// decides from the result whether to restart.
        /// </summary>
        private DialogResult BenutzerDialog()
        {
            FormBenutzer benutzer = new FormBenutzer(this.einstellungen);
            DialogResult result = benutzer.ShowDialog();
            benutzer.Dispose();
            this.labelUser.Text = this.einstellungen.Benutzer;
            this.labelLevel.Text = KeyCode.GetBerechtigung(this.einstellungen.Benutzer, this.einstellungen.Keycode).ToString();
            return result;
        }
        /// <summary>
        /// Sorts the status text by its prefix: text starting with "Check" means a search is
        /// running (orange), a first character of "3" or "6" means an ECU answered (lime), and the
        /// exact text "KeineEcu" means none was found (red). Substring(0, 5) needs text of at least
        /// five characters and throws ArgumentOutOfRangeException on shorter text.
        /// </summary>
        private void dienste_SendStatus(string text)
        {
            if (text.Substring(0, 5) == "Check")
            {
                this.toolStripStatusLabel2.Text = text;
            }
            else
            {
                this.toolStripStatusLabel2.Text = "";
            }
            // For example, "3..." or "6..." counts as connected; the hardware ID is then fetched
            // from Dienste and shown in the first status label.
            if ((text.Substring(0, 1) == "3") || (text.Substring(0, 1) == "6"))
            {
                this.toolStripStatusLabel3.BackColor = Color.Lime;
                this.toolStripStatusLabel1.Text = this.dienste.GetEcuId(EcuID.HardwareKennung);
                // An RCM gets the EOL button and every other ECU type gets the valve test button;
                // this handler only ever shows these buttons and never hides them again.
                if (this.dienste.AktuelleEcu == EcuTyp.RCM)
                {
                    this.buttonEOL.Visible = true;
                }
                else
                {
                    this.buttonVentiltest.Visible = true;
                }
                if (this.dienste.AktuelleEcu == EcuTyp.VeraMA)
                {
                    this.buttonMomentVorgabe.Visible = true;
                }
                // Digiprop and DigipropQuick hide the reset button even when the Development level
                // has shown it.
                if ((this.dienste.AktuelleEcu == EcuTyp.Digiprop) || (this.dienste.AktuelleEcu == EcuTyp.DigipropQuick))
                {
                    this.buttonEcuNeustart.Visible = false;
                }
                // The HighLevel window, 450 pixels tall from the constructor, shrinks back to 345
                // for RCM, VeraMA and VeraMS.
                if (this.CurrentLevel == Levels.HighLevel)
                {
                    switch (this.dienste.AktuelleEcu)
                    {
                        case EcuTyp.RCM:
                        case EcuTyp.VeraMA:
                        case EcuTyp.VeraMS:
                            base.Height = 345;
                            break;
                    }
                }
            }
            if (text == "KeineEcu")
            {
                this.toolStripStatusLabel3.BackColor = Color.Red;
                this.toolStripStatusLabel1.Text = Res.Hf_KeineEcu;
                // Retry starts a new search, which posts further status text; Abort closes the
                // window, which runs OnClosing; Ignore leaves the red state in place.
                DialogResult result = MessageBox.Show(Res.Hf_ConnectMsg1 + "\n" + Res.Hf_ConnectMsg2 + "\n" + Res.Hf_ConnectMsg3, Res.Hf_KeineKommunikation, MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Exclamation);
                if (result == DialogResult.Retry)
                {
                    this.dienste.SucheEcu();
                }
                else if (result == DialogResult.Abort)
                {
                    this.Close();
                }
            }
            // The same prefix test as above, here setting the colour and the searching text; it
            // needs the same five-character minimum.
            if (text.Substring(0, 5) == "Check")
            {
                this.toolStripStatusLabel3.BackColor = Color.Orange;
                this.toolStripStatusLabel1.Text = Res.Hf_SucheEcu;
            }
        }
        /// <summary>
        /// Modal dialogs like this one are created per click and disposed as soon as ShowDialog
        /// returns, unlike the modeless windows kept in fields.
        /// </summary>
        private void DirektClick(object sender, EventArgs e)
        {
            FormDirektProtokoll protokoll = new FormDirektProtokoll(this.dienste);
            protokoll.ShowDialog();
            protokoll.Dispose();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Reachable only when buttonEcuNeustart is visible, that is at the Development level and
        /// not for Digiprop ECUs.
        /// </summary>
        private void EcuResetClick(object sender, EventArgs e)
        {
            this.dienste.EcuReset();
        }
        private void EepromAdresseClick(object sender, EventArgs e)
        {
            FormEepromAdresse adresse = new FormEepromAdresse(this.dienste);
            adresse.ShowDialog();
            adresse.Dispose();
        }
        private void EepromKomplettClick(object sender, EventArgs e)
        {
            FormEepromKomplett komplett = new FormEepromKomplett(this.dienste);
            komplett.ShowDialog();
            komplett.Dispose();
        }
        private void EinstellungenClick(object sender, EventArgs e)
        {
            FormEinstellungen einstellungen = new FormEinstellungen(this.einstellungen);
            einstellungen.ShowDialog();
            einstellungen.Dispose();
        }
        /// <summary>
        /// If the config directory is missing, it is created and defaults are written; if it exists
        /// without Config.xml, defaults are written too; only an existing file is read. The file
        /// path is built by appending a backslash and the file name to ConfigPfad.
        /// </summary>
        private void EinstellungenLaden()
        {
            bool geladen = false;
            if (Directory.Exists(Anwendung.ConfigPfad))
            {
                if (File.Exists(Anwendung.ConfigPfad + @"\Config.xml"))
                {
                    this.einstellungen = (Einstellungen) ObjectXML.DeserializeFromXmlFile(Anwendung.ConfigPfad + @"\Config.xml", typeof(Einstellungen));
                    geladen = true;
                }
            }
            else
            {
                Directory.CreateDirectory(Anwendung.ConfigPfad);
            }
            if (!geladen)
            {
                this.einstellungen.Reset();
                ObjectXML.SerializeToXmlFile(this.einstellungen, Anwendung.ConfigPfad + @"\Config.xml");
            }
        }
        /// <summary>
        /// Shows the one EOL window, creating it only if none is open, and then brings it to the
        /// front; it also passes CurrentLevel, unlike the other child windows.
        /// </summary>
        private void EolDatenClick(object sender, EventArgs e)
        {
            if ((this.formEol == null) || !this.formEol.Visible)
            {
                this.formEol = new FormEol(this.dienste, this.CurrentLevel);
                this.formEol.Show();
            }
            this.formEol.Activate();
        }
        private void FehlerspeicherClick(object sender, EventArgs e)
        {
            if ((this.formFehlerspeicher == null) || !this.formFehlerspeicher.Visible)
            {
                this.formFehlerspeicher = new FormFehlerspeicher(this.dienste);
                this.formFehlerspeicher.Show();
            }
            this.formFehlerspeicher.Activate();
        }
        /// <summary>
        /// Restarts after OK because the UI culture and localized layout are applied only in the
        /// constructor.
        /// </summary>
        private void FlaggeClick(object sender, EventArgs e)
        {
            FormSprachAuswahl auswahl = new FormSprachAuswahl(this.einstellungen);
            Point location = base.Location;
            // Places the language dialog 492 pixels right and 80 down from the main
            // window's top-left corner.
            location.Offset(492, 80);
            auswahl.Location = location;
            if (auswahl.ShowDialog() == DialogResult.OK)
            {
                Application.Restart();
            }
            auswahl.Dispose();
        }
        /// <summary>
        /// Builds every control and applies localized texts, sizes and positions through
        /// ComponentResourceManager for the current UI culture, so it must run after
        /// CurrentUICulture is set. The flag image set here is overwritten by the constructor.
        /// Clicks on the settings panel, its label and its picture all go to EinstellungenClick,
        /// and the user panel and its two labels all go to BenutzerClick.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxDaten = new GroupBox();
            this.button3 = new Button();
            this.button2 = new Button();
            this.button1 = new Button();
            this.buttonWeiterDaten = new Button();
            this.labelWinDia = new Label();
            this.groupBoxDiagnose = new GroupBox();
            this.buttonEOL = new Button();
            this.buttonMomentVorgabe = new Button();
            this.buttonVentiltest = new Button();
            this.buttonEcuNeustart = new Button();
            this.button5 = new Button();
            this.buttonAnalogwerte = new Button();
            this.buttonDigitalIo = new Button();
            this.groupBoxCodierung = new GroupBox();
            this.button10 = new Button();
            this.button11 = new Button();
            this.groupBoxLabor = new GroupBox();
            this.buttonDirekt = new Button();
            this.button13 = new Button();
            this.panel1 = new Panel();
            this.labelSettings = new Label();
            this.panelBildSettings = new Panel();
            this.statusStrip1 = new StatusStrip();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new ToolStripStatusLabel();
            this.panelZenririx = new Panel();
            this.panelFlagge = new Panel();
            this.panel2 = new Panel();
            this.labelLevel = new Label();
            this.labelUser = new Label();
            this.groupBoxDaten.SuspendLayout();
            this.groupBoxDiagnose.SuspendLayout();
            this.groupBoxCodierung.SuspendLayout();
            this.groupBoxLabor.SuspendLayout();
            this.panel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            base.SuspendLayout();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(HauptDialog));
            manager.ApplyResources(this.groupBoxDaten, "groupBoxDaten");
            this.groupBoxDaten.BackColor = Color.White;
            this.groupBoxDaten.Controls.Add(this.button3);
            this.groupBoxDaten.Controls.Add(this.button2);
            this.groupBoxDaten.Controls.Add(this.button1);
            this.groupBoxDaten.Name = "groupBoxDaten";
            this.groupBoxDaten.TabStop = false;
            manager.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.TabStop = false;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.UploadClick);
            manager.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.TabStop = false;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.RetarderClick);
            manager.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.TabStop = false;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.SteuergeraetClick);
            manager.ApplyResources(this.buttonWeiterDaten, "buttonWeiterDaten");
            this.buttonWeiterDaten.Name = "buttonWeiterDaten";
            this.buttonWeiterDaten.TabStop = false;
            this.buttonWeiterDaten.UseVisualStyleBackColor = true;
            manager.ApplyResources(this.labelWinDia, "labelWinDia");
            this.labelWinDia.Cursor = Cursors.Help;
            this.labelWinDia.Name = "labelWinDia";
            this.labelWinDia.Click += new EventHandler(this.WindiaClick);
            manager.ApplyResources(this.groupBoxDiagnose, "groupBoxDiagnose");
            this.groupBoxDiagnose.BackColor = Color.White;
            this.groupBoxDiagnose.Controls.Add(this.buttonEOL);
            this.groupBoxDiagnose.Controls.Add(this.buttonMomentVorgabe);
            this.groupBoxDiagnose.Controls.Add(this.buttonVentiltest);
            this.groupBoxDiagnose.Controls.Add(this.buttonEcuNeustart);
            this.groupBoxDiagnose.Controls.Add(this.button5);
            this.groupBoxDiagnose.Name = "groupBoxDiagnose";
            this.groupBoxDiagnose.TabStop = false;
            manager.ApplyResources(this.buttonEOL, "buttonEOL");
            this.buttonEOL.Name = "buttonEOL";
            this.buttonEOL.TabStop = false;
            this.buttonEOL.UseVisualStyleBackColor = true;
            this.buttonEOL.Click += new EventHandler(this.EolDatenClick);
            manager.ApplyResources(this.buttonMomentVorgabe, "buttonMomentVorgabe");
            this.buttonMomentVorgabe.Name = "buttonMomentVorgabe";
            this.buttonMomentVorgabe.TabStop = false;
            this.buttonMomentVorgabe.UseVisualStyleBackColor = true;
            this.buttonMomentVorgabe.Click += new EventHandler(this.MomentenVorgabeClick);
            manager.ApplyResources(this.buttonVentiltest, "buttonVentiltest");
            this.buttonVentiltest.Name = "buttonVentiltest";
            this.buttonVentiltest.TabStop = false;
            this.buttonVentiltest.UseVisualStyleBackColor = true;
            this.buttonVentiltest.Click += new EventHandler(this.VentiltestClick);
            manager.ApplyResources(this.buttonEcuNeustart, "buttonEcuNeustart");
            this.buttonEcuNeustart.Name = "buttonEcuNeustart";
            this.buttonEcuNeustart.TabStop = false;
            this.buttonEcuNeustart.UseVisualStyleBackColor = true;
            this.buttonEcuNeustart.Click += new EventHandler(this.EcuResetClick);
            manager.ApplyResources(this.button5, "button5");
            this.button5.Name = "button5";
            this.button5.TabStop = false;
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new EventHandler(this.FehlerspeicherClick);
            manager.ApplyResources(this.buttonAnalogwerte, "buttonAnalogwerte");
            this.buttonAnalogwerte.Name = "buttonAnalogwerte";
            this.buttonAnalogwerte.TabStop = false;
            this.buttonAnalogwerte.UseVisualStyleBackColor = true;
            manager.ApplyResources(this.buttonDigitalIo, "buttonDigitalIo");
            this.buttonDigitalIo.Name = "buttonDigitalIo";
            this.buttonDigitalIo.TabStop = false;
            this.buttonDigitalIo.UseVisualStyleBackColor = true;
            manager.ApplyResources(this.groupBoxCodierung, "groupBoxCodierung");
            this.groupBoxCodierung.BackColor = Color.White;
            this.groupBoxCodierung.Controls.Add(this.button10);
            this.groupBoxCodierung.Name = "groupBoxCodierung";
            this.groupBoxCodierung.TabStop = false;
            manager.ApplyResources(this.button10, "button10");
            this.button10.Name = "button10";
            this.button10.TabStop = false;
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new EventHandler(this.ProgrammierenClick);
            manager.ApplyResources(this.button11, "button11");
            this.button11.Name = "button11";
            this.button11.TabStop = false;
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new EventHandler(this.EepromKomplettClick);
            manager.ApplyResources(this.groupBoxLabor, "groupBoxLabor");
            this.groupBoxLabor.BackColor = Color.White;
            this.groupBoxLabor.Controls.Add(this.buttonDirekt);
            this.groupBoxLabor.Controls.Add(this.buttonWeiterDaten);
            this.groupBoxLabor.Controls.Add(this.buttonAnalogwerte);
            this.groupBoxLabor.Controls.Add(this.button11);
            this.groupBoxLabor.Controls.Add(this.buttonDigitalIo);
            this.groupBoxLabor.Controls.Add(this.button13);
            this.groupBoxLabor.Name = "groupBoxLabor";
            this.groupBoxLabor.TabStop = false;
            manager.ApplyResources(this.buttonDirekt, "buttonDirekt");
            this.buttonDirekt.Name = "buttonDirekt";
            this.buttonDirekt.TabStop = false;
            this.buttonDirekt.UseVisualStyleBackColor = true;
            this.buttonDirekt.Click += new EventHandler(this.DirektClick);
            manager.ApplyResources(this.button13, "button13");
            this.button13.Name = "button13";
            this.button13.TabStop = false;
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new EventHandler(this.EepromAdresseClick);
            manager.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.labelSettings);
            this.panel1.Controls.Add(this.panelBildSettings);
            this.panel1.Cursor = Cursors.Hand;
            this.panel1.Name = "panel1";
            this.panel1.Click += new EventHandler(this.EinstellungenClick);
            manager.ApplyResources(this.labelSettings, "labelSettings");
            this.labelSettings.Name = "labelSettings";
            this.labelSettings.Click += new EventHandler(this.EinstellungenClick);
            manager.ApplyResources(this.panelBildSettings, "panelBildSettings");
            this.panelBildSettings.BackgroundImage = Properties.Resources.Settings;
            this.panelBildSettings.Name = "panelBildSettings";
            this.panelBildSettings.Click += new EventHandler(this.EinstellungenClick);
            manager.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripStatusLabel1, this.toolStripStatusLabel2, this.toolStripStatusLabel3 });
            this.statusStrip1.Name = "statusStrip1";
            manager.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Click += new EventHandler(this.StatusLabel1Click);
            manager.ApplyResources(this.toolStripStatusLabel2, "toolStripStatusLabel2");
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Click += new EventHandler(this.StatusLabel2Click);
            manager.ApplyResources(this.toolStripStatusLabel3, "toolStripStatusLabel3");
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Spring = true;
            manager.ApplyResources(this.panelZenririx, "panelZenririx");
            this.panelZenririx.BackgroundImage = Properties.Resources.Wortmarke;
            this.panelZenririx.Cursor = Cursors.Help;
            this.panelZenririx.Name = "panelZenririx";
            this.panelZenririx.Click += new EventHandler(this.WindiaClick);
            manager.ApplyResources(this.panelFlagge, "panelFlagge");
            this.panelFlagge.BackgroundImage = Properties.Resources.Flagge_C;
            this.panelFlagge.Cursor = Cursors.Hand;
            this.panelFlagge.Name = "panelFlagge";
            this.panelFlagge.Click += new EventHandler(this.FlaggeClick);
            manager.ApplyResources(this.panel2, "panel2");
            this.panel2.BackgroundImage = Properties.Resources.user;
            this.panel2.Controls.Add(this.labelLevel);
            this.panel2.Controls.Add(this.labelUser);
            this.panel2.Cursor = Cursors.Hand;
            this.panel2.Name = "panel2";
            this.panel2.Click += new EventHandler(this.BenutzerClick);
            manager.ApplyResources(this.labelLevel, "labelLevel");
            this.labelLevel.Name = "labelLevel";
            this.labelLevel.Click += new EventHandler(this.BenutzerClick);
            manager.ApplyResources(this.labelUser, "labelUser");
            this.labelUser.Name = "labelUser";
            this.labelUser.Click += new EventHandler(this.BenutzerClick);
            manager.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.panelZenririx);
            base.Controls.Add(this.statusStrip1);
            base.Controls.Add(this.panelFlagge);
            base.Controls.Add(this.panel2);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.groupBoxLabor);
            base.Controls.Add(this.groupBoxCodierung);
            base.Controls.Add(this.groupBoxDiagnose);
            base.Controls.Add(this.labelWinDia);
            base.Controls.Add(this.groupBoxDaten);
            base.FormBorderStyle = FormBorderStyle.Fixed3D;
            base.MaximizeBox = false;
            base.Name = "HauptDialog";
            base.FormClosing += new FormClosingEventHandler(this.OnClosing);
            base.Shown += new EventHandler(this.OnShown);
            this.groupBoxDaten.ResumeLayout(false);
            this.groupBoxDiagnose.ResumeLayout(false);
            this.groupBoxCodierung.ResumeLayout(false);
            this.groupBoxLabor.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
        private void MomentenVorgabeClick(object sender, EventArgs e)
        {
            if ((this.formMomentenVorgabe == null) || !this.formMomentenVorgabe.Visible)
            {
                this.formMomentenVorgabe = new FormMomentenVorgabe(this.dienste);
                this.formMomentenVorgabe.Show();
            }
            this.formMomentenVorgabe.Activate();
        }
        /// <summary>
        /// Runs on every close, including the Abort choice in the no-ECU prompt, so Dienste is
        /// always told to stop.
        /// </summary>
        private void OnClosing(object sender, FormClosingEventArgs e)
        {
            this.dienste.Beenden();
        }
        /// <summary>
        /// Without a level, the user must log in: OK restarts so that the constructor picks up the
        /// new level, and anything else exits the application. Otherwise pending window messages
        /// are processed so the new window paints before communication starts and the ECU search
        /// begins.
        /// </summary>
        private void OnShown(object sender, EventArgs e)
        {
            this.Focus();
            if (this.CurrentLevel == Levels.Kein)
            {
                if (this.BenutzerDialog() != DialogResult.OK)
                {
                    Application.Exit();
                }
                else
                {
                    Application.Restart();
                }
            }
            else
            {
                Application.DoEvents();
                this.dienste.Start(this.einstellungen);
                this.dienste.SucheEcu();
            }
        }
        /// <summary>
        /// Gets both Dienste and the settings, as the upload and retarder windows do.
        /// </summary>
        private void ProgrammierenClick(object sender, EventArgs e)
        {
            FormProgrammieren programmieren = new FormProgrammieren(this.dienste, this.einstellungen);
            programmieren.ShowDialog();
            programmieren.Dispose();
        }
        private void RetarderClick(object sender, EventArgs e)
        {
            if ((this.formDatenRetarder == null) || !this.formDatenRetarder.Visible)
            {
                this.formDatenRetarder = new FormDatenRetarder(this.dienste, this.einstellungen);
                this.formDatenRetarder.Show();
            }
            this.formDatenRetarder.Activate();
        }
        private void SteuergeraetClick(object sender, EventArgs e)
        {
            if ((this.formSteuergeraet == null) || !this.formSteuergeraet.Visible)
            {
                this.formSteuergeraet = new FormSteuergeraet(this.dienste);
                this.formSteuergeraet.Show();
            }
            this.formSteuergeraet.Activate();
        }
        /// <summary>
        /// The first status label acts as a retry button only while it shows the no-ECU text.
        /// </summary>
        private void StatusLabel1Click(object sender, EventArgs e)
        {
            if (this.toolStripStatusLabel1.Text == Res.Hf_KeineEcu)
            {
                this.dienste.SucheEcu();
            }
        }
        /// <summary>
        /// The trace window opens only at the Development level; at other levels the click does
        /// nothing.
        /// </summary>
        private void StatusLabel2Click(object sender, EventArgs e)
        {
            if (this.CurrentLevel == Levels.Development)
            {
                if ((this.formTrace == null) || !this.formTrace.Visible)
                {
                    this.formTrace = new FormTrace(this.dienste);
                    this.formTrace.Show();
                }
                this.formTrace.Activate();
            }
        }
        private void UploadClick(object sender, EventArgs e)
        {
            FormUpload upload = new FormUpload(this.dienste, this.einstellungen);
            upload.ShowDialog();
            upload.Dispose();
        }
        private void VentiltestClick(object sender, EventArgs e)
        {
            if ((this.formVentiltest == null) || !this.formVentiltest.Visible)
            {
                this.formVentiltest = new FormVentiltest(this.dienste);
                this.formVentiltest.Show();
            }
            this.formVentiltest.Activate();
        }
        /// <summary>
        /// Reached from both the WinDia label and the word mark panel; the info dialog shows the
        /// version reported by Dienste.
        /// </summary>
        private void WindiaClick(object sender, EventArgs e)
        {
            FormWindiaInfo info = new FormWindiaInfo(this.dienste.IfmVersion);
            info.ShowDialog();
            info.Dispose();
        }
    }
}
