/*
 * Tests the lab forms for programming, full and single-address EEPROM access, raw requests and the
 * trace window, using recorded Digiprop and RCM unit files. Each test starts Dienste through
 * TestUmgebung.Starte, subscribes to SendTrace or SendProgress to record the traffic, and builds
 * the form over that Dienste. It then compares the Tx lines and the form controls with what the
 * unit file answers. The programming tests first build a temporary software folder with
 * SoftwareOrdner and delete it at the end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WinDia.Resources;
using Xunit;
using static WinDia.Tests.TestUmgebung;

namespace WinDia.Tests
{
    /// <summary>
    /// Programmieren, EEPROM komplett, EEPROM-Adresse, direktes Protokoll und Trace.
    /// </summary>
    public class LaborTests
    {
        /// <summary>
        /// Software-Verzeichnis im Temp-Ordner mit einer Datei
        /// </summary>
        private static Einstellungen SoftwareOrdner(string datei, string[] zeilen)
        {
            // Reset supplies every other setting; only PfadSW is replaced by a unique temp folder,
            // which the caller has to delete.
            Einstellungen einstellungen = new Einstellungen();
            einstellungen.Reset();
            einstellungen.PfadSW = Path.Combine(Path.GetTempPath(), "labor_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(einstellungen.PfadSW);
            // WriteAllLines ends each entry with a line break, so every array element becomes one
            // line of the file the form lists.
            File.WriteAllLines(Path.Combine(einstellungen.PfadSW, datei), zeilen);
            return einstellungen;
        }

        [Fact]
        public void Programmieren_Digiprop_schreibt_die_Worte_der_Hex_Datei_im_Quick_Protokoll()
        {
            Dienste dienste = TestUmgebung.Starte("labor_digiprop.txt");
            // The expected Tx lines show how these two lines are written. The first gives the
            // words 0x1234 at address 00 and 0x5678 at address 01. The second gives 0xABCD at
            // address 0A. Each word goes out low byte first, in file order.
            Einstellungen einstellungen = SoftwareOrdner("labor.hex", new[] { ":04001234567800", ":020AABCD00" });
            List<string> trace = new List<string>();
            dienste.SendTrace += trace.Add;
            using (FormProgrammieren form = new FormProgrammieren(dienste, einstellungen))
            {
                Assert.Equal("labor.hex", Element<ListBox>(form, "listBoxDateien").Items[0]);
                // Building the form already lists the folder and sets the prepared status, before
                // any click.
                Assert.Equal(Res.Prog_DlVorbereitet, Element<Label>(form, "labelStatus").Text);
                // Programmieren is called directly with the full path, so the list selection and
                // the button are not involved.
                form.Programmieren(Path.Combine(einstellungen.PfadSW, "labor.hex"));
                Assert.Equal(new[] { "Tx: 84 13 00 34 12", "Tx: 84 13 01 78 56", "Tx: 84 13 0A CD AB" },
                             trace.FindAll(t => t.StartsWith("Tx:")));
                Assert.Equal(Res.Prog_DlAbgeschlossen, Element<Label>(form, "labelStatus").Text);
                Assert.Equal(EcuTyp.Digiprop, dienste.AktuelleEcu);
            }
            Directory.Delete(einstellungen.PfadSW, true);
        }

        [Fact]
        public void Programmieren_Digiprop_bricht_beim_ersten_abgelehnten_Wort_ab()
        {
            Dienste dienste = TestUmgebung.Starte("labor_digiprop.txt");
            // 0x9999 is the word the unit file rejects, and the expected trace ends with it, so
            // nothing from the second line is sent.
            Einstellungen einstellungen = SoftwareOrdner("labor.hex", new[] { ":04001234999900", ":020AABCD00" });
            List<string> trace = new List<string>();
            dienste.SendTrace += trace.Add;
            using (FormProgrammieren form = new FormProgrammieren(dienste, einstellungen))
            {
                form.Programmieren(Path.Combine(einstellungen.PfadSW, "labor.hex"));
                Assert.Equal(new[] { "Tx: 84 13 00 34 12", "Tx: 84 13 01 99 99" }, trace.FindAll(t => t.StartsWith("Tx:")));
                Assert.Equal(Res.Prog_DlFehlgeschlagen, Element<Label>(form, "labelStatus").Text);
                Assert.Equal(EcuTyp.Digiprop, dienste.AktuelleEcu);
            }
            Directory.Delete(einstellungen.PfadSW, true);
        }

        [Fact]
        public void Programmieren_RCM_Session_Loeschen_Datei_mit_Fortschritt_Fingerprint()
        {
            Dienste dienste = TestUmgebung.Starte("labor_rcm.txt");
            // A single line of 600 'S' characters is enough for the run, and progress is then
            // reported as 33, 66 and 100.
            Einstellungen einstellungen = SoftwareOrdner("labor.s19", new[] { new string('S', 600) });
            List<string> trace = new List<string>();
            List<int> fortschritt = new List<int>();
            dienste.SendTrace += trace.Add;
            dienste.SendProgress += (wert, text) => fortschritt.Add(wert);
            using (FormProgrammieren form = new FormProgrammieren(dienste, einstellungen))
            {
                form.Programmieren(Path.Combine(einstellungen.PfadSW, "labor.s19"));
                List<string> tx = trace.FindAll(t => t.StartsWith("Tx:"));
                // The three Tx lines are expected in this order: the session request, the erase
                // request, and a write starting with 2E F1 5C. Only the prefix of the third line
                // is compared.
                Assert.Equal(3, tx.Count);
                Assert.Equal("Tx: 10 02", tx[0]);
                Assert.Equal("Tx: 31 01 FF 00", tx[1]);
                Assert.StartsWith("Tx: 2E F1 5C 00 00 5B", tx[2]);
                Assert.Equal(new[] { 33, 66, 100 }, fortschritt);
                Assert.Equal(100, Element<ProgressBar>(form, "progressBar1").Value);
                Assert.Equal(Res.Prog_DlAbgeschlossen, Element<Label>(form, "labelStatus").Text);
            }
            Directory.Delete(einstellungen.PfadSW, true);
        }

        [Fact]
        public void Programmieren_RCM_ohne_Programmiersession_loescht_nicht()
        {
            // This unit file refuses the session request, so "10 02" is the only Tx line and no
            // erase follows.
            Dienste dienste = TestUmgebung.Starte("labor_rcm_ohnesession.txt");
            Einstellungen einstellungen = SoftwareOrdner("labor.s19", new[] { "S0" });
            List<string> trace = new List<string>();
            dienste.SendTrace += trace.Add;
            using (FormProgrammieren form = new FormProgrammieren(dienste, einstellungen))
            {
                form.Programmieren(Path.Combine(einstellungen.PfadSW, "labor.s19"));
                Assert.Equal(new[] { "Tx: 10 02" }, trace.FindAll(t => t.StartsWith("Tx:")));
                Assert.Equal(Res.Prog_DlFehlgeschlagen, Element<Label>(form, "labelStatus").Text);
            }
            Directory.Delete(einstellungen.PfadSW, true);
        }

        [Fact]
        public void Programmieren_ohne_Software_Verzeichnis_meldet_es()
        {
            Dienste dienste = TestUmgebung.Starte("labor_rcm.txt");
            Einstellungen einstellungen = new Einstellungen();
            einstellungen.Reset();
            // The folder is never created, so the constructor reports it missing and disables the
            // button, and there is nothing to clean up.
            einstellungen.PfadSW = Path.Combine(Path.GetTempPath(), "labor_fehlt_" + Guid.NewGuid().ToString("N"));
            using (FormProgrammieren form = new FormProgrammieren(dienste, einstellungen))
            {
                Assert.Equal(Res.Prog_PfadExistiertNicht, Element<Label>(form, "labelStatus").Text);
                Assert.False(Element<Button>(form, "buttonProgrammieren").Enabled);
            }
        }

        [Fact]
        public void EepromKomplett_Digiprop_liest_jede_Zelle_im_Quick_Protokoll()
        {
            Dienste dienste = TestUmgebung.Starte("labor_digiprop.txt");
            using (FormEepromKomplett form = new FormEepromKomplett(dienste))
            {
                // PerformClick raises Click only on a button that can be selected, so the form
                // must be shown first.
                form.Show();
                Element<Button>(form, "buttonLesen").PerformClick();
                ListBox liste = Element<ListBox>(form, "listBoxInhalt");
                // There are 0x100 lines, one per cell: answered cells show two bytes and the rest
                // show "--".
                Assert.Equal(0x100, liste.Items.Count);
                Assert.Equal("0000: 12 34", liste.Items[0]);
                Assert.Equal("0001: 56 78", liste.Items[1]);
                Assert.Equal("0002: --", liste.Items[2]);
                Assert.Equal("00FF: --", liste.Items[0xFF]);
                Assert.Equal(EcuTyp.Digiprop, dienste.AktuelleEcu);
            }
        }

        [Fact]
        public void EepromKomplett_RCM_liest_16_Bytes_je_Anfrage()
        {
            Dienste dienste = TestUmgebung.Starte("labor_rcm.txt");
            List<string> trace = new List<string>();
            dienste.SendTrace += trace.Add;
            using (FormEepromKomplett form = new FormEepromKomplett(dienste))
            {
                form.Show();
                Element<Button>(form, "buttonLesen").PerformClick();
                ListBox liste = Element<ListBox>(form, "listBoxInhalt");
                // 0x800 lines of 16 bytes cover the range up to 0x8000, so the last request is for
                // block 7F F0 and ends in 10, which is 16.
                Assert.Equal(0x800, liste.Items.Count);
                Assert.Equal("0000: 00 11 22 33 44 55 66 77 88 99 AA BB CC DD EE FF", liste.Items[0]);
                // The second line starts at 0010, so addresses step by 16, and a block without an
                // answer prints as "--".
                Assert.Equal("0010: --", liste.Items[1]);
                Assert.Equal("Tx: 23 13 10 7F F0 10", trace.FindLast(t => t.StartsWith("Tx:")));
            }
        }

        [Fact]
        public void EepromAdresse_Digiprop_liest_und_schreibt_ein_Wort_im_Quick_Protokoll()
        {
            Dienste dienste = TestUmgebung.Starte("labor_digiprop.txt");
            List<string> trace = new List<string>();
            dienste.SendTrace += trace.Add;
            using (FormEepromAdresse form = new FormEepromAdresse(dienste))
            {
                form.Show();
                NumericUpDown adresse = Element<NumericUpDown>(form, "numericUpDownAdresse");
                NumericUpDown wert = Element<NumericUpDown>(form, "numericUpDownWert");
                // In this unit file, address 1 holds 0x5678, the same word the full EEPROM read
                // shows for cell 0001.
                adresse.Value = 1;
                Element<Button>(form, "buttonLesen").PerformClick();
                Assert.Equal(0x5678, wert.Value);
                Assert.Equal("Ok", Element<Label>(form, "labelStatus").Text);
                adresse.Value = 0;
                wert.Value = 0x1234;
                Element<Button>(form, "buttonSchreiben").PerformClick();
                // Writing 0x1234 to address 0 gives the same frame as programming that word, low
                // byte first.
                Assert.Equal("Tx: 84 13 00 34 12", trace.FindLast(t => t.StartsWith("Tx:")));
                Assert.Equal("Ok", Element<Label>(form, "labelStatus").Text);
                Assert.Equal(EcuTyp.Digiprop, dienste.AktuelleEcu);
            }
        }

        [Fact]
        public void EepromAdresse_RCM_liest_und_schreibt_zwei_Bytes()
        {
            Dienste dienste = TestUmgebung.Starte("labor_rcm.txt");
            List<string> trace = new List<string>();
            dienste.SendTrace += trace.Add;
            using (FormEepromAdresse form = new FormEepromAdresse(dienste))
            {
                form.Show();
                Element<NumericUpDown>(form, "numericUpDownAdresse").Value = 5;
                Element<Button>(form, "buttonLesen").PerformClick();
                Assert.Equal(0xABCD, Element<NumericUpDown>(form, "numericUpDownWert").Value);
                Element<NumericUpDown>(form, "numericUpDownWert").Value = 0x1234;
                Element<Button>(form, "buttonSchreiben").PerformClick();
                // For RCM the frame ends with the address 00 05, the count 02 and the value high
                // byte first (12 34), whereas Digiprop sends the word low byte first.
                Assert.Equal("Tx: 3D 13 10 00 05 02 12 34", trace.FindLast(t => t.StartsWith("Tx:")));
                Assert.Equal("Ok", Element<Label>(form, "labelStatus").Text);
            }
        }

        [Fact]
        public void DirektProtokoll_zeigt_Anfrage_und_Antwort()
        {
            Dienste dienste = TestUmgebung.Starte("labor_rcm.txt");
            using (FormDirektProtokoll form = new FormDirektProtokoll(dienste))
            {
                form.Show();
                Element<TextBox>(form, "textBoxAnfrage").Text = "22 F1 93";
                Element<Button>(form, "buttonSenden").PerformClick();
                ListBox liste = Element<ListBox>(form, "listBoxProtokoll");
                // The request is logged as typed and the answer in hex, in that order.
                Assert.Equal(new object[] { "Tx: 22 F1 93", "Rx: 62 F1 93 52 43 4D" }, liste.Items.Cast<object>());
                // ein leeres Feld ist keine Anfrage: nichts wird gesendet, die Antwort nennt den Fehler
                List<string> gesendet = TestUmgebung.Gesendet(dienste);
                Element<TextBox>(form, "textBoxAnfrage").Text = "";
                Element<Button>(form, "buttonSenden").PerformClick();
                // Gesendet subscribed only after the first exchange, so an empty list means the
                // empty field sent nothing.
                Assert.Empty(gesendet);
                // Skip(2) passes over the first exchange, yet the empty request still adds a Tx
                // line and an Rx line that names InvalidFormat.
                Assert.Equal(new object[] { "Tx: ", "Rx: InvalidFormat" }, liste.Items.Cast<object>().Skip(2));
            }
        }

        [Fact]
        public void Trace_zeigt_die_Meldungen_einer_Anfrage_bis_zum_Schliessen()
        {
            Dienste dienste = TestUmgebung.Starte("labor_rcm.txt");
            // There is no using block here: the test closes the form itself and then checks that
            // later traffic no longer reaches its list.
            FormTrace form = new FormTrace(dienste);
            form.Show();
            ListBox liste = Element<ListBox>(form, "listBoxTrace");
            dienste.DirektRequest("22 F1 93");
            Assert.Equal(new object[] { "Tx: 22 F1 93", "Rx: 62 F1 93 52 43 4D" }, liste.Items.Cast<object>());
            form.Close();
            dienste.DirektRequest("22 F1 93");
            // The list still holds two entries, so after Close the form adds nothing more.
            Assert.Equal(2, liste.Items.Count);
        }
    }
}
