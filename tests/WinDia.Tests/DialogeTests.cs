/*
 * Exercises the login, settings, language and info dialogs against a config folder of their own.
 * The constructor points XDG_DATA_HOME at a fresh temp folder and creates the config directory
 * before anything reads Anwendung.ConfigPfad. Each test shows a form through Zeige, drives its
 * controls with Element and PerformClick, and then reads Config.xml back through Gespeichert to
 * see what OK wrote to disk. Dispose disposes every form shown this way, restores the previous
 * XDG_DATA_HOME and deletes the folder, so no test sees another's Config.xml.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static WinDia.Tests.TestUmgebung;

namespace WinDia.Tests
{
    /// <summary>
    /// Anmeldung (FormBenutzer), Einstellungen (FormEinstellungen), Sprache (FormSprachAuswahl) und Info
    /// (FormWindiaInfo). Config.xml liegt dabei in einem eigenen Ordner: Mono bildet LocalApplicationData
    /// (und damit Anwendung.ConfigPfad) aus XDG_DATA_HOME.
    /// </summary>
    public class DialogeTests : IDisposable
    {
        /// <summary>
        /// xUnit builds one instance per test, so each test gets its own folder and the recursive
        /// delete in Dispose removes only that test's files.
        /// </summary>
        private readonly string ordner = Path.Combine(Path.GetTempPath(), "windia_dialoge_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// This keeps the value from before the constructor overwrites it, and Dispose puts it back
        /// even if it was null, that is, unset.
        /// </summary>
        private readonly string xdgDataHome = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
        private readonly List<Form> formulare = new List<Form>();
        private readonly Einstellungen einstellungen = new Einstellungen();

        public DialogeTests()
        {
            // This must run first, because Anwendung.ConfigPfad is derived from this variable and
            // the next line already uses it.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", ordner);
            // den Ordner legt HauptDialog.EinstellungenLaden beim Start an
            Directory.CreateDirectory(Anwendung.ConfigPfad);
            // Reset supplies the starting values the tests compare against; for example, the
            // cancel test expects Benutzer to still read "- - - - - -".
            einstellungen.Reset();
        }

        public void Dispose()
        {
            // Only forms registered through Zeige are disposed here.
            foreach (Form form in formulare)
                form.Dispose();
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", xdgDataHome);
            Directory.Delete(ordner, true);
        }

        private string ConfigDatei
        {
            get { return Anwendung.ConfigPfad + @"\Config.xml"; }
        }

        private Einstellungen Gespeichert()
        {
            // The file is read fresh on each call, so the assertions check what was written to
            // disk and not the in-memory einstellungen object.
            return (Einstellungen)ObjectXML.DeserializeFromXmlFile(ConfigDatei, typeof(Einstellungen));
        }

        private T Zeige<T>(T form) where T : Form
        {
            // The form is registered before Show, so Dispose still releases it if Show or a later
            // assertion throws.
            formulare.Add(form);
            form.Show();
            return form;
        }

        [Fact]
        public void Benutzer_OkSpeichertBenutzerUndKeycodeInConfigXml()
        {
            FormBenutzer form = Zeige(new FormBenutzer(einstellungen));
            Assert.Equal("- - - - - -", Element<TextBox>(form, "textBoxBenutzer").Text);

            Element<TextBox>(form, "textBoxBenutzer").Text = "Meier";
            Element<TextBox>(form, "textBoxKeycode").Text = "ABCD-1234";
            Element<Button>(form, "buttonOK").PerformClick();

            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal("Meier", Gespeichert().Benutzer);
            Assert.Equal("ABCD-1234", Gespeichert().Keycode);
        }

        [Fact]
        public void Benutzer_AbbrechenLaesstEinstellungenUndDateiUnveraendert()
        {
            FormBenutzer form = Zeige(new FormBenutzer(einstellungen));
            Element<TextBox>(form, "textBoxBenutzer").Text = "Meier";
            Element<Button>(form, "buttonAbbrechen").PerformClick();

            Assert.Equal(DialogResult.Cancel, form.DialogResult);
            Assert.Equal("- - - - - -", einstellungen.Benutzer);
            // The constructor creates only the folder, so the missing file shows that Cancel never
            // saved.
            Assert.False(File.Exists(ConfigDatei));
        }

        [Fact]
        public void Einstellungen_OkSpeichertOrdnerComPortUndBaudraten()
        {
            // eine Baudrate aus Config.xml, die nicht in der Liste steht, bleibt erhalten
            einstellungen.VeraBaudrate = 4800;
            FormEinstellungen form = Zeige(new FormEinstellungen(einstellungen));
            // 4800 is shown as text even though it is not one of the combo's entries, and the
            // later assertion checks that OK saves it unchanged.
            Assert.Equal("4800", Element<ComboBox>(form, "comboBoxVeraBaudrate").Text);

            Element<TextBox>(form, "textBoxPfadUploads").Text = "/daten/up";
            Element<TextBox>(form, "textBoxPfadSW").Text = "/daten/sw";
            Element<TextBox>(form, "textBoxPfadMessungen").Text = "/daten/mess";
            Element<NumericUpDown>(form, "numericUpDownComPort").Value = 7;
            Element<ComboBox>(form, "comboBoxRcmBaudrate").SelectedItem = "250000";
            Element<Button>(form, "buttonOK").PerformClick();

            Einstellungen gespeichert = Gespeichert();
            Assert.Equal("/daten/up", gespeichert.PfadUploads);
            Assert.Equal("/daten/sw", gespeichert.PfadSW);
            Assert.Equal("/daten/mess", gespeichert.PfadMessungen);
            Assert.Equal(7, gespeichert.ComPort);
            Assert.Equal(4800, gespeichert.VeraBaudrate);
            Assert.Equal("250000", gespeichert.RcmBaudrate);
        }

        [Theory]
        [InlineData("buttonFlaggeD", 0)]
        [InlineData("buttonFlaggeE", 1)]
        [InlineData("buttonFlaggeS", 2)]
        [InlineData("buttonFlaggeC", 3)]
        public void SprachAuswahl_FlaggeSpeichertSpracheUndEndetMitOk(string flagge, int sprache)
        {
            // 9 matches none of the four flag values, so a saved value of 0 to 3 can only come
            // from the click.
            einstellungen.Sprache = 9;
            FormSprachAuswahl form = Zeige(new FormSprachAuswahl(einstellungen));
            Element<Button>(form, flagge).PerformClick();

            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal(sprache, Gespeichert().Sprache);
        }

        [Fact]
        public void WindiaInfo_ZeigtProgrammUndSchnittstellenVersion()
        {
            // Starte(null) searches without a unit file; only the interface version of the
            // resulting Dienste is needed here.
            Dienste dienste = TestUmgebung.Starte(null);
            FormWindiaInfo form = Zeige(new FormWindiaInfo(dienste.IfmVersion));

            Assert.Contains(Anwendung.Version, Element<Label>(form, "labelVersion").Text);
            Assert.Contains("4.0 (Stand-in)", Element<Label>(form, "labelIfmVersion").Text);
        }
    }
}
