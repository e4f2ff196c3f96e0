/*
 * Tests how HauptDialog starts with an empty config location of its own per test. On a first start
 * it writes default settings; with no access level it opens the login dialog and disposes itself
 * once that dialog is closed. Two further tests cover the rejection of an invalid key code and the
 * status bar colour after a unit is found.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace WinDia.Tests
{
    public class StartTests : IDisposable
    {
        private readonly string xdgDataHome = Environment.GetEnvironmentVariable("XDG_DATA_HOME");

        public StartTests()
        {
            // A new folder each time means HauptDialog always sees a first start with no
            // Config.xml.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), "windia_start_" + Guid.NewGuid().ToString("N")));
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", xdgDataHome);
        }

        [Fact]
        public void Erster_Start_schreibt_Config_und_oeffnet_ohne_Level_die_Anmeldung()
        {
            using (HauptDialog dialog = new HauptDialog())
            {
                // By this point the constructor alone has already written Config.xml with the
                // defaults.
                Einstellungen einstellungen = (Einstellungen)ObjectXML.DeserializeFromXmlFile(Anwendung.ConfigPfad + @"\Config.xml", typeof(Einstellungen));
                Assert.Equal(57600, einstellungen.VeraBaudrate);
                Assert.Equal("500000", einstellungen.RcmBaudrate);
                Assert.Equal(0x159, dialog.Height);
                Assert.Equal("---------", dialog.Controls.Find("labelUser", true)[0].Text);
                bool anmeldung = false;
                // A Windows Forms timer ticks on this thread's message loop, so it can find and
                // close the login dialog whenever that dialog appears during or after Show.
                Timer zeit = new Timer();
                zeit.Interval = 100;
                zeit.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms)
                        if (form is FormBenutzer)
                        {
                            anmeldung = true;
                            zeit.Stop();
                            // Closing without OK counts as cancel, after which the main dialog
                            // disposes itself, as the final assertion expects.
                            form.Close();
                            break;
                        }
                };
                zeit.Start();
                dialog.Show();
                TestUmgebung.Warte(() => anmeldung, "Anmeldedialog");
                // abgebrochen: das Programm endet mit Application.Exit; dessen Quit-Meldung hier verarbeiten,
                // sonst beendete sie den nächsten modalen Dialog dieses Threads (etwa in FormUpload) sofort
                Application.DoEvents();
                Assert.True(dialog.IsDisposed);
            }
        }

        [Fact]
        public void Falscher_Keycode_gibt_keinen_Level()
        {
            Assert.Equal(Levels.Kein, KeyCode.GetBerechtigung("TESTER", "AB12C-DE34F-GH56I-JK78L"));
            Assert.Equal(-1, KeyCode.GetKennung("TESTER", "AB12C-DE34F-GH56I-JK78L"));
        }

        [Fact]
        public void Gefundene_Einheit_faerbt_die_Statusleiste_gruen()
        {
            using (HauptDialog dialog = new HauptDialog())
            {
                // Hinter der Level-Prüfung beginnen: was OnShown bei einem Level tut
                Dienste dienste = (Dienste)typeof(HauptDialog).GetField("dienste", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                Environment.SetEnvironmentVariable("WINDIA_ECU", TestUmgebung.Einheit("kom_rcm.txt"));
                Einstellungen einstellungen = new Einstellungen();
                einstellungen.Reset();
                dienste.Start(einstellungen);
                dienste.SucheEcu();
                StatusStrip leiste = (StatusStrip)dialog.Controls.Find("statusStrip1", true)[0];
                // Lime marks a found unit, and the first label shows the hardware id from the unit
                // file.
                Assert.Equal(Color.Lime, leiste.Items["toolStripStatusLabel3"].BackColor);
                Assert.Equal("RCM-HW", leiste.Items["toolStripStatusLabel1"].Text);
            }
        }
    }
}
