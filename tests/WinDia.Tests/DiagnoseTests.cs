/*
 * Tests the EOL parameter window, the valve test window and the control unit reset, each against a
 * unit file under Einheiten that scripts the control unit's answers. Starte creates a Dienste from
 * such a file and points gesendet at its log of sent requests, so each test can assert the exact
 * order of hex requests. Forms are shown through Zeige without pumping messages, and the valve
 * test state, which changes on its own, is awaited with Warte. Switching WINDIA_ECU and calling
 * SucheEcu swaps the simulated control unit while a form is open.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using WinDia.Resources;
using Xunit;
using static WinDia.Tests.TestUmgebung;

namespace WinDia.Tests
{
    /// <summary>
    /// EOL-Parameter (FormEol), Ventiltest (FormVentiltest) und Steuergeräte-Reset (Dienste.EcuReset),
    /// jeweils mit einer Einheitendatei Einheiten\diag_*.txt.
    /// </summary>
    public class DiagnoseTests : IDisposable
    {
        /// <summary>
        /// Stored before the constructor changes it, so Dispose can restore the runner's culture
        /// after each test.
        /// </summary>
        private readonly CultureInfo kultur = Thread.CurrentThread.CurrentCulture;
        /// <summary>
        /// gesendete Anfragen ("Tx: ..." ohne Präfix) in ihrer Reihenfolge
        /// </summary>
        private List<string> gesendet = new List<string>();
        private readonly List<Form> formulare = new List<Form>();

        public DiagnoseTests()
        {
            // Übersetzungen mit Dezimalkomma wie auf einem deutschen System
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
        }

        /// <summary>
        /// Runs after every test, because xUnit creates one instance of the class per test.
        /// </summary>
        public void Dispose()
        {
            // Schließen wie der Benutzer: FormVentiltest hält dabei seinen Timer an
            foreach (Form form in formulare)
                form.Close();
            Thread.CurrentThread.CurrentCulture = kultur;
        }

        /// <summary>
        /// Reassigning gesendet here ties the field to the new Dienste; calling TestUmgebung.Starte
        /// directly would leave the assertions reading a stale list.
        /// </summary>
        private Dienste Starte(string einheit)
        {
            Dienste dienste = TestUmgebung.Starte(einheit);
            gesendet = Gesendet(dienste);
            return dienste;
        }

        /// <summary>
        /// Zeigt das Fenster wie HauptDialog (Show), damit Schaltflächen klickbar sind.
        /// </summary>
        private T Zeige<T>(T form) where T : Form
        {
            formulare.Add(form);
            form.Show();
            return form;
        }

        #region EOL-Parameter (FormEol)

        [Fact]
        public void EolLesen_ZeigtWerteDerEinheit()
        {
            FormEol form = Zeige(new FormEol(Starte("diag_rcm.txt"), Levels.Development));

            // Opening the window already reads the EOL data: a session request, then the two
            // parameter blocks 00 02 and 00 03.
            Assert.Equal(new[] { "10 03", "22 00 02", "22 00 03" }, gesendet);
            string[] felder = { "textBoxiRet", "textBoxBlinkversatz", "textBoxTiefab", "textBoxiWapu", "textBoxRSgrad",
                                "textBoxRSsteig", "textBoxRSzeit", "textBoxTStart", "textBoxTEnde", "textBoxTKonst", "textBoxKuehlsystem" };
            // Decimal values appear with a comma because of the de-DE culture, for example 1,35
            // for a stored 135.
            Assert.Equal(new[] { "1,35", "10", "-20", "1,00", "5", "8", "3", "90", "80", "70", "MK4" },
                         felder.Select(name => Element<TextBox>(form, name).Text));
            Assert.True(Element<Button>(form, "buttonSchreiben").Visible);
        }

        [Fact]
        public void EolLesen_OhneDevelopmentKleineAnsichtOhneSchreiben()
        {
            FormEol form = Zeige(new FormEol(Starte("diag_rcm.txt"), Levels.HighLevel));

            // Without Development access the window keeps its compact height and hides the write
            // and message buttons.
            Assert.Equal(247, form.Height);
            Assert.False(Element<Button>(form, "buttonSchreiben").Visible);
            Assert.False(Element<Button>(form, "buttonBotschaften").Visible);
            // At this access level the value shows as "aktiv" instead of the number -20 seen at
            // Development level.
            Assert.Equal("aktiv", Element<TextBox>(form, "textBoxTiefab").Text);
        }

        [Theory]
        [InlineData("textBoxiRet", "abc")]
        [InlineData("textBoxiRet", "0")]
        [InlineData("textBoxiRet", "2,55")]
        [InlineData("textBoxTiefab", "-51")]
        [InlineData("textBoxTiefab", "206")]
        [InlineData("textBoxRSgrad", "256")]
        [InlineData("textBoxKuehlsystem", "mk4")]
        public void EolSchreiben_UngueltigesFeldMarkiertNichtsGesendet(string feld, string wert)
        {
            // Each case changes only one field, so the yellow marking and the missing 2E request
            // come from that field alone.
            FormEol form = Zeige(new FormEol(Starte("diag_rcm.txt"), Levels.Development));
            Element<TextBox>(form, feld).Text = wert;

            Element<Button>(form, "buttonSchreiben").PerformClick();

            Assert.DoesNotContain(gesendet, anfrage => anfrage.StartsWith("2E"));
            Assert.Equal(Color.Yellow, Element<TextBox>(form, feld).BackColor);
            Assert.Equal("Speichern gescheitert - ungültiger Wert", Element<Label>(form, "labelStatus").Text);
        }

        [Fact]
        public void EolSchreiben_NachKorrekturFingerprintUndBeideBloecke()
        {
            Dienste dienste = Starte("diag_rcm.txt");
            FormEol form = Zeige(new FormEol(dienste, Levels.Development));
            TextBox iRet = Element<TextBox>(form, "textBoxiRet");
            // The first write fails on 3 and turns the field yellow; the second, valid write must
            // turn it back to the window colour.
            iRet.Text = "3";
            Element<Button>(form, "buttonSchreiben").PerformClick();
            iRet.Text = "1,35";
            gesendet.Clear();

            Element<Button>(form, "buttonSchreiben").PerformClick();

            DateTime heute = DateTime.Now;
            int kennung = dienste.BenutzerKennung;
            // Expected fingerprint: year minus 2000, month, day, then the user id as four bytes,
            // most significant first; the id 0x01020304, for example, gives 01 02 03 04.
            string fingerprint = String.Format("2E F1 5C 00 00 5B {0:X2} {1:X2} {2:X2} {3:X2} {4:X2} {5:X2} {6:X2}",
                heute.Year - 2000, heute.Month, heute.Day, (kennung >> 24) & 0xFF, (kennung >> 16) & 0xFF, (kennung >> 8) & 0xFF, kennung & 0xFF);
            // The fingerprint comes first, followed by both parameter blocks in address order.
            Assert.Equal(new[] { fingerprint, "2E 00 02 87 0A 1E 64", "2E 00 03 05 08 03 5A 50 46 02 FF FF FF FF FF FF FF FF FF" }, gesendet);
            Assert.Equal("Speichern erfolgreich", Element<Label>(form, "labelStatus").Text);
            Assert.Equal(SystemColors.Window, iRet.BackColor);
        }

        [Fact]
        public void EolSchreiben_UebersetzungInHundertsteln()
        {
            FormEol form = Zeige(new FormEol(Starte("diag_rcm.txt"), Levels.Development));
            Element<TextBox>(form, "textBoxiWapu").Text = "0,53";
            Element<Button>(form, "buttonSchreiben").PerformClick();
            Element<TextBox>(form, "textBoxiRet").Text = "1,234";
            Element<Button>(form, "buttonSchreiben").PerformClick();
            // NaN besteht float.TryParse und die Bereichsprüfung: gesendet wird, geworfen nicht
            Element<TextBox>(form, "textBoxiRet").Text = "NaN";
            Element<Button>(form, "buttonSchreiben").PerformClick();

            // 0,53 is sent as 53 = 0x35 in the last byte, and iRet 1,35 as 135 = 0x87.
            Assert.Contains("2E 00 02 87 0A 1E 35", gesendet);
            // 1,234 becomes 123 = 0x7B, so digits past hundredths are dropped.
            Assert.Contains("2E 00 02 7B 0A 1E 35", gesendet);
            // All three clicks send, NaN included, which shows that no exception stopped the third
            // one.
            Assert.Equal(3, gesendet.Count(anfrage => anfrage.StartsWith("2E 00 02")));
        }

        [Theory]
        [InlineData("diag_rcm.txt", "Botschaft erfolgreich aktiviert")]
        [InlineData(null, "Botschaft konnte nicht aktiviert werden")]
        public void Messbotschaften_StatusText(string einheit, string status)
        {
            FormEol form = Zeige(new FormEol(Starte(einheit), Levels.Development));

            Element<Button>(form, "buttonBotschaften").PerformClick();

            // The activation request is expected only when a unit file exists; without one, only
            // the failure text is shown.
            Assert.Equal(einheit != null, gesendet.Contains("31 01 F0 01"));
            Assert.Equal(status, Element<Label>(form, "labelStatus").Text);
        }

        #endregion

        #region Ventiltest (FormVentiltest)

        [Fact]
        public void Ventiltest_ImStillstandVorhandeneVentileFreigegeben()
        {
            Dienste dienste = Starte("diag_vera.txt");
            FormVentiltest form = Zeige(new FormVentiltest(dienste));
            GroupBox prop = Element<GroupBox>(form, "groupBoxProp");

            // Warte is needed because the groups are enabled later, when the form's timer has read
            // the vehicle state.
            Warte(() => prop.Enabled, "Ventile freigegeben");

            Assert.True(Element<GroupBox>(form, "groupBoxSW").Enabled);
            Assert.False(Element<GroupBox>(form, "groupBoxDvk").Enabled);   // meldet 65535: nicht vorhanden
            Assert.True(Element<GroupBox>(form, "groupBoxVR119").Enabled);
            Assert.Equal("", Element<Label>(form, "labelStatusText").Text);

            // fährt das Fahrzeug danach an, werden alle Gruppen wieder gesperrt
            Environment.SetEnvironmentVariable("WINDIA_ECU", Einheit("diag_vera_fahrt.txt"));
            // SucheEcu reconnects, now to the unit file that reports a moving vehicle, and the
            // running timer then locks the groups.
            dienste.SucheEcu();
            Warte(() => Element<Label>(form, "labelStatusText").Text != "", "Meldung in Fahrt");
            Assert.False(prop.Enabled);
            Assert.False(Element<GroupBox>(form, "groupBoxSW").Enabled);
            Assert.False(Element<GroupBox>(form, "groupBoxVR119").Enabled);
        }

        [Fact]
        public void Ventiltest_InFahrtSteuerungZurueckgegeben()
        {
            FormVentiltest form = Zeige(new FormVentiltest(Starte("diag_vera_fahrt.txt")));

            Warte(() => gesendet.Contains("30 34 00 00 00"), "Anfrage 30 34 00 00 00");

            // Take(5) checks the start of the sequence: one read request, then four requests with
            // zero values that hand control back.
            Assert.Equal(new[] { "21 21", "30 31 00 00 00", "30 30 00 00 00", "30 32 00 00 00", "30 34 00 00 00" }, gesendet.Take(5));
            // The speed in brackets comes from the unit file's answer.
            Assert.Equal(Res.Vt_NurImStillstand + " (v = 50km/h)", Element<Label>(form, "labelStatusText").Text);
            Assert.False(Element<GroupBox>(form, "groupBoxProp").Enabled);
        }

        #endregion

        #region Reset (Dienste.EcuReset)

        [Theory]
        [InlineData("diag_veraMA.txt", "10 86|11 01|10 81")]
        [InlineData("diag_vera.txt", "11 01")]
        public void EcuReset_SessionWechselNurBeiVeraMA(string einheit, string anfragen)
        {
            Dienste dienste = Starte(einheit);

            dienste.EcuReset();

            // Split turns the expected text into the exact request order, which compares the
            // VeraMA session change before and after reset.
            Assert.Equal(anfragen.Split('|'), gesendet);
        }

        #endregion
    }
}
