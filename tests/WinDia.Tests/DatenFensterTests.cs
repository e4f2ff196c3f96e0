/*
 * Tests the retarder value window, the fault memory window and the torque preset window, each
 * against a unit file that says how the simulated control unit answers. Each test builds a Dienste
 * through the local Starte, which also swaps gesendet for that Dienste's list of sent requests, so
 * assertions compare exact request sequences. Forms are either refreshed directly or shown through
 * Zeige, and every form created is closed in Dispose. Each test runs under the German culture and
 * gets its own temporary folder, and both are reset afterwards.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using WinDia.Resources;
using Xunit;
using static WinDia.Tests.TestUmgebung;

namespace WinDia.Tests
{
    /// <summary>
    /// Retarderwerte (FormDatenRetarder), Fehlerspeicher (FormFehlerspeicher) und Momentvorgabe
    /// (FormMomentenVorgabe), jeweils mit einer Einheitendatei Einheiten\daten_*.txt.
    /// </summary>
    public class DatenFensterTests : IDisposable
    {
        /// <summary>
        /// Captured before the constructor switches cultures, so Dispose can put back whatever
        /// culture the test runner used.
        /// </summary>
        private readonly CultureInfo kultur = Thread.CurrentThread.CurrentCulture;
        /// <summary>
        /// A fresh GUID per test instance keeps parallel or repeated runs from sharing recording
        /// files; the folder is only created once a test writes into it.
        /// </summary>
        private readonly string ordner = Path.Combine(Path.GetTempPath(), "windia_daten_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// gesendete Anfragen ("Tx: ..." ohne Präfix) in ihrer Reihenfolge
        /// </summary>
        private List<string> gesendet = new List<string>();
        private readonly List<Form> formulare = new List<Form>();

        /// <summary>
        /// xUnit builds a new instance for each test, so this constructor and Dispose bracket every
        /// single test.
        /// </summary>
        public DatenFensterTests()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
        }

        public void Dispose()
        {
            // Closing the forms runs their close handlers, for example the torque window's reset
            // request, before the culture and folder are restored.
            foreach (Form form in formulare)
                form.Close();
            Thread.CurrentThread.CurrentCulture = kultur;
            // Only the recording test creates the folder, so the check avoids a
            // DirectoryNotFoundException in all other tests.
            if (Directory.Exists(ordner))
                Directory.Delete(ordner, true);
        }

        /// <summary>
        /// Tests must use this wrapper instead of TestUmgebung.Starte, otherwise gesendet would
        /// keep pointing at an older or empty list.
        /// </summary>
        private Dienste Starte(string einheit)
        {
            Dienste dienste = TestUmgebung.Starte(einheit);
            gesendet = Gesendet(dienste);
            return dienste;
        }

        /// <summary>
        /// Zeigt das Fenster wie HauptDialog (Show) und lässt Shown laufen.
        /// </summary>
        private T Zeige<T>(T form) where T : Form
        {
            formulare.Add(form);
            form.Show();
            // Pumps the pending window messages so that the work the form does once it is first
            // shown has finished before the test continues.
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Zeile der Werteliste: Inhalt und Einheit zur Bezeichnung
        /// </summary>
        private static string[] Wert(FormDatenRetarder form, string bezeichnung)
        {
            // First throws if no row carries the label, so a missing value fails the test instead
            // of returning null.
            ListViewItem zeile = Element<ListView>(form, "listViewWerte").Items.Cast<ListViewItem>().First(z => z.Text == bezeichnung);
            return new string[] { zeile.SubItems[1].Text, zeile.SubItems[2].Text };
        }

        private static List<string> Eintraege(FormFehlerspeicher form)
        {
            return Element<ListBox>(form, "listBoxFehler").Items.Cast<object>().Select(e => e.ToString()).ToList();
        }

        #region Retarderwerte (FormDatenRetarder)

        /// <summary>
        /// The form is never shown here: Aktualisieren is called directly, so only one polling
        /// cycle runs.
        /// </summary>
        [Fact]
        public void DatenRetarder_ZeigtWerteMerkerUndAktivenFehlerDerVeraMA()
        {
            Einstellungen einstellungen = new Einstellungen();
            einstellungen.Reset();
            FormDatenRetarder form = new FormDatenRetarder(Starte("daten_veraMA.txt"), einstellungen);
            formulare.Add(form);
            form.Aktualisieren();

            Assert.Contains("21 1F", gesendet);
            Assert.Equal(new[] { "40", "°C" }, Wert(form, "Retardertemperatur"));
            Assert.Equal(new[] { "1500", "1/min" }, Wert(form, "Drehzahl Retarder"));
            // Vera MA gibt das Bremsmoment in % an
            Assert.Equal(new[] { "50", "%" }, Wert(form, "Moment Soll"));
            // 65536 is just above the ushort range, so the expected text shows that the mileage is
            // not cut to 16 bits.
            Assert.Equal(new[] { "65536", "km" }, Wert(form, "km-Stand"));
            Assert.Equal(new[] { "2024-06-15", "" }, Wert(form, "Datum"));
            Assert.True(Element<CheckBox>(form, "checkBoxFehler").Checked);
            Assert.False(Element<CheckBox>(form, "checkBoxABS").Checked);
            // der aktive Eintrag des Fehlerspeichers (18 02 FF FF), ohne das "_"
            Assert.StartsWith("4660-05", Element<Label>(form, "labelFehler").Text);
        }

        [Fact]
        public void DatenRetarder_OhneSteuergeraetZeigtStatusUndBleibtLeer()
        {
            Einstellungen einstellungen = new Einstellungen();
            einstellungen.Reset();
            // With no unit file no control unit answers, so the status label is filled and the
            // value list gets no rows.
            FormDatenRetarder form = new FormDatenRetarder(Starte(null), einstellungen);
            formulare.Add(form);
            form.Aktualisieren();

            Assert.Equal("NoCommunication", Element<Label>(form, "labelStatus").Text);
            Assert.Empty(Element<ListView>(form, "listViewWerte").Items);
        }

        [Fact]
        public void DatenRetarder_AufzeichnungSchreibtKopfUndEineZeileProAbfrage()
        {
            Einstellungen einstellungen = new Einstellungen();
            einstellungen.Reset();
            // der Ordner fehlt noch und wird angelegt
            einstellungen.PfadMessungen = Path.Combine(ordner, "Records");
            // Unlike the other retarder tests the form is shown, because the button click needs a
            // visible form.
            FormDatenRetarder form = Zeige(new FormDatenRetarder(Starte("daten_veraMA_ok.txt"), einstellungen));
            Button knopf = Element<Button>(form, "buttonAufzeichnung");
            Assert.Equal(Res.Ret_AufzeichnungStarten, knopf.Text);
            Assert.Equal(Res.Ret_KeinFehler, Element<Label>(form, "labelFehler").Text);

            knopf.PerformClick();
            Assert.Equal(Res.Ret_AufzeichnungBeenden, knopf.Text);
            form.Aktualisieren();
            form.Aktualisieren();
            knopf.PerformClick();
            Assert.Equal(Res.Ret_AufzeichnungStarten, knopf.Text);
            // nach dem Beenden wird nichts mehr angehängt
            form.Aktualisieren();

            // Single also asserts that exactly one recording file was created in the new folder.
            string[] zeilen = File.ReadAllLines(Directory.GetFiles(einstellungen.PfadMessungen).Single());
            // One header line plus one line for each of the two refreshes made while recording.
            Assert.Equal(3, zeilen.Length);
            Assert.StartsWith("PC-Zeit;Retardertemperatur [°C];Öltemperatur [°C];", zeilen[0]);
            Assert.Contains(";Moment Soll [%];", zeilen[0]);
            Assert.Contains(";Fehler vorhanden;", zeilen[0]);
            string[] kopf = zeilen[0].Split(';');
            string[] werte = zeilen[2].Split(';');
            // Values are found by their column header, so this check makes sure each header has
            // exactly one value.
            Assert.Equal(kopf.Length, werte.Length);
            Assert.Equal("40", werte[Array.IndexOf(kopf, "Retardertemperatur [°C]")]);
            Assert.Equal("0", werte[Array.IndexOf(kopf, "Fehler vorhanden")]);
        }

        #endregion

        #region Fehlerspeicher (FormFehlerspeicher)

        [Fact]
        public void Fehlerspeicher_MarkiertAktiveEintraegeUndLiestNachLoeschenNeu()
        {
            FormFehlerspeicher form = Zeige(new FormFehlerspeicher(Starte("daten_rcm_fehler.txt")));

            List<string> eintraege = Eintraege(form);
            Assert.Equal(2, eintraege.Count);
            Assert.StartsWith("aktiv:", eintraege[0]);
            Assert.Contains("001234", eintraege[0]);
            Assert.DoesNotContain("_", eintraege[0]);
            Assert.StartsWith("005678", eintraege[1]);

            // Clearing first leaves only the requests caused by the delete button: the delete
            // command followed by reading the memory again.
            gesendet.Clear();
            Element<Button>(form, "buttonLoeschen").PerformClick();
            Assert.Equal(new[] { "14 FF FF FF", "19 02 09" }, gesendet);
            // The unit file still answers the reread with the same two entries, so the list is
            // rebuilt rather than emptied.
            Assert.Equal(2, Eintraege(form).Count);
        }

        [Theory]
        [InlineData("daten_rcm_leer.txt", "Kein Fehler gespeichert")]
        [InlineData("daten_rcm_ohneantwort.txt", "Keine Kommunikation")]
        public void Fehlerspeicher_ZeigtStatusAlsZeile(string einheit, string zeile)
        {
            // Both the empty memory and a missing answer show up as one plain text line instead of
            // a fault entry.
            FormFehlerspeicher form = Zeige(new FormFehlerspeicher(Starte(einheit)));

            Assert.Equal(new[] { zeile }, Eintraege(form));
        }

        #endregion

        #region Momentvorgabe (FormMomentenVorgabe)

        [Fact]
        public void MomentenVorgabe_SendetWertUndGibtBeimSchliessenZurueck()
        {
            FormMomentenVorgabe form = Zeige(new FormMomentenVorgabe(Starte("daten_veraMA.txt")));
            TextBox wert = Element<TextBox>(form, "textBoxWert");
            Button senden = Element<Button>(form, "buttonSenden");

            // größer als ushort: nichts wird gesendet
            gesendet.Clear();
            // 70000 is above 65535, so the input fails the range check and the click sends
            // nothing.
            wert.Text = "70000";
            senden.PerformClick();
            Assert.Empty(gesendet);

            wert.Text = "300";
            senden.PerformClick();
            // 300 is 0x012C, which gives the last two bytes 01 2C.
            Assert.Equal(new[] { "30 33 06 01 2C" }, gesendet);
            Assert.Contains("300", Element<Label>(form, "labelAntwort").Text);

            form.Close();
            // Closing sends the same service with a zero value, and Last makes sure it is the
            // final request.
            Assert.Equal("30 33 00 00 00", gesendet.Last());
        }

        #endregion
    }
}
