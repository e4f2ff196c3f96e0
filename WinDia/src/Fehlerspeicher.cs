using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace WinDia
{
    /// <summary>
    /// Fehlertexte aus der Sprachdatei Fehlertexte.txt.
    /// Aufbau: Abschnitte "[TextArt]" (Vera, Vera_Man, Rcm, Digiprop, DigiEvo), darunter Zeilen "Code=Text".
    /// </summary>
    public class Fehlerspeicher
    {
        private Dictionary<string, string> texte = new Dictionary<string, string>();

        /// <summary>
        /// Lädt die Fehlertexte; fehlt die Datei, bleiben die Texte leer
        /// </summary>
        public void LadeDatei(string datei)
        {
            texte.Clear();
            if (!File.Exists(datei))
                return;
            string abschnitt = "";
            foreach (string zeile in File.ReadAllLines(datei, Encoding.UTF8))
            {
                string text = zeile.Trim();
                int pos = text.IndexOf('=');
                if (text.StartsWith("[") && text.EndsWith("]"))
                    abschnitt = text.Substring(1, text.Length - 2);
                else if (pos > 0 && !text.StartsWith("#"))
                    texte[abschnitt + "|" + text.Substring(0, pos).Trim()] = text.Substring(pos + 1).Trim();
            }
        }

        /// <summary>
        /// Text zum Fehlercode, "" wenn der Code unbekannt ist
        /// </summary>
        public string GetFehlerText(TextArt art, string code)
        {
            string text;
            if (texte.TryGetValue(art.ToString() + "|" + code, out text))
                return text;
            return "";
        }
    }
}
