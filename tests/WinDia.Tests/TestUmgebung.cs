using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WinDia.Tests
{
    /// <summary>
    /// Gemeinsame Hilfen: Dienste mit einer Einheitendatei (Einheiten\*.txt) starten, wie HauptDialog.OnShown.
    /// </summary>
    static class TestUmgebung
    {
        public static string Einheit(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Einheiten", name);
        }

        /// <summary>
        /// Startet Dienste mit der Einheitendatei (null: keine Einheit) und sucht das Steuergerät.
        /// </summary>
        public static Dienste Starte(string einheit, List<string> status = null)
        {
            Environment.SetEnvironmentVariable("WINDIA_ECU", einheit == null ? null : Einheit(einheit));
            Einstellungen einstellungen = new Einstellungen();
            einstellungen.Reset();
            Dienste dienste = new Dienste(einstellungen);
            if (status != null)
                dienste.SendStatus += status.Add;
            dienste.Start(einstellungen);
            dienste.SucheEcu();
            return dienste;
        }

        /// <summary>
        /// Sammelt die gesendeten Anfragen (Trace "Tx: ..." ohne Präfix) in ihrer Reihenfolge.
        /// </summary>
        public static List<string> Gesendet(Dienste dienste)
        {
            List<string> gesendet = new List<string>();
            dienste.SendTrace += text => { if (text.StartsWith("Tx: ")) gesendet.Add(text.Substring(4)); };
            return gesendet;
        }

        public static T Element<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Lässt die Nachrichtenschleife laufen, bis die Bedingung gilt; nach 60 s (belastete Maschine)
        /// schlägt der Test fehl und nennt, was ausblieb.
        /// </summary>
        public static void Warte(Func<bool> bedingung, string was)
        {
            Stopwatch uhr = Stopwatch.StartNew();
            while (!bedingung())
            {
                Assert.True(uhr.ElapsedMilliseconds < 60000, "nach 60 s nicht eingetreten: " + was);
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}
