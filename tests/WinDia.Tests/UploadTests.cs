/*
 * Tests the EEPROM upload both through Dienste.Upload directly and through FormUpload. The direct
 * test waits on a ManualResetEvent that the "5|" progress message sets, then checks the written
 * file. The form test fills the required fields and lets a timer confirm the save dialog. It then
 * installs FensterKontext so that BackgroundWorker callbacks reach the form, and pumps messages
 * with Warte until the status label reports success before it reads the file sections.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static WinDia.Tests.TestUmgebung;

namespace WinDia.Tests
{
    public class UploadTests
    {
        /// <summary>
        /// Stellt die Meldungen des BackgroundWorkers wie unter Application.Run über die Nachrichtenschleife
        /// des Fensters zu: Monos WindowsFormsSynchronizationContext nutzt für alle Threads das Steuerelement
        /// des Threads, der ihn zuerst brauchte, xunit aber wechselt zwischen seinen Threads.
        /// </summary>
        private class FensterKontext : SynchronizationContext
        {
            /// <summary>
            /// Posted callbacks run on this control's thread, and BeginInvoke needs its window
            /// handle to exist when Post is called.
            /// </summary>
            private readonly Control fenster;

            public FensterKontext(Control fenster)
            {
                this.fenster = fenster;
            }

            /// <summary>
            /// Only Post is overridden; Send keeps the base behaviour of running the callback at
            /// once on the calling thread.
            /// </summary>
            public override void Post(SendOrPostCallback d, object state)
            {
                fenster.BeginInvoke(d, state);
            }
        }

        [Fact]
        public void Upload_liest_das_EEPROM_im_Hintergrund_und_meldet_Fortschritt()
        {
            Dienste dienste = TestUmgebung.Starte("upload_rcm.txt");
            string datei = Path.GetTempFileName();
            List<string> meldungen = new List<string>();
            ManualResetEvent fertig = new ManualResetEvent(false);
            dienste.SendProgress += (fortschritt, text) =>
            {
                // The lock is needed because progress is raised from the upload's worker thread.
                // Each entry joins the two-character prefix and the value, so "1|" with 50 becomes
                // "1|50".
                lock (meldungen) meldungen.Add(text.Substring(0, 2) + fortschritt);
                if (text.StartsWith("5|")) fertig.Set();
            };
            // The header text becomes the first file line, and Upload returns before the work has
            // finished.
            dienste.Upload("[WinDia]" + Environment.NewLine, datei);
            // WaitOne returns false after 60 s, which fails the test instead of letting it hang.
            Assert.True(fertig.WaitOne(60000));
            Assert.Contains("1|0", meldungen);
            Assert.Contains("1|50", meldungen);
            Assert.Equal("5|100", meldungen[meldungen.Count - 1]);
            string[] zeilen = File.ReadAllLines(datei);
            Assert.Equal("[WinDia]", zeilen[0]);
            Assert.Equal("[EEPROM]", zeilen[1]);
            Assert.Equal("0000,00112233445566778899AABBCCDDEEFF", zeilen[2]);
            // A block without an answer is written as 32 dashes, the width of 16 bytes in hex.
            Assert.Equal("0010," + new string('-', 32), zeilen[3]);
            // The last line is block 7FF0, so the blocks step by 16 up to 0x8000.
            Assert.Equal("7FF0," + new string('-', 32), zeilen[zeilen.Length - 1]);
        }
    
        [Fact]
        public void FormUpload_schreibt_Abschnitte_Ident_und_Fehler_in_die_Datei()
        {
            Dienste dienste = TestUmgebung.Starte("upload_rcm.txt");
            Einstellungen einstellungen = new Einstellungen();
            einstellungen.Reset();
            einstellungen.PfadUploads = Path.Combine(Path.GetTempPath(), "windia_upload_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(einstellungen.PfadUploads);
            using (FormUpload form = new FormUpload(dienste, einstellungen))
            {
                form.Show();
                Element<ComboBox>(form, "comboBoxHersteller").SelectedIndex = 0;
                Element<Control>(form, "textBoxTyp").Text = "Tourismo";
                Element<Control>(form, "textBoxKennzeichen").Text = "S-AB 123";
                Element<Control>(form, "textBoxGewicht").Text = "18000";
                ComboBox getriebe = Element<ComboBox>(form, "comboBoxGetriebe");
                // FindStringExact finds the entry by its exact text, so the test does not depend
                // on the order of the list.
                getriebe.SelectedIndex = getriebe.FindStringExact("ZF 16 S 181");
                Element<Control>(form, "textBoxKunde").Text = "Kunde";
                Element<Control>(form, "textBoxStadt").Text = "Stuttgart";
                ComboBox land = Element<ComboBox>(form, "comboBoxLand");
                land.SelectedIndex = land.FindStringExact("Deutschland_DE");
                Element<RadioButton>(form, "radioButtonBus").Checked = true;
                Element<ComboBox>(form, "comboBoxEinsatz").SelectedIndex = 2;
                Assert.True(Element<Control>(form, "buttonUploadStart").Visible);
                // den Speichern-Dialog mit dem vorgeschlagenen Namen bestätigen
                System.Windows.Forms.Timer zeit = new System.Windows.Forms.Timer();
                zeit.Interval = 200;
                zeit.Tick += (s, e) =>
                {
                    foreach (Form offen in Application.OpenForms)
                        if (offen != form && offen.AcceptButton != null)
                        {
                            // The timer is stopped first, so a later tick cannot click again while
                            // the dialog closes.
                            zeit.Stop();
                            // erst hier: das Anlegen des Dialogs ersetzt den Kontext des Threads
                            SynchronizationContext.SetSynchronizationContext(new FensterKontext(form));
                            offen.AcceptButton.PerformClick();
                            break;
                        }
                };
                zeit.Start();
                Element<Button>(form, "buttonUploadStart").PerformClick();
                // Upload.ecu is the name the save dialog proposes, which the timer accepts
                // unchanged.
                string datei = Path.Combine(einstellungen.PfadUploads, "Upload.ecu");
                // Warte pumps messages so the worker's progress reaches the form, and the label
                // switches to the success text when the upload is done.
                Warte(() => Element<Control>(form, "labelPflichtfelder").Text.Equals(WinDia.Resources.Res.Ul_erfolgreichAbgeschlossen), "Upload erfolgreich abgeschlossen");
                string[] zeilen = File.ReadAllLines(datei);
                Assert.Equal(new[] { "[WinDia]", "[Eingaben]", "[Ident]", "[Fehlerspeicher]", "[EEPROM]" }, Array.FindAll(zeilen, z => z.StartsWith("[")));
                Assert.Contains("Getriebe=\"ZF 16 S 181\"", zeilen);
                // The saved country drops the "_DE" suffix of the combo entry, and Einsatz index 2
                // is saved as "Stadtbus".
                Assert.Contains("Land=\"Deutschland\"", zeilen);
                Assert.Contains("Einsatzbereich=\"Stadtbus\"", zeilen);
                Assert.Contains("HardwareKennung=\"RCM-HW\"", zeilen);
                Assert.Contains("EventAnz=1", zeilen);
                Assert.Contains("Event1=\"001234  - aktuell\"", zeilen);
                Assert.Contains("0000,00112233445566778899AABBCCDDEEFF", zeilen);
            }
        }
    }
}
