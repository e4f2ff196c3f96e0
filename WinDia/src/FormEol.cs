/*
 * Shows a set of end-of-line parameters in text boxes and writes edited values back through a
 * `Dienste` object. The constructor fills the shared `parameter` object with `EolDatenLesen` and
 * copies its fields into the boxes. The access level decides which general fields can be edited
 * and whether the write and message buttons are shown. The write handler copies every box back
 * into `parameter` and calls `EolDatenSchreiben`. It then clears all highlights and reports the
 * result in `labelStatus`. On `InvalidFormat` it marks in yellow each box whose parameter field
 * now equals `Format.SignalInvalid`.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WinDia
{
    public class FormEol : Form
    {
        /// <summary>
        /// Set once in the constructor and used for reading, writing and activating messages; the
        /// handlers assume it is not null.
        /// </summary>
        private Dienste dienste;
        private System.ComponentModel.IContainer components;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private GroupBox groupBoxRueckschalt;
        private Label label7;
        private Label label6;
        private Label label5;
        private GroupBox groupBoxTemperatur;
        private Label label9;
        private Label label8;
        private Label label10;
        private TextBox textBoxRSzeit;
        private TextBox textBoxRSsteig;
        private TextBox textBoxRSgrad;
        private TextBox textBoxTKonst;
        private TextBox textBoxTEnde;
        private TextBox textBoxTStart;
        private Label label11;
        private GroupBox groupBoxAllgemein;
        private TextBox textBoxKuehlsystem;
        private TextBox textBoxiWapu;
        private TextBox textBoxTiefab;
        private TextBox textBoxBlinkversatz;
        private TextBox textBoxiRet;
        private Label label18;
        private Label label17;
        private Label label16;
        private Label label14;
        private Label label13;
        private Label label12;
        private Label label19;
        private Label label15;
        private Button buttonSchreiben;
        private Label labelStatus;
        private Button buttonBotschaften;
        /// <summary>
        /// One instance is shared by all methods: read fills it, `OnSchreiben` overwrites it from
        /// the boxes, and `FelderMarkieren` inspects it after the write call.
        /// </summary>
        private EolParameter parameter = new EolParameter();
 
        public FormEol(Dienste dienste, Levels CurrentLevel)
        {
            // Must run first, because every control field is null until it has built them.
            InitializeComponent();
            this.dienste = dienste;
            labelStatus.Text = "";

            // The read happens before any box is filled, so the assignments below show the values
            // it returned.
            dienste.EolDatenLesen(parameter);

            // The designer makes `textBoxiRet`, `textBoxTiefab`, `textBoxiWapu` and
            // `textBoxKuehlsystem` read-only, and only the `Development` level unlocks them. Only
            // this level shows the raw low-temperature cut-off value.
            if (CurrentLevel == Levels.Development)
            {
                textBoxiRet.ReadOnly = false;
                textBoxTiefab.ReadOnly = false;
                textBoxiWapu.ReadOnly = false;
                textBoxKuehlsystem.ReadOnly = false;
                textBoxTiefab.Text = parameter.Tieftemperaturabschaltung_grdC;
            }
            else
            {
                // At every other level the form is given a fixed height of 247, and both buttons,
                // the blink-offset box and two labels are hidden.
                Height = 247;
                buttonSchreiben.Visible = false;
                buttonBotschaften.Visible = false;
                label2.Visible = false;
                label15.Visible = false;
                textBoxBlinkversatz.Visible = false;
                // Any value other than "-50" is shown only as "aktiv". For "-50" this code leaves
                // the box unassigned.
                if (parameter.Tieftemperaturabschaltung_grdC != "-50")
                {
                    textBoxTiefab.Text = "aktiv";
                }
            }

            // `textBoxTiefab` is deliberately absent here, because the branch above already
            // decided what it shows.
            textBoxiRet.Text = parameter.RetarderHochtrieb;
            textBoxBlinkversatz.Text = parameter.RklBlinkversatz_pc;
            textBoxiWapu.Text = parameter.WapuUebersetzung;
            textBoxKuehlsystem.Text = parameter.Kuehlsystem;
            textBoxRSgrad.Text = parameter.CanRevshiftGwgrad;
            textBoxRSsteig.Text = parameter.CanRevshiftSteigung_pc;
            textBoxRSzeit.Text = parameter.CanRevshiftdelay_s;
            textBoxTStart.Text = parameter.TempregStart_grdC;
            textBoxTEnde.Text = parameter.TempregEnd_grdC;
            textBoxTKonst.Text = parameter.TempregKonst_grdC;
        }

        /// <summary>
        /// Wired to `buttonSchreiben.Click`; that button is visible only at the `Development`
        /// level. All eleven boxes are copied back, including any that are read-only or hidden.
        /// </summary>
        private void OnSchreiben(object sender, EventArgs e)
        {
            parameter.RetarderHochtrieb = textBoxiRet.Text;
            parameter.RklBlinkversatz_pc = textBoxBlinkversatz.Text;
            parameter.Tieftemperaturabschaltung_grdC = textBoxTiefab.Text;
            parameter.WapuUebersetzung = textBoxiWapu.Text;
            parameter.Kuehlsystem = textBoxKuehlsystem.Text;
            parameter.CanRevshiftGwgrad = textBoxRSgrad.Text;
            parameter.CanRevshiftSteigung_pc = textBoxRSsteig.Text;
            parameter.CanRevshiftdelay_s = textBoxRSzeit.Text;
            parameter.TempregStart_grdC = textBoxTStart.Text;
            parameter.TempregEnd_grdC = textBoxTEnde.Text;
            parameter.TempregKonst_grdC = textBoxTKonst.Text;

            ResponseCode code = dienste.EolDatenSchreiben(parameter);
            // Highlights from an earlier attempt are cleared before the result is examined, so
            // only an `InvalidFormat` result leaves yellow fields behind.
            FelderLoeschen();

            switch (code)
            {
                case ResponseCode.Ok:
                    labelStatus.ForeColor = Color.LightGreen;
                    labelStatus.Text = "Speichern erfolgreich";
                    break;
                case ResponseCode.NoCommunication:
                    labelStatus.ForeColor = Color.Red;
                    labelStatus.Text = "Speichern gescheitert - Keine Kommunikation";
                    break;
                case ResponseCode.NegativeResponse:
                    labelStatus.ForeColor = Color.Red;
                    labelStatus.Text = "Speichern gescheitert - Negative response";
                    break;
                case ResponseCode.IfmError:
                    labelStatus.ForeColor = Color.Red;
                    labelStatus.Text = "Speichern gescheitert - Ifm Fehler";
                    break;
                case ResponseCode.InvalidFormat:
                    labelStatus.ForeColor = Color.Red;
                    labelStatus.Text = "Speichern gescheitert - ungültiger Wert";
                    // Runs after the write call, so it sees whatever values `EolDatenSchreiben`
                    // left in `parameter`.
                    FelderMarkieren();
               
                    break;
                // Any code not handled above, including codes added later to `ResponseCode`, ends
                // up here as an unknown error.
                default:
                    labelStatus.ForeColor = Color.Red;
                    labelStatus.Text = "Speichern gescheitert - unbekannter Fehler";
                    break;
            }


        }

        /// <summary>
        /// Checks each of the eleven parameter fields against `Format.SignalInvalid` and turns only
        /// the matching box yellow. It never resets colours itself and relies on `FelderLoeschen`
        /// having run first.
        /// </summary>
        private void FelderMarkieren()
        {

            if (parameter.RetarderHochtrieb == Format.SignalInvalid)
            {
                textBoxiRet.BackColor = Color.Yellow;
            }
            if (parameter.RklBlinkversatz_pc == Format.SignalInvalid)
            {
                textBoxBlinkversatz.BackColor = Color.Yellow;
            }
            if (parameter.Tieftemperaturabschaltung_grdC == Format.SignalInvalid)
            {
                textBoxTiefab.BackColor = Color.Yellow;
            }
            if (parameter.WapuUebersetzung == Format.SignalInvalid)
            {
                textBoxiWapu.BackColor = Color.Yellow;
            }
            if (parameter.Kuehlsystem == Format.SignalInvalid)
            {
                textBoxKuehlsystem.BackColor = Color.Yellow;
            }
            if (parameter.CanRevshiftGwgrad == Format.SignalInvalid)
            {
                textBoxRSgrad.BackColor = Color.Yellow;
            }
            if (parameter.CanRevshiftSteigung_pc == Format.SignalInvalid)
            {
                textBoxRSsteig.BackColor = Color.Yellow;
            }
            if (parameter.CanRevshiftdelay_s == Format.SignalInvalid)
            {
                textBoxRSzeit.BackColor = Color.Yellow;
            }
            if (parameter.TempregStart_grdC == Format.SignalInvalid)
            {
                textBoxTStart.BackColor = Color.Yellow;
            }
            if (parameter.TempregEnd_grdC == Format.SignalInvalid)
            {
                textBoxTEnde.BackColor = Color.Yellow;
            }
            if (parameter.TempregKonst_grdC == Format.SignalInvalid)
            {
                textBoxTKonst.BackColor = Color.Yellow;
            }


        }

        /// <summary>
        /// Restores the normal window background on the same eleven boxes that `FelderMarkieren`
        /// can mark.
        /// </summary>
        private void FelderLoeschen()
        {
            textBoxiRet.BackColor = System.Drawing.SystemColors.Window;
            textBoxBlinkversatz.BackColor = System.Drawing.SystemColors.Window;
            textBoxTiefab.BackColor = System.Drawing.SystemColors.Window;
            textBoxiWapu.BackColor = System.Drawing.SystemColors.Window;
            textBoxKuehlsystem.BackColor = System.Drawing.SystemColors.Window;
            textBoxRSgrad.BackColor = System.Drawing.SystemColors.Window;
            textBoxRSsteig.BackColor = System.Drawing.SystemColors.Window;
            textBoxRSzeit.BackColor = System.Drawing.SystemColors.Window;
            textBoxTStart.BackColor = System.Drawing.SystemColors.Window;
            textBoxTEnde.BackColor = System.Drawing.SystemColors.Window;
            textBoxTKonst.BackColor = System.Drawing.SystemColors.Window;
        }

        /// <summary>
        /// Wired to `buttonBotschaften.Click`, which is visible only at the `Development` level.
        /// Only `ResponseCode.Ok` counts as success, and every other code shows the failure text.
        /// </summary>
        private void OnBotschaften(object sender, EventArgs e)
        {
            if (dienste.Messbotschaften(true, 0xF001) == ResponseCode.Ok)
            {
                labelStatus.ForeColor = Color.LightGreen;
                labelStatus.Text = "Botschaft erfolgreich aktiviert";
            }
            else
            {
                labelStatus.ForeColor = Color.Red;
                labelStatus.Text = "Botschaft konnte nicht aktiviert werden";
            }
        }


        /// <summary>
        /// Disposes the designer component container only when called with `disposing` true, then
        /// lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and applies their localized properties from the form's resources,
        /// then adds them to three group boxes and the form. It also wires the two button click
        /// handlers. Layout is suspended while controls are added and resumed afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEol));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBoxRueckschalt = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.textBoxRSzeit = new System.Windows.Forms.TextBox();
            this.textBoxRSsteig = new System.Windows.Forms.TextBox();
            this.textBoxRSgrad = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBoxTemperatur = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxTKonst = new System.Windows.Forms.TextBox();
            this.textBoxTEnde = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxTStart = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBoxAllgemein = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.textBoxKuehlsystem = new System.Windows.Forms.TextBox();
            this.textBoxiWapu = new System.Windows.Forms.TextBox();
            this.textBoxTiefab = new System.Windows.Forms.TextBox();
            this.textBoxBlinkversatz = new System.Windows.Forms.TextBox();
            this.textBoxiRet = new System.Windows.Forms.TextBox();
            this.buttonSchreiben = new System.Windows.Forms.Button();
            this.labelStatus = new System.Windows.Forms.Label();
            this.buttonBotschaften = new System.Windows.Forms.Button();
            this.groupBoxRueckschalt.SuspendLayout();
            this.groupBoxTemperatur.SuspendLayout();
            this.groupBoxAllgemein.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // groupBoxRueckschalt
            // 
            resources.ApplyResources(this.groupBoxRueckschalt, "groupBoxRueckschalt");
            this.groupBoxRueckschalt.Controls.Add(this.label18);
            this.groupBoxRueckschalt.Controls.Add(this.label17);
            this.groupBoxRueckschalt.Controls.Add(this.label16);
            this.groupBoxRueckschalt.Controls.Add(this.textBoxRSzeit);
            this.groupBoxRueckschalt.Controls.Add(this.textBoxRSsteig);
            this.groupBoxRueckschalt.Controls.Add(this.textBoxRSgrad);
            this.groupBoxRueckschalt.Controls.Add(this.label7);
            this.groupBoxRueckschalt.Controls.Add(this.label6);
            this.groupBoxRueckschalt.Controls.Add(this.label5);
            this.groupBoxRueckschalt.Name = "groupBoxRueckschalt";
            this.groupBoxRueckschalt.TabStop = false;
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // textBoxRSzeit
            // 
            resources.ApplyResources(this.textBoxRSzeit, "textBoxRSzeit");
            this.textBoxRSzeit.Name = "textBoxRSzeit";
            this.textBoxRSzeit.TabStop = false;
            // 
            // textBoxRSsteig
            // 
            resources.ApplyResources(this.textBoxRSsteig, "textBoxRSsteig");
            this.textBoxRSsteig.Name = "textBoxRSsteig";
            this.textBoxRSsteig.TabStop = false;
            // 
            // textBoxRSgrad
            // 
            resources.ApplyResources(this.textBoxRSgrad, "textBoxRSgrad");
            this.textBoxRSgrad.Name = "textBoxRSgrad";
            this.textBoxRSgrad.TabStop = false;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // groupBoxTemperatur
            // 
            resources.ApplyResources(this.groupBoxTemperatur, "groupBoxTemperatur");
            this.groupBoxTemperatur.Controls.Add(this.label14);
            this.groupBoxTemperatur.Controls.Add(this.label13);
            this.groupBoxTemperatur.Controls.Add(this.label12);
            this.groupBoxTemperatur.Controls.Add(this.textBoxTKonst);
            this.groupBoxTemperatur.Controls.Add(this.textBoxTEnde);
            this.groupBoxTemperatur.Controls.Add(this.label9);
            this.groupBoxTemperatur.Controls.Add(this.textBoxTStart);
            this.groupBoxTemperatur.Controls.Add(this.label10);
            this.groupBoxTemperatur.Controls.Add(this.label8);
            this.groupBoxTemperatur.Name = "groupBoxTemperatur";
            this.groupBoxTemperatur.TabStop = false;
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // textBoxTKonst
            // 
            resources.ApplyResources(this.textBoxTKonst, "textBoxTKonst");
            this.textBoxTKonst.Name = "textBoxTKonst";
            this.textBoxTKonst.TabStop = false;
            // 
            // textBoxTEnde
            // 
            resources.ApplyResources(this.textBoxTEnde, "textBoxTEnde");
            this.textBoxTEnde.Name = "textBoxTEnde";
            this.textBoxTEnde.TabStop = false;
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // textBoxTStart
            // 
            resources.ApplyResources(this.textBoxTStart, "textBoxTStart");
            this.textBoxTStart.Name = "textBoxTStart";
            this.textBoxTStart.TabStop = false;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // groupBoxAllgemein
            // 
            resources.ApplyResources(this.groupBoxAllgemein, "groupBoxAllgemein");
            this.groupBoxAllgemein.Controls.Add(this.label19);
            this.groupBoxAllgemein.Controls.Add(this.label15);
            this.groupBoxAllgemein.Controls.Add(this.textBoxKuehlsystem);
            this.groupBoxAllgemein.Controls.Add(this.textBoxiWapu);
            this.groupBoxAllgemein.Controls.Add(this.textBoxTiefab);
            this.groupBoxAllgemein.Controls.Add(this.textBoxBlinkversatz);
            this.groupBoxAllgemein.Controls.Add(this.textBoxiRet);
            this.groupBoxAllgemein.Controls.Add(this.label1);
            this.groupBoxAllgemein.Controls.Add(this.label11);
            this.groupBoxAllgemein.Controls.Add(this.label2);
            this.groupBoxAllgemein.Controls.Add(this.label3);
            this.groupBoxAllgemein.Controls.Add(this.label4);
            this.groupBoxAllgemein.Name = "groupBoxAllgemein";
            this.groupBoxAllgemein.TabStop = false;
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // textBoxKuehlsystem
            // 
            resources.ApplyResources(this.textBoxKuehlsystem, "textBoxKuehlsystem");
            this.textBoxKuehlsystem.Name = "textBoxKuehlsystem";
            this.textBoxKuehlsystem.ReadOnly = true;
            this.textBoxKuehlsystem.TabStop = false;
            // 
            // textBoxiWapu
            // 
            resources.ApplyResources(this.textBoxiWapu, "textBoxiWapu");
            this.textBoxiWapu.Name = "textBoxiWapu";
            this.textBoxiWapu.ReadOnly = true;
            this.textBoxiWapu.TabStop = false;
            // 
            // textBoxTiefab
            // 
            resources.ApplyResources(this.textBoxTiefab, "textBoxTiefab");
            this.textBoxTiefab.Name = "textBoxTiefab";
            this.textBoxTiefab.ReadOnly = true;
            this.textBoxTiefab.TabStop = false;
            // 
            // textBoxBlinkversatz
            // 
            resources.ApplyResources(this.textBoxBlinkversatz, "textBoxBlinkversatz");
            this.textBoxBlinkversatz.Name = "textBoxBlinkversatz";
            this.textBoxBlinkversatz.TabStop = false;
            // 
            // textBoxiRet
            // 
            resources.ApplyResources(this.textBoxiRet, "textBoxiRet");
            this.textBoxiRet.Name = "textBoxiRet";
            this.textBoxiRet.ReadOnly = true;
            this.textBoxiRet.TabStop = false;
            // 
            // buttonSchreiben
            // 
            resources.ApplyResources(this.buttonSchreiben, "buttonSchreiben");
            this.buttonSchreiben.Name = "buttonSchreiben";
            this.buttonSchreiben.UseVisualStyleBackColor = true;
            this.buttonSchreiben.Click += new System.EventHandler(this.OnSchreiben);
            // 
            // labelStatus
            // 
            resources.ApplyResources(this.labelStatus, "labelStatus");
            this.labelStatus.Name = "labelStatus";
            // 
            // buttonBotschaften
            // 
            resources.ApplyResources(this.buttonBotschaften, "buttonBotschaften");
            this.buttonBotschaften.Name = "buttonBotschaften";
            this.buttonBotschaften.UseVisualStyleBackColor = true;
            this.buttonBotschaften.Click += new System.EventHandler(this.OnBotschaften);
            // 
            // FormEol
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonBotschaften);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.buttonSchreiben);
            this.Controls.Add(this.groupBoxAllgemein);
            this.Controls.Add(this.groupBoxTemperatur);
            this.Controls.Add(this.groupBoxRueckschalt);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEol";
            this.groupBoxRueckschalt.ResumeLayout(false);
            this.groupBoxRueckschalt.PerformLayout();
            this.groupBoxTemperatur.ResumeLayout(false);
            this.groupBoxTemperatur.PerformLayout();
            this.groupBoxAllgemein.ResumeLayout(false);
            this.groupBoxAllgemein.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
