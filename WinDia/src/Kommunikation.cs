using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using InterfaceManagerV4Lib;

namespace WinDia
{
    /// <summary>
    /// Basisklasse für Dienste: Kommunikation mit dem Steuergerät über den Schnittstellen-Manager.
    /// </summary>
    public abstract class Kommunikation
    {
        #region VARIABLEN
        public delegate void NachrichtEventHandler(string text);
        public delegate void ProgressEventHandler(int fortschritt, string text);

        /// <summary>
        /// Statusmeldungen: "Check ..." während der Suche, "3|..." (K-Line) oder "6|..." (CAN) wenn ein
        /// Steuergerät gefunden wurde, "KeineEcu" wenn keines antwortet.
        /// </summary>
        public event NachrichtEventHandler SendStatus;
        public event NachrichtEventHandler SendTrace;
        public event ProgressEventHandler SendProgress;

        private CommandInterface ifm;
        /// <summary>
        /// Empfängt über ManagedSink die Ereignisse der Schnittstelle und führt den Upload im Hintergrund aus.
        /// </summary>
        private BackgroundWorker worker;

        public EcuTyp AktuelleEcu { get; private set; }
        public EcuDigipropTyp DigipropVariante { get; private set; }
        public string IfmVersion { get; private set; }
        public int BenutzerKennung { get; private set; }

        /// <summary>
        /// letztes Free-Run-Telegramm des Digiprop als Text "0A 1B 2C"
        /// </summary>
        public string FreeRunString
        {
            get { return ifm == null ? null : ifm.FreeRun; }
        }
        #endregion

        #region METHODEN
        public abstract ResponseCode SpeicherLesen(ushort startadresse, ref ushort[] daten);

        /// <summary>
        /// Öffnet den Schnittstellen-Manager mit den Einstellungen der Applikation
        /// </summary>
        public void Start(Einstellungen einstellungen)
        {
            worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.ProgressChanged += new ProgressChangedEventHandler(worker_ProgressChanged);
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            ManagedSink sink = new ManagedSink(worker);
            ifm = new CommandInterface();
            ifm.IfmProgressMessage += new _ICommandInterfaceEvents_IfmProgressMessageEventHandler(sink.IfmProgressMessage);
            ifm.Advise(sink);
            ifm.Open(einstellungen.ComPort, einstellungen.VeraBaudrate, einstellungen.RcmBaudrate);
            IfmVersion = ifm.Version;
            BenutzerKennung = KeyCode.GetKennung(einstellungen.Benutzer, einstellungen.Keycode);
        }

        /// <summary>
        /// Sucht das angeschlossene Steuergerät; der erste Typ, der sich verbindet, wird AktuelleEcu.
        /// </summary>
        public void SucheEcu()
        {
            EcuTyp[] typen = { EcuTyp.Digiprop, EcuTyp.Vera, EcuTyp.VeraMA, EcuTyp.VeraMS, EcuTyp.RCM };
            AktuelleEcu = EcuTyp.keine;
            DigipropVariante = EcuDigipropTyp.keine;
            foreach (EcuTyp typ in typen)
            {
                Melde("Check " + typ.ToString());
                if (ifm.Connect(typ.ToString()))
                {
                    AktuelleEcu = typ;
                    if (typ == EcuTyp.Digiprop)
                    {
                        DigipropVariante = (EcuDigipropTyp)Enum.Parse(typeof(EcuDigipropTyp), ifm.Variante);
                        Melde("3|" + typ.ToString() + " verbunden");
                    }
                    else
                        Melde("6|" + typ.ToString() + " verbunden");
                    return;
                }
            }
            Melde("KeineEcu");
        }

        /// <summary>
        /// Schließt die Schnittstelle
        /// </summary>
        public void Beenden()
        {
            if (ifm != null)
                ifm.Close();
        }

        /// <summary>
        /// Eine Anfrage an das Steuergerät; bei OK ersetzt die ganze Antwort das Array
        /// </summary>
        public ResponseCode GetDaten(ref byte[] daten)
        {
            byte[] antwort;
            ResponseCode ret = Anfrage(daten, out antwort);
            if (ret == ResponseCode.Ok)
                daten = antwort;
            return ret;
        }

        /// <summary>
        /// Anfrage als Hex-Text ("31 01 FF 00"), Antwort als Hex-Text
        /// </summary>
        public string SingleRequest(string anfrage)
        {
            byte[] antwort;
            ResponseCode ret = Anfrage(Format.StringToArray(anfrage), out antwort);
            if (antwort == null)
                return ret.ToString();
            return BitConverter.ToString(antwort).Replace("-", " ");
        }

        /// <summary>
        /// Startet die Session; ihre Nummer steht als Hex am Ende des Namens (RCM_Programming_02 -> 10 02)
        /// </summary>
        public ResponseCode DiagnosticAccess(Session session)
        {
            string name = session.ToString();
            byte[] anfrage = { 0x10, Convert.ToByte(name.Substring(name.LastIndexOf('_') + 1), 16) };
            return GetDaten(ref anfrage);
        }

        /// <summary>
        /// Startet die Session (10 session), bis zu "versuche" Mal, bis das Steuergerät sie bestätigt
        /// </summary>
        public ResponseCode DiagnosticAccess(int versuche, int session)
        {
            ResponseCode ret = ResponseCode.NoCommunication;
            for (int i = 0; i < versuche && ret != ResponseCode.Ok; i++)
            {
                byte[] anfrage = { 0x10, (byte)session };
                ret = GetDaten(ref anfrage);
            }
            return ret;
        }

        /// <summary>
        /// Schaltet beim Digiprop auf das Quick-Protokoll um (true) und zurück (false)
        /// </summary>
        public void QuickProtokoll(bool ein)
        {
            if (ein && AktuelleEcu == EcuTyp.Digiprop)
                AktuelleEcu = EcuTyp.DigipropQuick;
            if (!ein && AktuelleEcu == EcuTyp.DigipropQuick)
                AktuelleEcu = EcuTyp.Digiprop;
        }

        /// <summary>
        /// Überträgt eine Programmierdatei über den Schnittstellen-Manager; der Fortschritt kommt über SendProgress
        /// </summary>
        public ResponseCode DateiSenden(string datei)
        {
            if (AktuelleEcu == EcuTyp.keine)
                return ResponseCode.NoCommunication;
            return ifm.SendFile(datei) == 0 ? ResponseCode.Ok : ResponseCode.IfmError;
        }

        /// <summary>
        /// Liest im Hintergrund das EEPROM, hängt es an txt an und schreibt die Datei.
        /// Fortschritt "1|..." mit Prozent, Ende "5|...".
        /// </summary>
        public void Upload(string txt, string datei)
        {
            worker.RunWorkerAsync(new string[] { txt, datei });
        }
        #endregion

        #region AUXILIARY METHODS
        private ResponseCode Anfrage(byte[] daten, out byte[] antwort)
        {
            antwort = null;
            if (daten == null)
                return ResponseCode.InvalidFormat;
            if (AktuelleEcu == EcuTyp.keine)
                return ResponseCode.NoCommunication;
            int status = ifm.Request(daten, out antwort);
            if (status < 0)
                return ResponseCode.IfmError;
            if (status > 0 || antwort == null || antwort.Length == 0)
                return ResponseCode.NoCommunication;
            if (antwort[0] == 0x7F)
                return ResponseCode.NegativeResponse;
            return ResponseCode.Ok;
        }

        private void Melde(string text)
        {
            if (SendStatus != null)
                SendStatus(text);
        }

        /// <summary>
        /// 1000 = Status, 500 = Trace (siehe ManagedSink), sonst Fortschritt
        /// </summary>
        private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            string text = e.UserState as string;
            if (e.ProgressPercentage == 1000)
                Melde(text);
            else if (e.ProgressPercentage == 500)
            {
                if (SendTrace != null)
                    SendTrace(text);
            }
            else if (SendProgress != null)
                SendProgress(e.ProgressPercentage, text);
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            string[] auftrag = (string[])e.Argument;
            StringBuilder txt = new StringBuilder(Format.AddLine(auftrag[0], "SectionHeader", "EEPROM"));
            uint ende = EcuDefines.EepromMaxAdresse(AktuelleEcu);
            int prozent = -1;
            for (uint adresse = 0; adresse <= ende; adresse += 0x10)
            {
                ushort[] daten = new ushort[0x10];
                txt.Append(adresse.ToString("X4") + ",");
                if (SpeicherLesen((ushort)adresse, ref daten) == ResponseCode.Ok)
                {
                    foreach (ushort wert in daten)
                        txt.Append(wert.ToString("X2"));
                }
                else
                    txt.Append(new string('-', 0x20));
                txt.Append(Environment.NewLine);
                if (adresse * 100 / (ende + 1) != prozent)
                {
                    prozent = (int)(adresse * 100 / (ende + 1));
                    worker.ReportProgress(prozent, "1|Upload");
                }
            }
            File.WriteAllText(auftrag[1], txt.ToString());
            worker.ReportProgress(100, "5|Upload");
        }
        #endregion
    }
}
