// STAND-IN: Ersatz für den Schnittstellen-Manager (COM-Bibliothek InterfaceManagerV4Lib) und das
// Steuergerät dahinter. Er baut weder Treiber noch Gerät nach: er spielt ein Steuergerät, das die
// Textdatei beschreibt, die die Umgebungsvariable WINDIA_ECU nennt (keine Variable oder keine Datei:
// kein Steuergerät antwortet). Format der Datei:
//   # Kommentar- und Leerzeilen werden übersprungen
//   ECU=RCM                       Digiprop, Vera, VeraMA, VeraMS oder RCM
//   Variante=Evo                  nur Digiprop: Standard, Actros oder Evo
//   FreeRun=00 11 22 33           nur Digiprop: das Free-Run-Telegramm
//   22 F1 93 = 62 F1 93 52 43 4D  eine Anfrage und die Antwort des Steuergeräts
// Eine Anfrage ohne Zeile erhält 7F <Dienst> 11.
namespace InterfaceManagerV4Lib
{
    using System;
    using System.Collections.Generic;
    using System.IO;

    /// <summary>
    /// Ereignis-Schnittstelle des Schnittstellen-Managers (ManagedSink implementiert sie).
    /// </summary>
    public interface _ICommandInterfaceEvents
    {
        void IfmProgressMessage(short iBlockId, short lProgress, string strInfo);
        void IfmTraceMessage(int lTraceId, string strTrace);
        void IfmStatusMessage(int lStatus, string strStatus);
    }

    /// <summary>
    /// Schnittstellen-Manager (Stand-in): öffnet die Schnittstelle, verbindet ein Steuergerät,
    /// beantwortet Anfragen und überträgt Dateien blockweise.
    /// </summary>
    public class CommandInterface
    {
        public event _ICommandInterfaceEvents_IfmProgressMessageEventHandler IfmProgressMessage;

        private _ICommandInterfaceEvents sink;
        private bool offen;
        private string ecu;
        private Dictionary<string, string> antworten = new Dictionary<string, string>();

        public string Version { get { return "4.0 (Stand-in)"; } }

        public string Variante { get; private set; }

        public string FreeRun { get; private set; }

        /// <summary>
        /// Meldet den Empfänger für Trace- und Statusmeldungen an.
        /// </summary>
        public void Advise(_ICommandInterfaceEvents sink)
        {
            this.sink = sink;
        }

        /// <summary>
        /// Öffnet die Schnittstelle, 0 wenn OK.
        /// </summary>
        public int Open(byte comPort, int veraBaudrate, string rcmBaudrate)
        {
            offen = true;
            sink.IfmStatusMessage(1, "COM" + comPort + " " + veraBaudrate + " Bd, CAN " + rcmBaudrate + " Bd");
            return 0;
        }

        public void Close()
        {
            offen = false;
            ecu = null;
        }

        /// <summary>
        /// Versucht, ein Steuergerät des Typs zu verbinden; liest dazu die Datei aus WINDIA_ECU.
        /// </summary>
        public bool Connect(string ecuTyp)
        {
            ecu = null;
            Variante = null;
            FreeRun = null;
            antworten.Clear();
            string datei = Environment.GetEnvironmentVariable("WINDIA_ECU");
            if (!offen || String.IsNullOrEmpty(datei) || !File.Exists(datei))
                return false;
            string typ = null;
            foreach (string zeile in File.ReadAllLines(datei))
            {
                string text = zeile.Trim();
                int pos = text.IndexOf('=');
                if (text.Length == 0 || text.StartsWith("#") || pos < 0)
                    continue;
                string links = text.Substring(0, pos).Trim();
                string rechts = text.Substring(pos + 1).Trim();
                if (links == "ECU")
                    typ = rechts;
                else if (links == "Variante")
                    Variante = rechts;
                else if (links == "FreeRun")
                    FreeRun = rechts;
                else
                    antworten[Normalisiere(links)] = Normalisiere(rechts);
            }
            if (typ != ecuTyp)
                return false;
            ecu = typ;
            return true;
        }

        /// <summary>
        /// Sendet eine Anfrage: 0 mit Antwort, 1 wenn kein Steuergerät antwortet, -1 wenn die Schnittstelle nicht offen ist.
        /// </summary>
        public int Request(byte[] anfrage, out byte[] antwort)
        {
            antwort = null;
            if (!offen)
                return -1;
            string tx = BitConverter.ToString(anfrage).Replace("-", " ");
            sink.IfmTraceMessage(1, "Tx: " + tx);
            if (ecu == null)
                return 1;
            string rx;
            if (!antworten.TryGetValue(tx, out rx))
                rx = "7F " + anfrage[0].ToString("X2") + " 11";
            sink.IfmTraceMessage(2, "Rx: " + rx);
            string[] teile = rx.Split(' ');
            antwort = new byte[teile.Length];
            for (int i = 0; i < teile.Length; i++)
                antwort[i] = Convert.ToByte(teile[i], 16);
            return 0;
        }

        /// <summary>
        /// Überträgt eine Datei blockweise ans Steuergerät und meldet jeden Block als Fortschritt.
        /// </summary>
        public int SendFile(string datei)
        {
            if (!offen || ecu == null || !File.Exists(datei))
                return 1;
            byte[] inhalt = File.ReadAllBytes(datei);
            int bloecke = Math.Max(1, (inhalt.Length + 255) / 256);
            for (short block = 1; block <= bloecke; block++)
            {
                if (IfmProgressMessage != null)
                    IfmProgressMessage(block, (short)(block * 100 / bloecke), "Block " + block + "/" + bloecke);
            }
            return 0;
        }

        private static string Normalisiere(string hex)
        {
            return String.Join(" ", hex.ToUpperInvariant().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
        }
    }
}
