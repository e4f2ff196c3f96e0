/*
 * Wraps the diagnostic requests for several retarder control unit types (Digiprop, DigipropQuick,
 * Vera, VeraMA, VeraMS, RCM) in one class. Methods that differ per device branch on the inherited
 * AktuelleEcu. Each such branch does one of three things: builds a request byte array for
 * GetDaten, sends a text request through SingleRequest, or, for Digiprop, reads bytes straight out
 * of FreeRunString without sending anything. Replies are read back from the same array passed by
 * ref and decoded byte by byte into strings, numbers or the fields of RetarderWerte and
 * EolParameter. Error codes become text through a Fehlerspeicher loaded once in the constructor
 * for the configured language. LeseFehlerspeicher marks active errors with a leading "_", which
 * GetRetarderWerte later searches for, and EolDatenSchreiben writes the same two blocks that
 * EolDatenLesen reads.
 */
using System;

namespace WinDia
{
    /// <summary>
    /// Extends Kommunikation and uses inherited members it does not declare (AktuelleEcu,
    /// DigipropVariante, FreeRunString, BenutzerKennung, GetDaten, SingleRequest, DiagnosticAccess,
    /// QuickProtokoll); it also overrides SpeicherLesen from there.
    /// </summary>
    public class Dienste : Kommunikation
    {
        #region VARIABLEN
        /// <summary>
        /// Filled once in the constructor with the error text file for the configured language.
        /// Every code-to-text lookup in this class (tables Digiprop, DigiEvo, Vera, Vera_Man, Rcm)
        /// goes through it, so a later language change has no effect until a new Dienste is built.
        /// </summary>
        private Fehlerspeicher fsp;                                        //enthält Klasse der Fehlertexte
        /// <summary>
        /// Kept from the constructor; within this class only its Sprache is read, and only during
        /// construction.
        /// </summary>
        private Einstellungen einstellungen;                               //Einstellungen der Applikation
        /// <summary>
        /// Indexed directly by reply byte 4 of the RCM live-value block in GetRetarderWerte, so the
        /// five entries must line up with status values 0 to 4. The texts are fixed German strings
        /// and do not follow the language setting.
        /// </summary>
        private string[] PevStatus = new string[5];                        //Status der Pev-Funktion (wird in Statusanzeiger gezeigt)
        #endregion

        #region KONSTRUKTOR
        /// <summary>
        /// Konstruktor für Klasse.
        /// Lädt Fehlertexte und initialisiert Array für Servicewerte.
        /// zusätzlich werden alle geerbten Kommunikations-Klassen aufgerufen.
        /// Diese Dient zur Kommunikation mit angeschlossenen Steuergeräten
        /// </summary>
        /// <param name="einstellungen">Parameter der Applikation</param>
        public Dienste(Einstellungen einstellungen)
        {
            this.einstellungen = einstellungen;
            fsp = new Fehlerspeicher();
            //Lade entsprechende Fehlerdatei abhängig von der eingestellten Sprache
            switch (einstellungen.Sprache)
            {
                // Sprache 0 to 3 pick the subfolder de, en, es or zh under Anwendung.Pfad; the
                // file name is the same in every folder.
                case 0:
                    fsp.LadeDatei(Anwendung.Pfad + @"\de" + @"\Fehlertexte.txt");
                    break;
                case 1:
                    fsp.LadeDatei(Anwendung.Pfad + @"\en" + @"\Fehlertexte.txt");
                    break;
                case 2:
                    fsp.LadeDatei(Anwendung.Pfad + @"\es" + @"\Fehlertexte.txt");
                    break;
                case 3:
                    fsp.LadeDatei(Anwendung.Pfad + @"\zh" + @"\Fehlertexte.txt");
                    break;
                default:    //Im Notfall: deutsche Fehlerdatei laden
                    fsp.LadeDatei(Anwendung.Pfad + @"\de" + @"\Fehlertexte.txt");
                    break;
            }
            // Order matters because the array index is the status value the RCM reports: a reply
            // byte 4 of 2, for example, shows the third text.
            PevStatus[0] = "Inaktiv";
            PevStatus[1] = "Warten auf Intervall";
            PevStatus[2] = "Warten auf Trigger";
            PevStatus[3] = "Versatz Zeit";
            PevStatus[4] = "Aktiv";
        }   //Ende Konstruktor
        #endregion

        #region METHODEN
        /// <summary>
        /// Gibt Steuergerätespezifische Daten als einen dargestellten String aus
        /// </summary>
        /// <param name="ident">Auswahl der Steuergerätedaten</param>
        /// <returns>String der gewählten Information</returns>
        public string GetEcuId(EcuID ident)
        {
            // Stays empty when no branch handles the current ECU and ident. Examples are
            // DigipropQuick asked for anything but HardwareKennung, or an RCM value read that
            // succeeds but is too short.
            string daten = "";
            // Digiprop sends no request here. All identity fields are bytes of FreeRunString as
            // converted by Format.StringToArray, read at fixed positions without a length check.
            if (AktuelleEcu == EcuTyp.Digiprop)
            {
                byte[] ausgabe = Format.StringToArray(FreeRunString);
                switch (ident)
                {
                    case EcuID.Softwareversion:
                        // Plain decimal byte value, so a byte of 12 is shown as "12".
                        daten = ausgabe[3].ToString();
                        break;
                    case EcuID.Datensatz:
                        daten = Format.ValueToString(ausgabe[4], ausgabe[5]);
                        break;
                    case EcuID.MaxMoment:
                        daten = Format.ValueToString(ausgabe[7], ausgabe[8]) + " Nm";
                        break;
                    case EcuID.Retardertyp:
                        // Only the Standard variant carries the retarder type in byte 6. Actros
                        // gets a fixed code, and Evo chooses between two codes by whether byte 5
                        // is even; any other variant shows "-".
                        if (DigipropVariante == EcuDigipropTyp.Standard)
                            daten = EcuDefines.RetarderBezeichnung(ausgabe[6]);
                        else if (DigipropVariante == EcuDigipropTyp.Actros)
                            daten = EcuDefines.RetarderBezeichnung(3);
                        else if (DigipropVariante == EcuDigipropTyp.Evo)
                        {
                            // Byte 5 is also the second byte of the Datensatz value above. For
                            // example, 0x14 is even and yields RetarderBezeichnung(8), while 0x15
                            // yields RetarderBezeichnung(9).
                            if (ausgabe[5] % 2 == 0)
                                daten = EcuDefines.RetarderBezeichnung(8);
                            else
                                daten = EcuDefines.RetarderBezeichnung(9);
                        }
                        else
                            daten = "-";
                        break;
                    case EcuID.HardwareKennung:
                        daten = "Digiprop";
                        break;
                    default:
                        daten = "-";
                        break;
                }   //Ende switch
            }   //Ende if
            // DigipropQuick has only this one identity field; any other ident leaves daten empty
            // because no other branch matches this type.
            if (AktuelleEcu == EcuTyp.DigipropQuick && ident == EcuID.HardwareKennung)
            {
                daten = "Digiprop Quick";
            }
            // Vera branches read identities by id byte through LeseIdent. The last argument, where
            // given, is the minimum payload length that must pass before the string is reshaped,
            // so the Substring and Insert calls below run only on a result that passed that check.
            // Without it, daten keeps whatever LeseIdent produced, which is empty when the request
            // itself failed.
            if (AktuelleEcu == EcuTyp.Vera)
            {
                switch (ident)
                {
                    case EcuID.Seriennummer:
                        // In BCD mode each reply byte from index 2 on becomes two hex digits, so
                        // bytes 0x12 0x34 give "1234".
                        LeseIdent(out daten, 0x8D, IdentFormat.BCD, 2);
                        break;
                    case EcuID.Softwareversion:
                        // At least two payload bytes guarantee four digits for Substring(0, 4);
                        // for example, "0305..." becomes "03.05".
                        if (LeseIdent(out daten, 0x95, IdentFormat.BCD, 2, 2) == ResponseCode.Ok)
                            daten = daten.Substring(0, 4).Insert(2, ".");
                        break;
                    case EcuID.HardwareHerstelldatum:
                        if (LeseIdent(out daten, 0x8B, IdentFormat.BCD, 2, 2) == ResponseCode.Ok)
                            daten = daten.Insert(4, "-").Insert(7, "-");
                        break;
                    case EcuID.KodierDatum:
                        // Four payload bytes give at least eight digits. Inserting a dash at 4 and
                        // then at 7 (one further, because the first dash already shifted the text)
                        // turns eight digits such as YYYYMMDD into YYYY-MM-DD.
                        if (LeseIdent(out daten, 0x99, IdentFormat.BCD, 2, 4) == ResponseCode.Ok)
                            daten = daten.Insert(4, "-").Insert(7, "-");
                        break;
                    case EcuID.Artikelnummer:
                        LeseIdent(out daten, 0x87, IdentFormat.ASCII, 2);
                        break;
                    case EcuID.Retardertyp:
                        LeseIdent(out daten, 0x97, IdentFormat.ASCII, 2);
                        break;
                    case EcuID.KundeProjekt:
                        LeseIdent(out daten, 0x9A, IdentFormat.ASCII, 2);
                        break;
                    case EcuID.SachnummerKunde:
                        LeseIdent(out daten, 0x91, IdentFormat.ASCII, 2);
                        break;
                    case EcuID.HardwareNummer:
                        LeseIdent(out daten, 0x93, IdentFormat.ASCII, 2);
                        break;
                    case EcuID.HardwareKennung:
                        // If id 0x9B is not answered with Ok, the hardware number id 0x93 is read
                        // instead, and daten then holds the result of that second call.
                        if (LeseIdent(out daten, 0x9B, IdentFormat.ASCII, 2) != ResponseCode.Ok)
                            LeseIdent(out daten, 0x93, IdentFormat.ASCII, 2);
                        break;
                    default:
                        daten = "-";
                        break;
                }   //Ende switch
            }   //Ende if
            // VeraMA and VeraMS use the same id table, differing only in the fixed KundeProjekt
            // text. Several ids differ from the Vera table: Softwareversion, for example, is ASCII
            // from id 0x94 rather than BCD from 0x95.
            if (AktuelleEcu == EcuTyp.VeraMA)
            {
                switch (ident)
                {
                    case EcuID.Seriennummer:
                        // GetId(byte) turns reply bytes 2 to 4 into one decimal number, least
                        // significant byte first.
                        daten = GetId(0x8C);
                        break;
                    case EcuID.Softwareversion:
                        LeseIdent(out daten, 0x94, IdentFormat.ASCII, 2);
                        break;
                    case EcuID.HardwareHerstelldatum:
                        // The payload starts at reply byte 18 (0x12) here, not at 2, and must hold
                        // at least four bytes, which gives eight digits.
                        if (LeseIdent(out daten, 0x8F, IdentFormat.BCD, 0x12, 4) == ResponseCode.Ok)
                            daten = daten.Insert(4, "-").Insert(7, "-");
                        break;
                    case EcuID.KodierDatum:
                        if (LeseIdent(out daten, 0x99, IdentFormat.BCD, 2, 4) == ResponseCode.Ok)
                            daten = daten.Substring(0, 8).Insert(4,"-").Insert(7,"-");
                        break;
                    case EcuID.Artikelnummer:
                        LeseIdent(out daten, 0x95, IdentFormat.ASCII, 2);
                        break;
                    case EcuID.Retardertyp:
                        LeseIdent(out daten, 0x8E, IdentFormat.ASCII, 2);
                        break;
                    case EcuID.KundeProjekt:
                        daten = "Kunde A Aquatarder";
                        break;
                    case EcuID.SachnummerKunde:
                        LeseIdent(out daten, 0x91, IdentFormat.ASCII, 2);
                        break;
                    case EcuID.HardwareNummer:
                        LeseIdent(out daten, 0x92, IdentFormat.ASCII, 2);
                        break;
                    case EcuID.HardwareKennung:
                        LeseIdent(out daten, 0x93, IdentFormat.ASCII, 2);
                        break;
                    default:
                        daten = "-";
                        break;
                }   //Ende switch
            }   //Ende if
            if (AktuelleEcu == EcuTyp.VeraMS)
            {
                switch (ident)
                {
                    case EcuID.Seriennummer:
                        daten = GetId(0x8C);
                        break;
                    case EcuID.Softwareversion:
                        LeseIdent(out daten, 0x94, IdentFormat.ASCII, 2);
                        break;
                    case EcuID.HardwareHerstelldatum:
                        if (LeseIdent(out daten, 0x8F, IdentFormat.BCD, 0x12, 4) == ResponseCode.Ok)
                            daten = daten.Insert(4, "-").Insert(7, "-");
                        break;
                    case EcuID.KodierDatum:
                        if (LeseIdent(out daten, 0x99, IdentFormat.BCD, 2, 4) == ResponseCode.Ok)
                            daten = daten.Substring(0, 8).Insert(4, "-").Insert(7, "-");
                        break;
                    case EcuID.Artikelnummer:
                        LeseIdent(out daten, 0x95, IdentFormat.ASCII, 2);
                        break;
                    case EcuID.Retardertyp:
                        LeseIdent(out daten, 0x8E, IdentFormat.ASCII, 2);
                        break;
                    case EcuID.KundeProjekt:
                        daten = "Kunde B";
                        break;
                    case EcuID.SachnummerKunde:
                        LeseIdent(out daten, 0x91, IdentFormat.ASCII, 2);
                        break;
                    case EcuID.HardwareNummer:
                        LeseIdent(out daten, 0x92, IdentFormat.ASCII, 2);
                        break;
                    case EcuID.HardwareKennung:
                        LeseIdent(out daten, 0x93, IdentFormat.ASCII, 2);
                        break;
                    default:
                        daten = "-";
                        break;
                }   //Ende switch
            }   //Ende if
            // RCM identities use the three-byte request of GetId(id1, id2, code, startbyte) with
            // 0xF1 as first id byte. The startbyte argument sets how many leading reply bytes are
            // skipped: 3 for most fields, 2, 6 or 7 for the others.
            if (AktuelleEcu == EcuTyp.RCM)
            {
                string datentext = "";
                switch (ident)
                {
                    case EcuID.Seriennummer:
                        datentext = GetId(0xF1, 0x8C, IdentFormat.BCD, 7);
                        // BCD mode in GetId writes each byte as its decimal value with at least
                        // two digits, so bytes with values 1 to 6 give "010203040506". Characters
                        // 1, 3, 5, 7, 9 and 11 then yield "123456". A result shorter than twelve
                        // characters is shown unchanged.
                        if (datentext.Length >= 12)
                            daten = datentext.Substring(1, 1) +
                                    datentext.Substring(3, 1) +
                                    datentext.Substring(5, 1) +
                                    datentext.Substring(7, 1) +
                                    datentext.Substring(9, 1) +
                                    datentext.Substring(11, 1);
                        else
                            daten = datentext;
                        break;
                    case EcuID.Softwareversion:
                        daten = GetId(0xF1, 0x95, IdentFormat.ASCII, 3);
                        break;
                    case EcuID.HardwareHerstelldatum:
                        // ASCII text from reply byte 2 on. The first character is skipped and the
                        // next eight get dashes, so "xYYYYMMDD" becomes "YYYY-MM-DD".
                        datentext = GetId(0xF1, 0xF4, IdentFormat.ASCII, 2);
                        if (datentext.Length >= 9)
                            daten = datentext.Substring(1, 8).Insert(4, "-").Insert(7, "-");
                        else
                            daten = datentext;
                        break;
                    case EcuID.KodierDatum:
                        // The reply carries only two year digits, so "20" is prefixed before eight
                        // characters are taken. If GetId returns nothing, the result is just "20",
                        // which is shown as is.
                        datentext = "20" + GetId(0xF1, 0x5B, IdentFormat.BCD, 6);
                        if (datentext.Length >= 8)
                            daten = datentext.Substring(0, 8).Insert(4, "-").Insert(7, "-");
                        else
                            daten = datentext;
                        break;
                    case EcuID.Artikelnummer:
                        daten = GetId(0xF1, 0x92, IdentFormat.ASCII, 3);
                        break;
                    case EcuID.Retardertyp:
                        daten = GetId(0xF1, 0xF3, IdentFormat.ASCII, 3);
                        break;
                    case EcuID.KundeProjekt:
                        daten = "Kunde C SWR";
                        break;
                    case EcuID.SachnummerKunde:
                        daten = GetId(0xF1, 0x16, IdentFormat.ASCII, 3);
                        break;
                    case EcuID.HardwareNummer:
                        daten = GetId(0xF1, 0xF5, IdentFormat.ASCII, 3);
                        break;
                    case EcuID.HardwareKennung:
                        daten = GetId(0xF1, 0x93, IdentFormat.ASCII, 3);
                        break;
                    case EcuID.RetarderHochtrieb:   //Ausgabe in Prozenteinheit
                        // Reads the same block 0x0002 that EolDatenLesen uses. Byte 3 is the value
                        // in hundredths, so 137 becomes 1.37 and is formatted with two decimals in
                        // the current culture.
                        byte[] ausgabe = { 0x22, 0x00, 0x02 };
                        float hochtrieb = 0;
                        if (GetDaten(ref ausgabe) == ResponseCode.Ok)
                        {
                            // An Ok reply shorter than four bytes leaves daten empty, while a
                            // failed request shows "n. a.".
                            if (ausgabe.Length >= 0x04)
                            {
                                hochtrieb = ausgabe[3];
                                hochtrieb /= 100;
                                daten = String.Format("{0:#0.00}", hochtrieb);
                            }
                        }
                        else
                            daten = "n. a.";
                        break;
                    case EcuID.KuehltempAbschaltung:
                        byte[] ausgabe1 = { 0x22, 0x00, 0x02 };
                        int temperatur;
                        if (GetDaten(ref ausgabe1) == ResponseCode.Ok)
                        {
                            if (ausgabe1.Length >= 0x06)
                            {
                                // Byte 5 of the same block holds the temperature offset by 50, so
                                // 70 gives "20". EolDatenSchreiben adds the 50 back when writing.
                                temperatur = ausgabe1[5];
                                temperatur -= 50;
                                daten = temperatur.ToString();
                            }
                        }
                        else
                            daten = "n. a.";
                        break;
                    default:
                        daten = "-";
                        break;
                }   //Ende switch
            }   //Ende if
            return daten;
        }   //Ende GetEcuId()
        /// <summary>
        /// Löse ECU-Reset aus
        /// </summary>
        public void EcuReset()
        {
            // The request bytes are the same for every ECU type. Only VeraMA and VeraMS are
            // wrapped in DiagnosticAccess calls, with 0x86 before the request and 0x81 after it.
            byte[] tx = { 0x11, 0x01 };
            if (AktuelleEcu == EcuTyp.VeraMA || AktuelleEcu == EcuTyp.VeraMS)
                DiagnosticAccess(1, 0x86);
            GetDaten(ref tx);
            // Runs after the reset request whatever its result, because the return value of
            // GetDaten is not checked.
            if (AktuelleEcu == EcuTyp.VeraMA || AktuelleEcu == EcuTyp.VeraMS)
                DiagnosticAccess(1, 0x81);
        }   //Ende ECU-reset
        /// <summary>
        /// Lösche Flashinhalt
        /// </summary>
        public void FlashLoeschen()
        {
            // Sent as space-separated hex text through SingleRequest, with no ECU type check; the
            // returned text is discarded.
            SingleRequest("31 01 FF 00");
        }   //Ende FlashLoeschen()
        /// <summary>
        /// Schreibe Fingerprint ins Flash
        /// </summary>
        public void FingerprintSchreiben()
        {
            // Thirteen bytes: six fixed bytes, then the local date as year minus 2000, month and
            // day, then BenutzerKennung as four bytes.
            byte[] ausgabe = new byte[13];
            ausgabe[0] = 0x2E;
            ausgabe[1] = 0xF1;
            ausgabe[2] = 0x5C;
            ausgabe[3] = 0x00;
            ausgabe[4] = 0x00;
            ausgabe[5] = 0x5B;
            ausgabe[6] = (byte)(DateTime.Now.Year - 2000);
            ausgabe[7] = (byte)DateTime.Now.Month;
            ausgabe[8] = (byte)DateTime.Now.Day;
            // Most significant byte first, so a BenutzerKennung of 0x0A0B0C0D is stored as 0A 0B
            // 0C 0D in bytes 9 to 12.
            ausgabe[9] = (byte)(BenutzerKennung >> 24);
            ausgabe[10] = (byte)(BenutzerKennung >> 16);
            ausgabe[11] = (byte)(BenutzerKennung >> 8);
            ausgabe[12] = (byte)BenutzerKennung;
            // Nothing is returned, so EolDatenSchreiben goes on to its block writes whatever this
            // write answered.
            GetDaten(ref ausgabe);
        }
        /// <summary>
        /// Lese relevante Daten aus dem ECU-Flash
        /// </summary>
        /// <param name="parameter">Parameter Objekt</param>
        public void EolDatenLesen(EolParameter parameter)
        {
            // The session switch is sent before both block reads, and its result is not checked.
            DiagnosticAccess(Session.RCM_Extended_03);
            // Reply bytes 0 to 2 precede the data, so the fields start at index 3. Seven bytes are
            // needed for the four values read here; a shorter or failed reply leaves the parameter
            // object unchanged.
            byte[] ausgabe = { 0x22, 0x00, 0x02 };
            if (GetDaten(ref ausgabe) == ResponseCode.Ok && ausgabe.Length >= 0x07)
            {
                // The 0.01 scale pairs with the factor 100 EolDatenSchreiben uses, which stores
                // 1.37 as 137.
                parameter.RetarderHochtrieb = Format.ValueToString(ausgabe[3], "{0:#0.00}", 0.01f);
                parameter.RklBlinkversatz_pc = ausgabe[4].ToString();
                // The -50 passed here pairs with the +50 EolDatenSchreiben adds when writing this
                // byte.
                parameter.Tieftemperaturabschaltung_grdC = Format.ValueToString(ausgabe[5], -50);
                parameter.WapuUebersetzung = Format.ValueToString(ausgabe[6], "{0:#0.00}", 0.01f);
            }
            // The same array is reused. Resize keeps three bytes, which are overwritten with the
            // request for block 0x0003. This runs even when the first read failed.
            Array.Resize(ref ausgabe, 0x03);
            ausgabe[0] = 0x22;
            ausgabe[1] = 0x00;
            ausgabe[2] = 0x03;
            // Ten bytes cover the seven values at indices 3 to 9. The rest of the block, which
            // EolDatenSchreiben fills with 0xFF, is not read.
            if (GetDaten(ref ausgabe) == ResponseCode.Ok && ausgabe.Length >= 0x0A)
            {
                parameter.CanRevshiftGwgrad = ausgabe[3].ToString();
                parameter.CanRevshiftSteigung_pc = ausgabe[4].ToString();
                parameter.CanRevshiftdelay_s = ausgabe[5].ToString();
                parameter.TempregStart_grdC = ausgabe[6].ToString();
                parameter.TempregEnd_grdC = ausgabe[7].ToString();
                parameter.TempregKonst_grdC = ausgabe[8].ToString();
                // Codes 0 to 3 map to MK6 down to MK3, and 0xFF is also shown as MK5. Any other
                // code is shown as its decimal number, which EolDatenSchreiben would later refuse
                // because it accepts only the four names.
                switch (ausgabe[9])
                {
                    case 0x00:
                        parameter.Kuehlsystem = "MK6";
                        break;
                    case 0x01:
                        parameter.Kuehlsystem = "MK5";
                        break;
                    case 0x02:
                        parameter.Kuehlsystem = "MK4";
                        break;
                    case 0x03:
                        parameter.Kuehlsystem = "MK3";
                        break;
                    case 0xFF:
                        parameter.Kuehlsystem = "MK5";
                        break;
                    default:
                        parameter.Kuehlsystem = ausgabe[9].ToString();
                        break;
                }
            }
        }
        /// <summary>
        /// Schreibe relevante Daten ins ECU-Flash
        /// </summary>
        /// <param name="parameter">Parameter-Objekt</param>
        /// <returns>Ergebnis der Korrektur</returns>
        public ResponseCode EolDatenSchreiben(EolParameter parameter)
        {
            // Every field is checked before anything is sent. Each bad field is replaced by
            // Format.SignalInvalid in the parameter object so the caller can see which ones
            // failed, and then nothing at all is written. The checks do not stop at the first
            // error, so all bad fields are marked in one pass.
            byte byteWert;
            float floatWert;
            short shortWert;
            ResponseCode retCode = ResponseCode.Ok;
            // Two write requests: three request bytes plus four data bytes for block 0x0002, and
            // three plus sixteen for block 0x0003.
            byte[] block0002 = new byte[7];
            byte[] block0003 = new byte[19];
            block0002[0] = 0x2E;
            block0002[1] = 0x00;
            block0002[2] = 0x02;
            // The value times 100 must fit a byte, so only values above 0 and below 2.55 pass;
            // 2.549 still gives 254 after truncation. float.TryParse follows the current culture,
            // so the decimal separator must be that culture's.
            if (float.TryParse(parameter.RetarderHochtrieb, out floatWert))
                if (floatWert >= 2.55f || floatWert <= 0)
                {
                    parameter.RetarderHochtrieb = Format.SignalInvalid;
                    retCode = ResponseCode.InvalidFormat;
                }
                else
                {
                    floatWert *= 100;
                    // Rounded to four places the float loses its error (0.53 * 100 stays 53, not 52.99...),
                    // then the cast truncates, so 1.234 becomes 123 and any part below one hundredth
                    // is dropped.
                    block0002[3] = (byte)Math.Round(floatWert, 4);
                }
            else
            {
                parameter.RetarderHochtrieb = Format.SignalInvalid;
                retCode = ResponseCode.InvalidFormat;
            }
            // Any whole number from 0 to 255 passes; anything else fails TryParse and marks the
            // field.
            if (byte.TryParse(parameter.RklBlinkversatz_pc, out byteWert))
                block0002[4] = byteWert;
            else
            {
                parameter.RklBlinkversatz_pc = Format.SignalInvalid;
                retCode = ResponseCode.InvalidFormat;
            }
            // The accepted range -50 to 205 maps onto bytes 0 to 255, so -20 is stored as 30.
            if (short.TryParse(parameter.Tieftemperaturabschaltung_grdC, out shortWert))
                if (shortWert >= -50 && shortWert <= 205)
                    block0002[5] = (byte)(shortWert + 50);
                else
                {
                    parameter.Tieftemperaturabschaltung_grdC = Format.SignalInvalid;
                    retCode = ResponseCode.InvalidFormat;
                }
            else
            {
                parameter.Tieftemperaturabschaltung_grdC = Format.SignalInvalid;
                retCode = ResponseCode.InvalidFormat;
            }
            if (float.TryParse(parameter.WapuUebersetzung, out floatWert))
                if (floatWert >= 2.55f || floatWert <= 0)
                {
                    parameter.WapuUebersetzung = Format.SignalInvalid;
                    retCode = ResponseCode.InvalidFormat;
                }
                else
                {
                    // Same rule and rounding as RetarderHochtrieb, so 1.10 is stored as 110.
                    floatWert *= 100;
                    block0002[6] = (byte)Math.Round(floatWert, 4);
                }
            else
            {
                parameter.WapuUebersetzung = Format.SignalInvalid;
                retCode = ResponseCode.InvalidFormat;
            }
            block0003[0] = 0x2E;
            block0003[1] = 0x00;
            block0003[2] = 0x03;
            // Block 0x0003 fields are plain bytes with no scaling, in the order EolDatenLesen
            // reads them back.
            if (byte.TryParse(parameter.CanRevshiftGwgrad, out byteWert))
                block0003[3] = byteWert;
            else
            {
                parameter.CanRevshiftGwgrad = Format.SignalInvalid;
                retCode = ResponseCode.InvalidFormat;
            }
            if (byte.TryParse(parameter.CanRevshiftSteigung_pc, out byteWert))
                block0003[4] = byteWert;
            else
            {
                parameter.CanRevshiftSteigung_pc = Format.SignalInvalid;
                retCode = ResponseCode.InvalidFormat;
            }
            if (byte.TryParse(parameter.CanRevshiftdelay_s, out byteWert))
                block0003[5] = byteWert;
            else
            {
                parameter.CanRevshiftdelay_s = Format.SignalInvalid;
                retCode = ResponseCode.InvalidFormat;
            }
            if (byte.TryParse(parameter.TempregStart_grdC, out byteWert))
                block0003[6] = byteWert;
            else
            {
                parameter.TempregStart_grdC = Format.SignalInvalid;
                retCode = ResponseCode.InvalidFormat;
            }
            if (byte.TryParse(parameter.TempregEnd_grdC, out byteWert))
                block0003[7] = byteWert;
            else
            {
                parameter.TempregEnd_grdC = Format.SignalInvalid;
                retCode = ResponseCode.InvalidFormat;
            }
            if (byte.TryParse(parameter.TempregKonst_grdC, out byteWert))
                block0003[8] = byteWert;
            else
            {
                parameter.TempregKonst_grdC = Format.SignalInvalid;
                retCode = ResponseCode.InvalidFormat;
            }
            // Only the four exact names are accepted. EolDatenLesen also shows a stored 0xFF as
            // MK5, but writing MK5 stores 0x01.
            if (parameter.Kuehlsystem == "MK6")
            {
                block0003[9] = 0x00;
            }
            else if (parameter.Kuehlsystem == "MK5")
            {
                block0003[9] = 0x01;
            }
            else if (parameter.Kuehlsystem == "MK4")
            {
                block0003[9] = 0x02;
            }
            else if (parameter.Kuehlsystem == "MK3")
            {
                block0003[9] = 0x03;
            }
            else
            {
                parameter.Kuehlsystem = Format.SignalInvalid;
                retCode = ResponseCode.InvalidFormat;
            }
            // Bytes 10 to 18 are filled with 0xFF; EolDatenLesen never reads them.
            block0003[10] = 0xFF;
            block0003[11] = 0xFF;
            block0003[12] = 0xFF;
            block0003[13] = 0xFF;
            block0003[14] = 0xFF;
            block0003[15] = 0xFF;
            block0003[16] = 0xFF;
            block0003[17] = 0xFF;
            block0003[18] = 0xFF;
            // The fingerprint is written first, then block 0x0002, and block 0x0003 only if that
            // succeeded. Either block failing gives IfmError, and the fingerprint result does not
            // change retCode.
            if (retCode == ResponseCode.Ok)
            {
                FingerprintSchreiben();
                if (GetDaten(ref block0002) == ResponseCode.Ok)
                    if (GetDaten(ref block0003) == ResponseCode.Ok)
                        retCode = ResponseCode.Ok;
                    else
                        retCode = ResponseCode.IfmError;
                else
                    retCode = ResponseCode.IfmError;
            }
            // InvalidFormat means nothing was sent. IfmError from the second write means block
            // 0x0002 was already written when block 0x0003 failed.
            return retCode;
        }
        /// <summary>
        /// Starte/Stoppe Messbotschaften
        /// </summary>
        /// <param name="aktion">Start/Stopp</param>
        /// <param name="identifier">Identifizierung gem. ifm-Kennung</param>
        /// <returns>true wenn OK, false wenn nicht</returns>
        public ResponseCode Messbotschaften(bool aktion, ushort identifier)
        {
            // Start sends 0x01 and stop 0x02 as the second byte. The identifier follows, most
            // significant byte first, so 0x1234 gives 12 34. The ResponseCode from GetDaten is
            // returned unchanged.
            byte[] ausgabe = new byte[4];
            ausgabe[0] = 0x31;
            if (aktion)
                ausgabe[1] = 0x01;
            else
                ausgabe[1] = 0x02;
            ausgabe[2] = (byte)(identifier >> 8);
            ausgabe[3] = (byte)identifier;
            return GetDaten(ref ausgabe);
        }
        /// <summary>
        /// Betätigt das Stellglied
        /// </summary>
        /// <param name="ventil">Stellglied</param>
        /// <param name="aktion">Ausgewählte Aktion mit dem Ventil</param>
        /// <param name="wert">Wert</param>
        /// <returns>Rückmeldewert</returns>
        public ushort Ventiltest(Stellglied ventil, StellgliedAktion aktion, ushort wert)
        {
            // 0xFFFF is returned when no branch below handles the ECU type, the valve, or the
            // reply.
            ushort antwort = 0xFFFF;
            
            // A Digiprop unit is served by the DigipropQuick branch below, which runs only if
            // AktuelleEcu reads DigipropQuick once QuickProtokoll(true) has returned.
            if (AktuelleEcu == EcuTyp.Digiprop)
                QuickProtokoll(true);

            if (AktuelleEcu == EcuTyp.DigipropQuick)
            {
                // The proportional valve value goes out low byte first, so 400 (0x0190) is sent as
                // 90 01. The reply is not checked, and Execute returns the requested value itself.
                if (ventil == Stellglied.PropVentil)
                {
                    byte[] ausgabe = new byte[4];
                    switch (aktion)
                    {
                        // Releasing control sends the value 0 and reports 0.
                        case StellgliedAktion.ReturnControl:
                            ausgabe[0] = 0x83;
                            ausgabe[1] = 0x26;
                            ausgabe[2] = 0x00;
                            ausgabe[3] = 0x00;
                            GetDaten(ref ausgabe);
                            antwort = 0;
                            break;
                        // No request is sent, and 0 is returned.
                        case StellgliedAktion.ReportState:
                            antwort = 0;
                            break;
                        case StellgliedAktion.Execute:
                            ausgabe[0] = 0x83;
                            ausgabe[1] = 0x26;
                            ausgabe[2] = (byte)(wert & 0xFF);
                            ausgabe[3] = (byte)((wert >> 0x08) & 0xFF);
                            GetDaten(ref ausgabe);
                            antwort = wert;
                            break;
                    }
                }
                // The switching valve is bit 0x20 of a byte. The current byte is read first, and
                // only that bit is changed in the write, so the other bits keep the value just
                // read.
                if (ventil == Stellglied.SchaltVentil)
                {
                    byte[] ausgabe = new byte[5];
                    byte ergebnis = 0;
                    ausgabe[0] = 0x84;
                    ausgabe[1] = 0x15;
                    ausgabe[2] = 0x01;
                    ausgabe[3] = 0xF9;
                    ausgabe[4] = 0x01;
                    // If the read fails or the reply has fewer than six bytes, ergebnis stays 0.
                    // The later write then carries only the bit this call sets, or nothing.
                    if ((GetDaten(ref ausgabe) == ResponseCode.Ok) && (ausgabe.Length >= 0x06))
                    {
                        ergebnis = ausgabe[5];
                    }
                    switch (aktion)
                    {
                        case StellgliedAktion.ReturnControl:
                            // The array is reused for the write: it is resized back to five bytes
                            // and refilled before sending.
                            Array.Resize(ref ausgabe, 0x05);
                            ausgabe[0] = 0x84;
                            ausgabe[1] = 0x15;
                            ausgabe[2] = 0x01;
                            ausgabe[3] = 0xF9;
                            // For example, ergebnis 0x2A is written back as 0x0A.
                            ausgabe[4] = (byte)(ergebnis & 0xDF);
                            GetDaten(ref ausgabe);
                            antwort = 0;
                            break;
                        case StellgliedAktion.ReportState:
                            // Returns 1 when bit 0x20 is set in the byte read above, otherwise 0;
                            // for example, 0x2A gives 1.
                            antwort = (byte)((ergebnis >> 5) & 0x01);
                            break;
                        case StellgliedAktion.Execute:
                            Array.Resize(ref ausgabe, 0x05);
                            ausgabe[0] = 0x84;
                            ausgabe[1] = 0x15;
                            ausgabe[2] = 0x01;
                            ausgabe[3] = 0xF9;
                            if (wert == 0)
                                ausgabe[4] = (byte)(ergebnis & 0xDF);  //nur das 5. Bit löschen
                            else
                                ausgabe[4] = (byte)(ergebnis | 0x20);  //ansonsten das 5. Bit setzen
                            GetDaten(ref ausgabe);
                            antwort = wert;
                            break;
                    }
                }
            }   //Ende if
            // Vera types send valve and action as their enum values, with the value high byte
            // first, unlike the DigipropQuick layout. A four-byte reply returns byte 3, and a
            // longer one returns bytes 3 and 4 as one number, so 0x01 0x2C gives 300. Anything
            // shorter keeps 0xFFFF.
            if (AktuelleEcu == EcuTyp.Vera || AktuelleEcu == EcuTyp.VeraMA || AktuelleEcu == EcuTyp.VeraMS)
            {
                byte[] ausgabe = new byte[5];
                ausgabe[0] = 0x30;
                ausgabe[1] = (byte)ventil;
                ausgabe[2] = (byte)aktion;
                ausgabe[3] = (byte)((wert >> 0x08) & 0xFF);
                ausgabe[4] = (byte)(wert & 0xFF);
                GetDaten(ref ausgabe);
                if (ausgabe.Length == 4)
                    antwort = ausgabe[3];
                if (ausgabe.Length > 4)
                {
                    antwort = ausgabe[3];
                    antwort <<= 8;
                    antwort += ausgabe[4];
                }
            }
            return antwort;
        }
        /// <summary>
        /// Lese Speicherinhalt
        /// </summary>
        /// <param name="startadresse">Adresse</param>
        /// <param name="daten">Array mit Speicherinhalt</param>
        /// <returns>OK wenn fehlerfrei, sonst Fehlercode</returns>
        public override ResponseCode SpeicherLesen(ushort startadresse, ref ushort[] daten)
        {
            // Stays InvalidFormat when the ECU type is not handled or the count does not fit: at
            // most 16 entries for RCM and the Vera types, exactly two for DigipropQuick.
            ResponseCode retCode = ResponseCode.InvalidFormat;

            // The address is sent high byte first, and the count is the length of daten. Each
            // reply byte from index 1 on fills one ushort, so the entries hold byte values only.
            if (AktuelleEcu == EcuTyp.RCM && daten.Length <= 0x10)
            {
                byte[] ausgabe = new byte[0x06];
                ausgabe[0] = 0x23;
                ausgabe[1] = 0x13;
                ausgabe[2] = 0x10;
                ausgabe[3] = (byte)(startadresse >> 0x08);
                ausgabe[4] = (byte)(startadresse);
                ausgabe[5] = (byte)(daten.Length);
                retCode = GetDaten(ref ausgabe);
                if (retCode == ResponseCode.Ok)
                {
                    for (int i = 0; i < daten.Length; i++)
                    {
                        daten[i] = ausgabe[i + 1];
                    }
                }
            }   //Ende if
            if (AktuelleEcu == EcuTyp.Vera || AktuelleEcu == EcuTyp.VeraMA || AktuelleEcu == EcuTyp.VeraMS)
            {
                if (daten.Length <= 0x10)
                {
                    // Same layout as RCM, but with the single format byte 0x80 instead of 0x13
                    // 0x10.
                    byte[] ausgabe = new byte[0x05];
                    ausgabe[0] = 0x23;
                    ausgabe[1] = 0x80;
                    ausgabe[2] = (byte)(startadresse >> 0x08);
                    ausgabe[3] = (byte)(startadresse);
                    ausgabe[4] = (byte)(daten.Length);
                    retCode = GetDaten(ref ausgabe);
                    if (retCode == ResponseCode.Ok)
                    {
                        for (int i = 0; i < daten.Length; i++)
                        {
                            daten[i] = ausgabe[i + 1];
                        }
                    }
                }
            }   //Ende if
            if (AktuelleEcu == EcuTyp.DigipropQuick && daten.Length == 0x02)
            {
                // Only the low byte of the address is sent. The two reply bytes land in reverse
                // order: byte 4 goes to daten[0] and byte 3 to daten[1].
                byte[] ausgabe = { 0x82, 0x14, (byte)(startadresse) };
                retCode = GetDaten(ref ausgabe);
                if (retCode == ResponseCode.Ok && ausgabe.Length >= 0x05)
                {
                    daten[0] = ausgabe[4];
                    daten[1] = ausgabe[3];
                }
            }   //Ende if
            return retCode;
        }
        /// <summary>
        /// Schreibt bestimmte Speicherinhalte der Digipro
        /// </summary>
        /// <param name="adresse">Adresse der Speicherstelle</param>
        /// <param name="inhalt">Inhalt der Speicherstelle</param>
        /// <returns>true wenn OK, false wenn nicht</returns>
        public ResponseCode SpeicherSchreiben(byte adresse, ushort inhalt)
        {
            // No ECU type check here. The value is sent low byte first, so 0x1234 goes out as 34
            // 12, the same order Ventiltest uses for the DigipropQuick proportional valve.
            byte[] ausgabe = new byte[0x05];
            ausgabe[0] = 0x84;
            ausgabe[1] = 0x13;
            ausgabe[2] = adresse;
            ausgabe[3] = (byte)(inhalt & 0xFF);
            ausgabe[4] = (byte)((inhalt >> 0x08) & 0xFF);
            return GetDaten(ref ausgabe);
        }
        /// <summary>
        /// Schreibt bestimmten Speicherstelle der RCM.
        /// Für spätere Skalierbarkeit anderer Geräte mit 32-Bit-Adresse.
        /// </summary>
        /// <param name="adresse">Adresse der Speicherstelle</param>
        /// <param name="Data1">Datenbyte 1</param>
        /// <param name="Data2">Datenbyte 2</param>
        public ResponseCode SpeicherSchreiben(ushort adresse, byte Data1, byte Data2)
        {
            // Each request mirrors SpeicherLesen for the same ECU type, with the fixed length 2
            // followed by the two data bytes. Every type other than RCM, including the Digiprop
            // types, takes the 0x80 layout.
            if (AktuelleEcu == EcuTyp.RCM)
            {
                byte[] ausgabe = new byte[0x08];
                ausgabe[0] = 0x3D;
                ausgabe[1] = 0x13;
                ausgabe[2] = 0x10;
                ausgabe[3] = (byte)(adresse >> 0x08);
                ausgabe[4] = (byte)(adresse);
                ausgabe[5] = 0x02;
                ausgabe[6] = Data1;
                ausgabe[7] = Data2;
                return GetDaten(ref ausgabe);
            }
            else
            {
                byte[] ausgabe = new byte[0x07];
                ausgabe[0] = 0x3D;
                ausgabe[1] = 0x80;
                ausgabe[2] = (byte)(adresse >> 0x08);
                ausgabe[3] = (byte)(adresse);
                ausgabe[4] = 0x02;
                ausgabe[5] = Data1;
                ausgabe[6] = Data2;
                return GetDaten(ref ausgabe);
            }
        }
        /// <summary>
        /// Fragt manuellen Request von Gerät ab
        /// </summary>
        public string DirektRequest(string tx)
        {
            // Plain pass-through: the text is hex bytes separated by spaces, as
            // LoescheFehlerspeicher sends it, and the reply text is returned.
            return SingleRequest(tx);
        }
        /// <summary>
        /// Ausgabe der Retarderwerte
        /// </summary>
        /// <param name="werte">Objekt mit erlaubten Retarderwerten</param>
        /// <returns>ResponseCode</returns>
        public ResponseCode GetRetarderWerte(RetarderWerte werte)
        {
            // Zero offset for bytes that are shown without a shift.
            sbyte ohneOffset = 0;
            // NoCommunication is returned when no branch matches the ECU type. The Digiprop branch
            // sets Ok because it sends no request.
            ResponseCode retCode = ResponseCode.NoCommunication;
            // Vera: a reply of at least 32 bytes covers all fields. Fields this unit does not
            // report are set to Format.NotAvailable, and a shorter Ok reply turns into
            // InvalidFormat with the fields left untouched.
            if (AktuelleEcu == EcuTyp.Vera)
            {
                werte.EinheitBremsmoment = "Nm";
                byte[] ausgabe = { 0x21, 0x21 };
                retCode = GetDaten(ref ausgabe);
                if (retCode == ResponseCode.Ok)
                {
                    if (ausgabe.Length >= 32)
                    {
                        werte.Datum = Format.NotAvailable;
                        werte.Zeit = Format.NotAvailable;
                        werte.Km_Stand = Format.NotAvailable;
                        werte.Tw_grdC = Format.ValueToString(ausgabe[2], -50);
                        werte.To_grdC = Format.ValueToString(ausgabe[3], -30);
                        werte.PropStrom_Soll_mA = Format.ValueToString(ausgabe[4], ausgabe[5]);
                        werte.PropStrom_Ist_mA = Format.ValueToString(ausgabe[6], ausgabe[7]);
                        werte.v_soll_kmh = Format.ValueToString(ausgabe[8], ohneOffset);
                        werte.v_ist_kmh = Format.ValueToString(ausgabe[9], ohneOffset);
                        werte.Py_soll_bar = Format.ValueToString(ausgabe[10], ausgabe[11], "{0:#0.00}", 0.01f);
                        werte.Py_ist_bar = Format.ValueToString(ausgabe[12], ausgabe[13], "{0:#0.00}", 0.01f);
                        werte.PEV_Status = Format.NotAvailable;
                        werte.Pv_bar = Format.NotAvailable;
                        werte.Pg_soll_bar = Format.NotAvailable;
                        werte.Pg_ist_bar = Format.NotAvailable;
                        werte.RSS = Format.ValueToString(ausgabe[18], ohneOffset);
                        werte.Fuss = Format.ValueToString(ausgabe[19], ohneOffset);
                        werte.Bremspedal_pc = Format.ValueToString(ausgabe[20], ohneOffset);
                        werte.Begrenzung_pc = Format.ValueToString(ausgabe[21], ohneOffset);
                        werte.n_gw_UpM = Format.ValueToString(ausgabe[22], ausgabe[23], "{0:#0}", 0.16f);
                        werte.n_ret_UpM = Format.ValueToString(ausgabe[24], ausgabe[25], "{0:#0}", 0.16f);
                        werte.n_mot_UpM = Format.ValueToString(ausgabe[26], ausgabe[27], "{0:#0}", 0.16f);
                        // A formatted engine speed of exactly "255" is replaced by
                        // Format.SignalInvalid.
                        if (werte.n_mot_UpM == "255")
                            werte.n_mot_UpM = Format.SignalInvalid;
                        werte.U_Bat_V = Format.NotAvailable;
                        werte.n_Wapu_UpM = Format.NotAvailable;
                        werte.M_min_Nm = Format.NotAvailable;
                        werte.M_max_Nm = Format.ValueToString(ausgabe[28], "{0:#0}", 20.0f);
                        werte.M_soll_Nm = Format.ValueToString(ausgabe[29], "{0:#0}", 20.0f);
                        werte.M_ist_Nm = Format.ValueToString(ausgabe[30], "{0:#0}", 20.0f);
                        // Byte 31 is a flag byte: the bits 0x01 to 0x80 map to the booleans here.
                        // Bit 0x10 marks a stored error, which triggers a full error memory read
                        // below.
                        werte.isABS = (ausgabe[31] & 0x01) > 0;
                        werte.isMotorbremse = (ausgabe[31] & 0x02) > 0;
                        werte.is_vk = (ausgabe[31] & 0x04) > 0;
                        werte.isGas = (ausgabe[31] & 0x08) > 0;
                        werte.isEBS = (ausgabe[31] & 0x20) > 0;
                        werte.isCAN = (ausgabe[31] & 0x40) > 0;
                        werte.isAuto = (ausgabe[31] & 0x80) > 0;
                        // The error memory is read only to find the active entry, meaning the last
                        // one LeseFehlerspeicher marked with "_". The marker is dropped and the
                        // tab becomes "  -  ". If no entry is marked, Fehler keeps its previous
                        // value.
                        if ((ausgabe[31] & 0x10) > 0)
                        {
                            werte.isFehler = true;
                            string[] fText;
                            if (LeseFehlerspeicher(out fText) == FehlerspeicherStatus.FehlerVorhanden)
                            {
                                foreach (string fehler in fText)
                                {
                                    if (fehler.Substring(0, 1) == "_")
                                        werte.Fehler = fehler.Substring(1).Replace("\t", "  -  ");
                                }
                            }
                        }
                        else
                        {
                            werte.isFehler = false;
                            werte.Fehler = "";
                        }
                    }   //Ende if
                    else
                    {
                        retCode = ResponseCode.InvalidFormat;
                    }
                }   //Ende if
            }   //Ende if
            // Set here for every ECU type and then overwritten with "%" for VeraMA and VeraMS
            // below.
            werte.EinheitBremsmoment = "Nm";
            // Digiprop sends nothing: all values come from FreeRunString, and retCode is set to Ok
            // without a length check.
            if (AktuelleEcu == EcuTyp.Digiprop)
            {
                byte pos = 0;
                byte[] ausgabe = Format.StringToArray(FreeRunString);
                retCode = ResponseCode.Ok;
                werte.Datum = Format.NotAvailable;
                werte.Zeit = Format.NotAvailable;
                werte.Km_Stand = Format.NotAvailable;
                // Byte 11 is the count of stored errors (LeseFehlerspeicher reads that list from
                // byte 12 on). The Standard and Actros fields after the list are therefore
                // addressed relative to it; with two stored errors, for example, Standard reads
                // RSS at byte 15.
                pos = ausgabe[11];
                //Digiprop Standard
                if (DigipropVariante == EcuDigipropTyp.Standard)
                {
                    werte.Tw_grdC = Format.ValueToString(ausgabe[25 + pos], ohneOffset);
                    werte.To_grdC = Format.ValueToString(ausgabe[26 + pos], ohneOffset);
                    werte.PropStrom_Soll_mA = Format.ValueToString(ausgabe[15 + pos], ausgabe[16 + pos]);
                    werte.PropStrom_Ist_mA = Format.ValueToString(ausgabe[17 + pos], ausgabe[18 + pos]);
                    werte.v_soll_kmh = Format.ValueToString(ausgabe[20 + pos], ohneOffset);
                    werte.v_ist_kmh = Format.ValueToString(ausgabe[19 + pos], ohneOffset);
                    werte.Py_soll_bar = Format.pySoll(ausgabe[15 + pos], ausgabe[16 + pos]);
                    werte.Py_ist_bar = Format.pyIst(ausgabe[32 + pos], ausgabe[6]);
                    werte.RSS = Format.ValueToString(ausgabe[13 + pos], ohneOffset);
                    werte.Fuss = Format.ValueToString(ausgabe[14 + pos], ohneOffset);
                    // Byte 9 only switches the text between "aktiv" and blanks; no percentage is
                    // shown for Digiprop.
                    werte.Begrenzung_pc = ausgabe[9] > 0 ? "aktiv" : "     ";
                    // Byte 10 holds the current error number, shown as two decimal digits plus its
                    // text, so 7 becomes "07 - " followed by the text.
                    if (ausgabe[10] > 0)
                        werte.Fehler = ausgabe[10].ToString("d2") + " - " + fsp.GetFehlerText(TextArt.Digiprop, ausgabe[10].ToString("d2"));
                    else
                    {
                        werte.isFehler = false;
                        werte.Fehler = "";
                    }
                    werte.U_Bat_V = Format.NotAvailable;
                    werte.n_Wapu_UpM = Format.NotAvailable;
                    werte.PEV_Status = Format.NotAvailable;
                    werte.Pv_bar = Format.NotAvailable;
                    werte.Pg_soll_bar = Format.NotAvailable;
                    werte.Pg_ist_bar = Format.NotAvailable;
                    werte.n_gw_UpM = Format.NotAvailable;
                    werte.n_ret_UpM = Format.NotAvailable;
                    werte.n_mot_UpM = Format.NotAvailable;
                    werte.M_min_Nm = Format.NotAvailable;
                    werte.M_max_Nm = Format.NotAvailable;
                    werte.M_soll_Nm = Format.NotAvailable;
                    werte.M_ist_Nm = Format.NotAvailable;
                    werte.isABS = (ausgabe[29 + pos] & 16) > 0;
                    werte.isGas = (ausgabe[29 + pos] & 1) > 0;
                    // is_vk is true only when the byte read as RSS equals 1.
                    if(ausgabe[13 + pos] == 1)
                        werte.is_vk = true;
                    else
                        werte.is_vk = false;
                }   //Ende if
                //Digiprop Evo
                if (DigipropVariante == EcuDigipropTyp.Evo)
                {
                    // The Evo layout ignores the error list length: every field sits at a fixed
                    // index, and the actual pressure is formed from byte 6 with a fixed 8.
                    werte.Tw_grdC = Format.ValueToString(ausgabe[25], ohneOffset);
                    werte.To_grdC = Format.ValueToString(ausgabe[26], ohneOffset);
                    werte.PropStrom_Soll_mA = Format.ValueToString(ausgabe[15], ausgabe[16]);
                    werte.PropStrom_Ist_mA = Format.ValueToString(ausgabe[37], ausgabe[38]);
                    werte.v_soll_kmh = Format.NotAvailable;
                    werte.v_ist_kmh = Format.ValueToString(ausgabe[19], ohneOffset);
                    werte.Py_soll_bar = Format.pySoll(ausgabe[15], ausgabe[16]);
                    werte.Py_ist_bar = Format.pyIst(ausgabe[6], 8);
                    werte.RSS = Format.ValueToString(ausgabe[13], ohneOffset);
                    werte.Fuss = Format.NotAvailable;
                    werte.Begrenzung_pc = ausgabe[9] > 0 ? "aktiv" : "     ";
                    if (ausgabe[10] > 0)
                        werte.Fehler = ausgabe[10].ToString("d2") + " - " + fsp.GetFehlerText(TextArt.DigiEvo, ausgabe[10].ToString("d2"));
                    else
                    {
                        werte.isFehler = false;
                        werte.Fehler = "";
                    }
                    werte.n_gw_UpM = Format.ValueToString(ausgabe[33], ausgabe[34], "{0:#0}", 0.16f);
                    werte.n_ret_UpM = Format.ValueToString(ausgabe[30], ausgabe[31], "{0:#0}", 1.0f);
                    werte.n_mot_UpM = Format.NotAvailable;
                    werte.M_min_Nm = Format.NotAvailable;
                    werte.M_max_Nm = Format.ValueToString(ausgabe[21], "{0:#0}", 20.0f);
                    werte.M_soll_Nm = Format.ValueToString(ausgabe[20], "{0:#0}", 20.0f);
                    werte.M_ist_Nm = Format.ValueToString(ausgabe[14], "{0:#0}", 20.0f);
                    werte.isABS = (ausgabe[29] & 16) > 0;
                    werte.isGas = (ausgabe[29] & 1) > 0;
                    // Byte 22 of 0 sets isCAN and clears isAuto, and any other value does the
                    // reverse. Byte 32 of 0x10 then sets both true, whatever byte 22 said.
                    if (ausgabe[22] == 0)
                    {
                        werte.isCAN = true;
                        werte.isAuto = false;
                    }
                    else
                    {
                        werte.isCAN = false;
                        werte.isAuto = true;
                    }
                    if (ausgabe[32] == 0x10)
                    {
                        werte.isCAN = true;
                        werte.isAuto = true;
                    }
                    werte.U_Bat_V = Format.NotAvailable;
                    werte.n_Wapu_UpM = Format.NotAvailable;
                    werte.PEV_Status = Format.NotAvailable;
                    werte.Pv_bar = Format.NotAvailable;
                    werte.Pg_soll_bar = Format.NotAvailable;
                    werte.Pg_ist_bar = Format.NotAvailable;
                }   //Ende if
                //Digiprop Actros
                if (DigipropVariante == EcuDigipropTyp.Actros)
                {
                    // Actros reads the Evo field set, but shifted by the error list length pos
                    // like Standard, and takes its error text from the DigiEvo table.
                    werte.Tw_grdC = Format.ValueToString(ausgabe[25 + pos], ohneOffset);
                    werte.To_grdC = Format.ValueToString(ausgabe[26 + pos], ohneOffset);
                    werte.PropStrom_Soll_mA = Format.ValueToString(ausgabe[15 + pos], ausgabe[16 + pos]);
                    werte.PropStrom_Ist_mA = Format.NotAvailable;
                    werte.v_soll_kmh = Format.NotAvailable;
                    werte.v_ist_kmh = Format.ValueToString(ausgabe[19 + pos], ohneOffset);
                    werte.Py_soll_bar = Format.pySoll(ausgabe[15 + pos], ausgabe[16 + pos]);
                    werte.Py_ist_bar = Format.NotAvailable;
                    werte.RSS = Format.ValueToString(ausgabe[13 + pos], ohneOffset);
                    werte.Fuss = Format.NotAvailable;
                    werte.Begrenzung_pc = ausgabe[9] > 0 ? "aktiv" : "     ";
                    if (ausgabe[10] > 0)
                        werte.Fehler = ausgabe[10].ToString("d2") + " - " + fsp.GetFehlerText(TextArt.DigiEvo, ausgabe[10].ToString("d2"));
                    else
                    {
                        werte.isFehler = false;
                        werte.Fehler = "";
                    }
                    werte.n_gw_UpM = Format.ValueToString(ausgabe[33 + pos], ausgabe[34 + pos], "{0:#0}", 0.16f);
                    werte.n_ret_UpM = Format.ValueToString(ausgabe[30 + pos], ausgabe[31 + pos], "{0:#0}", 1.0f);
                    werte.n_mot_UpM = Format.NotAvailable;
                    werte.M_min_Nm = Format.NotAvailable;
                    werte.M_max_Nm = Format.ValueToString(ausgabe[21 + pos], "{0:#0}", 20.0f);
                    werte.M_soll_Nm = Format.ValueToString(ausgabe[20 + pos], "{0:#0}", 20.0f);
                    werte.M_ist_Nm = Format.ValueToString(ausgabe[14 + pos], "{0:#0}", 20.0f);
                    werte.isABS = (ausgabe[29 + pos] & 16) > 0;
                    werte.isGas = (ausgabe[29 + pos] & 1) > 0;
                    if (ausgabe[22 + pos] == 0)
                    {
                        werte.isCAN = true;
                        werte.isAuto = false;
                    }
                    else
                    {
                        werte.isCAN = false;
                        werte.isAuto = true;
                    }
                    if (ausgabe[32 + pos] == 0x10)
                    {
                        werte.isCAN = true;
                        werte.isAuto = true;
                    }
                    werte.U_Bat_V = Format.NotAvailable;
                    werte.n_Wapu_UpM = Format.NotAvailable;
                    werte.PEV_Status = Format.NotAvailable;
                    werte.Pv_bar = Format.NotAvailable;
                    werte.Pg_soll_bar = Format.NotAvailable;
                    werte.Pg_ist_bar = Format.NotAvailable;
                }   //Ende if
            }   //Ende if
            // VeraMA needs at least 34 bytes, because the mileage ends at index 33. The brake
            // torque values of this branch are shown with the unit "%".
            if (AktuelleEcu == EcuTyp.VeraMA)
            {
                werte.EinheitBremsmoment = "%";
                byte[] ausgabe = { 0x21, 0x1F };
                retCode = GetDaten(ref ausgabe);
                if (retCode == ResponseCode.Ok)
                {
                    if (ausgabe.Length >= 0x22)
                    {
                        werte.Tw_grdC = Format.ValueToString(ausgabe[2], -50);
                        werte.To_grdC = Format.ValueToString(ausgabe[3], -50);
                        werte.PropStrom_Soll_mA = Format.ValueToString(ausgabe[14], ausgabe[15]);
                        werte.PropStrom_Ist_mA = Format.ValueToString(ausgabe[16], ausgabe[17]);
                        werte.v_soll_kmh = Format.NotAvailable;
                        werte.v_ist_kmh = Format.ValueToString(ausgabe[13], ohneOffset);
                        werte.Py_soll_bar = Format.ValueToString(ausgabe[22], "{0:#0.0}", 0.1f);
                        werte.Py_ist_bar = Format.ValueToString(ausgabe[23], "{0:#0.0}", 0.1f);
                        werte.Pg_soll_bar = Format.ValueToString(ausgabe[18], "{0:#0.0}", 0.1f);
                        werte.Pg_ist_bar = Format.ValueToString(ausgabe[19], "{0:#0.0}", 0.1f);
                        werte.Pv_bar = Format.ValueToString(ausgabe[20], "{0:#0.0}", 0.1f);
                        werte.PEV_Status = Format.NotAvailable;
                        werte.U_Bat_V = Format.NotAvailable;
                        werte.n_Wapu_UpM = Format.NotAvailable;
                        werte.RSS = Format.NotAvailable;
                        werte.Fuss = Format.NotAvailable;
                        werte.Bremspedal_pc = Format.NotAvailable;
                        werte.Begrenzung_pc = Format.ValueToString(ausgabe[21], ohneOffset);
                        werte.n_gw_UpM = Format.NotAvailable;
                        // Retarder and engine speed are both filled from the same two bytes.
                        werte.n_ret_UpM = Format.ValueToString(ausgabe[11], ausgabe[12]);
                        werte.n_mot_UpM = Format.ValueToString(ausgabe[11], ausgabe[12]);
                        werte.M_min_Nm = Format.NotAvailable;
                        werte.M_max_Nm = Format.ValueToString(ausgabe[7], ohneOffset);
                        werte.M_soll_Nm = Format.ValueToString(ausgabe[4], ohneOffset);
                        werte.M_ist_Nm = Format.ValueToString(ausgabe[6], ohneOffset);
                        // Date and time come from bytes 24 to 30: the year is two bytes at 26 and
                        // 27, high byte first, then month at 25, day at 24, and hour, minute and
                        // second. Bytes that form no valid date make the DateTime constructor
                        // throw, which is caught and shown as not available.
                        try{
                            DateTime uhrzeit = new DateTime((ausgabe[26] << 8) + ausgabe[27], ausgabe[25], ausgabe[24], ausgabe[28], ausgabe[29], ausgabe[30]);
                            werte.Datum = uhrzeit.ToString("yyyy-MM-dd");
                            werte.Zeit = uhrzeit.ToString("HH:mm:ss");
                        }catch(Exception){
                            werte.Datum = Format.NotAvailable;
                            werte.Zeit = Format.NotAvailable;
                        }
                        // Mileage is a 24-bit number, most significant byte first, so 0x01 0x86
                        // 0xA0 gives 100000.
                        UInt32 km = ausgabe[31];
                        km <<= 8;
                        km += ausgabe[32];
                        km <<= 8;
                        km += ausgabe[33];
                        werte.Km_Stand = km.ToString();
                        // A nonzero byte 8 triggers the error memory read, and the active entry is
                        // picked the same way as in the Vera branch.
                        if (ausgabe[8] > 0)
                        {
                            werte.isFehler = true;
                            string[] fehlerText;
                            if (LeseFehlerspeicher(out fehlerText) == FehlerspeicherStatus.FehlerVorhanden)
                            {
                                foreach (string fehler in fehlerText)
                                {
                                    if (fehler.Substring(0, 1) == "_")
                                        werte.Fehler = fehler.Substring(1).Replace("\t", "  -  ");
                                }
                            }
                        }
                        else
                        {
                            werte.isFehler = false;
                            werte.Fehler = "";
                        }
                    }   //Ende if
                    else
                    {
                        retCode = ResponseCode.InvalidFormat;
                    }
                }   //Ende if
            }   //Ende if
            // VeraMS reads the same reply layout as VeraMA, but bytes 11 and 12 become the
            // transmission speed. Neither Pg value, nor retarder or engine speed, is shown.
            if (AktuelleEcu == EcuTyp.VeraMS)
            {
                werte.EinheitBremsmoment = "%";
                byte[] ausgabe = { 0x21, 0x1F };
                retCode = GetDaten(ref ausgabe);
                if (retCode == ResponseCode.Ok)
                {
                    if (ausgabe.Length >= 0x22)
                    {
                        werte.Tw_grdC = Format.ValueToString(ausgabe[2], -50);
                        werte.To_grdC = Format.ValueToString(ausgabe[3], -50);
                        werte.PropStrom_Soll_mA = Format.ValueToString(ausgabe[14], ausgabe[15]);
                        werte.PropStrom_Ist_mA = Format.ValueToString(ausgabe[16], ausgabe[17]);
                        werte.v_soll_kmh = Format.NotAvailable;
                        werte.v_ist_kmh = Format.ValueToString(ausgabe[13], ohneOffset);
                        werte.Py_soll_bar = Format.ValueToString(ausgabe[22], "{0:#0.0}", 0.1f);
                        werte.Py_ist_bar = Format.ValueToString(ausgabe[23], "{0:#0.0}", 0.1f);
                        werte.Pg_soll_bar = Format.NotAvailable;
                        werte.Pg_ist_bar = Format.NotAvailable;
                        werte.Pv_bar = Format.ValueToString(ausgabe[20], "{0:#0.0}", 0.1f);
                        werte.PEV_Status = Format.NotAvailable;
                        werte.U_Bat_V = Format.NotAvailable;
                        werte.n_Wapu_UpM = Format.NotAvailable;
                        werte.RSS = Format.NotAvailable;
                        werte.Fuss = Format.NotAvailable;
                        werte.Bremspedal_pc = Format.NotAvailable;
                        werte.Begrenzung_pc = Format.ValueToString(ausgabe[21], ohneOffset);
                        werte.n_gw_UpM = Format.ValueToString(ausgabe[11], ausgabe[12]);
                        werte.n_ret_UpM = Format.NotAvailable;
                        werte.n_mot_UpM = Format.NotAvailable;
                        werte.M_min_Nm = Format.NotAvailable;
                        werte.M_max_Nm = Format.ValueToString(ausgabe[7], ohneOffset);
                        werte.M_soll_Nm = Format.ValueToString(ausgabe[4], ohneOffset);
                        werte.M_ist_Nm = Format.ValueToString(ausgabe[6], ohneOffset);
                        try
                        {
                            DateTime uhrzeit = new DateTime((ausgabe[26] << 8) + ausgabe[27], ausgabe[25], ausgabe[24], ausgabe[28], ausgabe[29], ausgabe[30]);
                            werte.Datum = uhrzeit.ToString("yyyy-MM-dd");
                            werte.Zeit = uhrzeit.ToString("HH:mm:ss");
                        }
                        catch (Exception)
                        {
                            werte.Datum = Format.NotAvailable;
                            werte.Zeit = Format.NotAvailable;
                        }
                        UInt32 km = ausgabe[31];
                        km <<= 8;
                        km += ausgabe[32];
                        km <<= 8;
                        km += ausgabe[33];
                        werte.Km_Stand = km.ToString();
                        if (ausgabe[8] > 0)
                        {
                            werte.isFehler = true;
                            string[] fehlerText;
                            if (LeseFehlerspeicher(out fehlerText) == FehlerspeicherStatus.FehlerVorhanden)
                            {
                                foreach (string fehler in fehlerText)
                                {
                                    if (fehler.Substring(0, 1) == "_")
                                        werte.Fehler = fehler.Substring(1).Replace("\t", "  -  ");
                                }
                            }
                        }
                        else
                        {
                            werte.isFehler = false;
                            werte.Fehler = "";
                        }
                    }   //Ende if
                    else
                    {
                        retCode = ResponseCode.InvalidFormat;
                    }
                }   //Ende if
            }   //Ende if
            // RCM needs at least 33 bytes. Date, time and mileage are marked as not available even
            // if the request fails. A short Ok reply keeps retCode Ok and leaves the other fields
            // untouched, unlike the Vera branches.
            if (AktuelleEcu == EcuTyp.RCM)
            {
                werte.EinheitBremsmoment = "Nm";
                byte[] ausgabe = { 0x22, 0xF1, 0xF0 };
                retCode = GetDaten(ref ausgabe);
                werte.Datum = Format.NotAvailable;
                werte.Zeit = Format.NotAvailable;
                werte.Km_Stand = Format.NotAvailable;
                if (retCode == ResponseCode.Ok)
                {
                    if (ausgabe.Length >= 0x21)
                    {
                        // Several one-byte values here use the factor 20.0, so a byte of 50 stands
                        // for 1000.
                        werte.n_gw_UpM = Format.ValueToString(ausgabe[3], "{0:#0}", 20.0f);
                        // Status values 0 to 4 select one of the five texts set in the
                        // constructor.
                        werte.PEV_Status = PevStatus[ausgabe[4]];
                        werte.M_soll_Nm = Format.ValueToString(ausgabe[5], "{0:#0}", 20.0f);
                        werte.M_max_Nm = Format.ValueToString(ausgabe[6], "{0:#0}", 20.0f);
                        werte.M_min_Nm = Format.ValueToString(ausgabe[7], "{0:#0}", 20.0f);
                        werte.M_ist_Nm = Format.ValueToString(ausgabe[8], "{0:#0}", 20.0f);
                        werte.Begrenzung_pc = Format.ValueToString(ausgabe[9], ohneOffset);
                        werte.n_mot_UpM = Format.ValueToString(ausgabe[10], "{0:#0}", 20.0f);
                        werte.RSS = Format.ValueToString(ausgabe[11], ohneOffset);
                        werte.v_ist_kmh = Format.ValueToString(ausgabe[12], ohneOffset);
                        werte.Tw_grdC = Format.ValueToString(ausgabe[13], -50);
                        // Byte 14 is a flag byte. Bit 0x20 alone decides between auto and CAN, and
                        // bit 0x80 sets isFehler directly, without reading the error memory.
                        werte.isABS = (ausgabe[14] & 0x01) > 0;
                        werte.isTachoNull = (ausgabe[14] & 0x02) > 0;
                        werte.isUndervoltage = (ausgabe[14] & 0x04) > 0;
                        werte.isOvervoltage = (ausgabe[14] & 0x08) > 0;
                        werte.isBrakingTorque = (ausgabe[14] & 0x10) > 0;
                        if ((ausgabe[14] & 0x20) > 0)
                        {
                            werte.isAuto = true;
                            werte.isCAN = false;
                        }
                        else
                        {
                            werte.isAuto = false;
                            werte.isCAN = true;
                        }
                        werte.isServiceFunction = (ausgabe[14] & 0x40) > 0;
                        werte.isFehler = (ausgabe[14] & 0x80) > 0;
                        // Pressures are two-byte values scaled by 0.001 and shown with two
                        // decimals.
                        werte.Py_soll_bar = Format.ValueToString(ausgabe[15], ausgabe[16], "{0:#0.00}", 0.001f);
                        werte.Py_ist_bar = Format.ValueToString(ausgabe[17], ausgabe[18], "{0:#0.00}", 0.001f);
                        werte.Pg_soll_bar = Format.NotAvailable;
                        werte.Pg_ist_bar = Format.ValueToString(ausgabe[21], ausgabe[22], "{0:#0.00}", 0.001f);
                        werte.Pv_bar = Format.ValueToString(ausgabe[23], ausgabe[24], "{0:#0.00}", 0.001f);
                        // The error code is three bytes shown in reverse order: bytes 25 to 27 of
                        // 0x56 0x34 0x12 give "123456", which is also the key for the Rcm text
                        // lookup. All three zero means no error.
                        if (ausgabe[25] == 0 && ausgabe[26] == 0 && ausgabe[27] == 0)
                            werte.Fehler = "";
                        else
                        {
                            string fehlerCode =
                                ausgabe[27].ToString("X2") +
                                ausgabe[26].ToString("X2") +
                                ausgabe[25].ToString("X2");
                            werte.Fehler = fehlerCode + " - " + fsp.GetFehlerText(TextArt.Rcm, fehlerCode);
                        }
                        // Ratio byte in hundredths.
                        werte.i_Ret = Format.ValueToString(ausgabe[28], "{0:#0.00}", 0.01f);
                        werte.U_Bat_V = Format.ValueToString(ausgabe[29], ausgabe[30], "{0:#0.00}", 0.1f);
                        werte.n_Wapu_UpM = Format.ValueToString(ausgabe[31], ausgabe[32]);
                        // The retarder speed is the transmission speed byte multiplied by
                        // ausgabe[28] / 5.0, that is n_gw (x 20) times the ratio i_Ret (x 0.01).
                        // For example, 50 and 137 give 1370.
                        werte.n_ret_UpM = Format.ValueToString(ausgabe[3], "{0:#0}", ausgabe[28] / 5.0f);
                        werte.To_grdC = Format.NotAvailable;
                        werte.PropStrom_Soll_mA = Format.NotAvailable;
                        werte.PropStrom_Ist_mA = Format.NotAvailable;
                        werte.v_soll_kmh = Format.NotAvailable;
                        werte.Fuss = Format.NotAvailable;
                        werte.Bremspedal_pc = Format.NotAvailable;
                    }   //Ende if
                }   //Ende if
            }   //Ende if
            return retCode;
        }   //Ende GetRetarderWerte()
        /// <summary>
        /// Lese den Fehlerspeicher aus und gib einen String-Array mit dem
        /// Fehlertext zurück
        /// </summary>
        /// <param name="fText">Fehlertext-Objekt</param>
        /// <returns>FehlerspeicherStatus</returns>
        public FehlerspeicherStatus LeseFehlerspeicher(out string[] fText)
        {
            // These defaults hold when no branch matches: KeinFehler and a one-element array whose
            // entry is null. Entries starting with "_" are the active ones, and GetRetarderWerte
            // relies on that marker.
            FehlerspeicherStatus fStatus = FehlerspeicherStatus.KeinFehler;
            fText = new string[1];
            // Digiprop builds the list from FreeRunString without a request, so this branch never
            // reports KeineKommunikation.
            if (AktuelleEcu == EcuTyp.Digiprop)
            {
                bool aktFehler = false;
                byte fAnzahl = 0;
                byte[] ausgabe = Format.StringToArray(FreeRunString);
                fAnzahl = ausgabe[11];
                // The free-run error list is fAnzahl long, starting at byte 12. An entry equal to
                // the current error in byte 10 is marked with a leading "_".
                fText = new string[fAnzahl];
                // x is declared outside the loop because, once the loop ends, it equals fAnzahl,
                // the slot where a missing current error is appended below.
                byte x = 0;
                for (x = 0; x < fAnzahl; x++)       //Schleife für gespeicherte Fehler
                {
                    fText[x] = ausgabe[12+x].ToString("d2") + " - " + fsp.GetFehlerText(TextArt.Digiprop, ausgabe[12+x].ToString("d2"));   //kopiere Fehlertext
                    if (ausgabe[12+x] == ausgabe[10])
                    {
                        fText[x] = "_" + fText[x];
                        aktFehler = true;
                    }
                    fStatus = FehlerspeicherStatus.FehlerVorhanden;
                }
                // A current error in byte 10 that is not among the stored ones is appended as an
                // extra, marked entry. For example, stored 03 and 05 with current 07 give three
                // entries, the last one "_07 - " plus its text.
                if (ausgabe[10] > 0 && !aktFehler)  //wenn gespeichert, aber nicht angezeigt
                {
                    Array.Resize(ref fText, fAnzahl + 1);
                    fText[x] = "_" + ausgabe[10].ToString("d2") + " - " + fsp.GetFehlerText(TextArt.Digiprop, ausgabe[10].ToString("d2"));
                    fStatus = FehlerspeicherStatus.FehlerVorhanden;
                }
            }   //Ende if
            // Vera: reply byte 1 is the entry count, and each entry takes three bytes from index
            // 2. The lookup key is both code bytes in hex plus the low nibble of the third byte.
            // The displayed code is those two bytes as one decimal number of at least four digits,
            // then the nibble as two digits. For example, 0x04 0xD2 0x63 give the key "04D23" and
            // the display "1234-03", and since both bits 0x60 are set, the "_" marker.
            if (AktuelleEcu == EcuTyp.Vera)
            {
                byte[] ausgabe = { 0x18, 0x02, 0xFF, 0xFF };
                if (GetDaten(ref ausgabe) == ResponseCode.Ok)
                {
                    if (ausgabe[1] > 0)
                    {
                        fStatus = FehlerspeicherStatus.FehlerVorhanden;
                        fText = new string[ausgabe[1]];
                        string errortext = "";
                        int x = 0;
                        for (int i = 0; i < ausgabe[1]; i++)
                        {
                            errortext = String.Format("{0:X2}", ausgabe[i * 3 + 2]);
                            errortext += String.Format("{0:X2}", ausgabe[i * 3 + 3]);
                            errortext += String.Format("{0:X1}", ausgabe[i * 3 + 4] & 0x0F);
                            fText[i] = fsp.GetFehlerText(TextArt.Vera, errortext);
                            // Only the text before the first semicolon is kept for Vera; the
                            // VeraMA and VeraMS branches use their table entries whole.
                            String[] fehlerArray = fText[i].Split(';');
                            fText[i] = fehlerArray[0];
                            //Fehler anzeigen in der Form "xxxxx-yy - Fehlertext"
                            x = ausgabe[i * 3 + 2];
                            x <<= 8;
                            x += ausgabe[i * 3 + 3];
                            errortext = String.Format("{0:#0000}", x);
                            x = ausgabe[i * 3 + 4] & 0x0F;
                            errortext = errortext + "-" + String.Format("{0:#00}", x);
                            fText[i] = errortext + "\t" + fText[i];
                            if ((ausgabe[i * 3 + 4] & 0x60) == 0x60)
                                fText[i] = "_" + fText[i];
                        }   //Ende for
                    }   //Ende if
                    else
                    {
                        // No entries: the status stays KeinFehler.
                        fText = new string[1];
                    }
                }   //Ende if
                else
                {
                    // A failed request is reported as KeineKommunikation, with fText left as the
                    // one-element default.
                    fStatus = FehlerspeicherStatus.KeineKommunikation;
                }
            }   //Ende if
            // Same steps as the Vera branch, except for the Vera_Man text table and the missing
            // semicolon split.
            if (AktuelleEcu == EcuTyp.VeraMA)
            {
                byte[] ausgabe = { 0x18, 0x02, 0xFF, 0xFF };
                if (GetDaten(ref ausgabe) == ResponseCode.Ok)
                {
                    if (ausgabe[1] > 0)
                    {
                        fStatus = FehlerspeicherStatus.FehlerVorhanden;
                        fText = new string[ausgabe[1]];
                        string errortext = "";
                        int x = 0;
                        for (int i = 0; i < ausgabe[1]; i++)
                        {
                            errortext = String.Format("{0:X2}", ausgabe[i * 3 + 2]);
                            errortext += String.Format("{0:X2}", ausgabe[i * 3 + 3]);
                            errortext += String.Format("{0:X1}", ausgabe[i * 3 + 4] & 0x0F);
                            fText[i] = fsp.GetFehlerText(TextArt.Vera_Man, errortext);
                            //Fehler anzeigen in der Form "xxxxx-yy - Fehlertext"
                            x = ausgabe[i * 3 + 2];
                            x <<= 8;
                            x += ausgabe[i * 3 + 3];
                            errortext = String.Format("{0:#0000}", x);
                            x = ausgabe[i * 3 + 4] & 0x0F;
                            errortext = errortext + "-" + String.Format("{0:#00}", x);
                            fText[i] = errortext + "\t" + fText[i];
                            if ((ausgabe[i * 3 + 4] & 0x60) == 0x60)
                                fText[i] = "_" + fText[i];
                        }   //Ende for
                    }   //Ende if
                    else
                    {
                        fText = new string[1];
                    }
                }   //Ende if
                else
                {
                    fStatus = FehlerspeicherStatus.KeineKommunikation;
                }
            }   //Ende if
            // Identical to the VeraMA branch.
            if (AktuelleEcu == EcuTyp.VeraMS)
            {
                byte[] ausgabe = { 0x18, 0x02, 0xFF, 0xFF };
                if (GetDaten(ref ausgabe) == ResponseCode.Ok)
                {
                    if (ausgabe[1] > 0)
                    {
                        fStatus = FehlerspeicherStatus.FehlerVorhanden;
                        fText = new string[ausgabe[1]];
                        string errortext = "";
                        int x = 0;
                        for (int i = 0; i < ausgabe[1]; i++)
                        {
                            errortext = String.Format("{0:X2}", ausgabe[i * 3 + 2]);
                            errortext += String.Format("{0:X2}", ausgabe[i * 3 + 3]);
                            errortext += String.Format("{0:X1}", ausgabe[i * 3 + 4] & 0x0F);
                            fText[i] = fsp.GetFehlerText(TextArt.Vera_Man, errortext);
                            //Fehler anzeigen in der Form "xxxxx-yy - Fehlertext"
                            x = ausgabe[i * 3 + 2];
                            x <<= 8;
                            x += ausgabe[i * 3 + 3];
                            errortext = String.Format("{0:#0000}", x);
                            x = ausgabe[i * 3 + 4] & 0x0F;
                            errortext = errortext + "-" + String.Format("{0:#00}", x);
                            fText[i] = errortext + "\t" + fText[i];
                            if ((ausgabe[i * 3 + 4] & 0x60) == 0x60)
                                fText[i] = "_" + fText[i];
                        }   //Ende for
                    }   //Ende if
                    else
                    {
                        fText = new string[1];
                    }
                }   //Ende if
                else
                {
                    fStatus = FehlerspeicherStatus.KeineKommunikation;
                }
            }   //Ende if
            // RCM: the entry count follows from the reply length, four bytes each after three
            // leading bytes, so 11 bytes give 2 entries. Fewer than seven bytes means no entry and
            // KeinFehler. Each code is its three bytes in hex in reply order, unlike the reversed
            // order in GetRetarderWerte, and bit 0 of the fourth byte marks the entry active.
            if (AktuelleEcu == EcuTyp.RCM)
            {
                byte[] ausgabe = { 0x19, 0x02, 0x09 };
                if (GetDaten(ref ausgabe) == ResponseCode.Ok)
                {
                    if (ausgabe.Length >= 0x07)
                    {
                        fStatus = FehlerspeicherStatus.FehlerVorhanden;
                        byte fAnzahl = (byte)((ausgabe.Length - 3) / 4);
                        fText = new string[fAnzahl];
                        string fehler = "";
                        for (int i = 0; i < fAnzahl; i++)
                        {
                            fehler = String.Format("{0:X2}", ausgabe[i * 4 + 3]);
                            fehler += String.Format("{0:X2}", ausgabe[i * 4 + 4]);
                            fehler += String.Format("{0:X2}", ausgabe[i * 4 + 5]);
                            fText[i] = fehler + " " + fsp.GetFehlerText(TextArt.Rcm, fehler);
                            if ((ausgabe[i * 4 + 6] & 0x01) == 1)
                                fText[i] = "_" + fText[i];
                        }
                    }   //Ende if
                    else
                    {
                        fText = new string[1];
                    }
                }   //Ende if
                else
                {
                    fStatus = FehlerspeicherStatus.KeineKommunikation;
                }
            }   //Ende if
            return fStatus;
        }   //Ende LeseFehlerspeicher()
        /// <summary>
        /// Wandelt den aktuellen Digiprop-Fehlercode in Klartext
        /// </summary>
        /// <param name="FehlerCode">Fehlercode oder "aktuell"</param>
        /// <returns>Fehlertext-String</returns>
        public string LeseFehlerTextDigiprop(string FehlerCode)
        {
            // Takes a two-digit code or "aktuell". Code "00" returns an empty string, and so does
            // an "aktuell" request whose free-run data is shorter than 11 bytes.
            string FC = FehlerCode;
            TextArt ta = TextArt.Digiprop;
            //Wenn die Anfrage nach dem aktuellen Fehlercode kommt:
            if (FehlerCode == "aktuell")
            {
                FC = "00";
                byte[] freeRun = Format.StringToArray(FreeRunString);
                if (freeRun.Length >= 0x0B)
                {
                    FC = freeRun[10].ToString("d2");
                }
            }   //Ende if
            if (FC != "00")
            {
                // Actros and Evo share the DigiEvo table, as in GetRetarderWerte; Standard and any
                // other variant use the Digiprop table.
                switch (DigipropVariante)   //bestimme Datei, aus welcher die Fehlercodes gelesen werden sollen
                {
                    case EcuDigipropTyp.Standard:
                        ta = TextArt.Digiprop;
                        break;
                    case EcuDigipropTyp.Actros:
                        ta = TextArt.DigiEvo;
                        break;
                    case EcuDigipropTyp.Evo:
                        ta = TextArt.DigiEvo;
                        // For Evo, code 28 is looked up as "28E". The E is then replaced by a
                        // space for display, giving "28  - " plus the text. The Replace also turns
                        // any E in a code the caller passed into a space.
                        if (FC == "28")
                            FC += 'E';
                        break;
                    default:
                        ta = TextArt.Digiprop;
                        break;
                }
                return FC.Replace('E', ' ') + " - " + fsp.GetFehlerText(ta, FC);
            }
            else
                return "";
        }   //Ende LeseFehlerTextDigiprop()
        /// <summary>
        /// Lösche Fehlerspeicher
        /// </summary>
        public void LoescheFehlerspeicher()
        {
            // Digiprop and DigipropQuick get no request here. RCM sends three FF bytes after 14
            // and the Vera types two, and the reply text is discarded.
            if (AktuelleEcu == EcuTyp.RCM)
            {
                DirektRequest("14 FF FF FF");
            }
            if (AktuelleEcu == EcuTyp.Vera || AktuelleEcu == EcuTyp.VeraMS || AktuelleEcu == EcuTyp.VeraMA)
            {
                DirektRequest("14 FF FF");
            }
        }   //Ende LoescheFehlerspeicher()
        #endregion
        //###########################################################
        #region AUXILIARY METHODS
        private enum IdentFormat
        {
            /// <summary>
            /// ASCII keeps bytes from 32 up as characters. BCD turns each byte into two digits: hex
            /// digits in LeseIdent, decimal in GetId(id1, id2, code, startbyte).
            /// </summary>
            ASCII = 0,
            BCD,
        }
        /// <summary>
        /// Hilfsfunktion zur Ausgabe der durch den ECU gespeicherten Ident-Codes für Vera
        /// Formatiert die Ausgabe des Codes nach Abfrageparameter (ASCII/BCD) mit Mindestanzahl der Zeichen (minAnzahl)
        /// ausgehend von der Position der Nutzdaten (startPos)
        /// </summary>
        /// <param name="idText">Ausgabestring (BCD als String (nicht byte))</param>
        /// <param name="id">ID</param>
        /// <param name="code">BCD oder ASCII</param>
        private ResponseCode LeseIdent(out string idText, byte id, IdentFormat code, byte startPos, byte minAnzahl)
        {
            // Adds a minimum length check to the four-argument form. minAnzahl counts payload
            // bytes, so ASCII needs that many characters and BCD twice as many digits; minAnzahl 4
            // in BCD, for example, requires eight. When the check fails, idText still holds the
            // short text.
            ResponseCode ret = LeseIdent(out idText, id, code, startPos);
            if (ret == ResponseCode.Ok)
            {
                if (code == IdentFormat.ASCII)
                {
                    if (idText.Length < minAnzahl)
                        ret = ResponseCode.InvalidFormat;
                }
                else
                {
                    if (idText.Length < minAnzahl * 2)
                        ret = ResponseCode.InvalidFormat;
                }
            }
            return ret;
        }
        /// <summary>
        /// Hilfsfunktion zur Ausgabe der durch den ECU gespeicherten Ident-Codes für Vera
        /// Formatiert die Ausgabe des Codes nach Abfrageparameter (ASCII/BCD)
        /// ausgehend von der Position der Nutzdaten (startPos)
        /// </summary>
        /// <param name="idText">Ausgabestring (BCD als String (nicht byte))</param>
        /// <param name="id">ID</param>
        /// <param name="code">BCD oder ASCII</param>
        private ResponseCode LeseIdent(out string idText, byte id, IdentFormat code, byte startPos)
        {
            // Sends 0x1A and id and reads the reply from startPos on. ASCII drops bytes below 32,
            // and BCD writes each byte as two upper-case hex digits. A reply no longer than
            // startPos gives InvalidFormat with an empty idText.
            idText = "";
            ResponseCode ret;
            byte anzahl = 0;
            byte[] ausgabe = { 0x1A, id };
            ret = GetDaten(ref ausgabe);
            if (ret == ResponseCode.Ok)
            {
                anzahl = (byte)ausgabe.Length;
                if (anzahl > startPos)
                {
                    for (int i = startPos; i < anzahl; i++)
                    {
                        if (code == IdentFormat.ASCII)
                        {
                            if (ausgabe[i] >= 32)
                                idText += (char)ausgabe[i];
                        }
                        else
                        {
                            idText += ausgabe[i].ToString("X2");
                        }
                    }   //Ende for
                }   //Ende if
                else
                {
                    ret = ResponseCode.InvalidFormat;
                }
            }   //Ende if
            return ret;
        }   //Ende LeseIdent
        /// <summary>
        /// Hilfsfunktion zur Ausgabe der durch den ECU gespeicherten Ident-Codes für Vera
        /// Formatiert die Ausgabe des Codes als Dezimalzahl
        /// </summary>
        /// <param name="id">ID</param>
        private string GetId(byte id)
        {
            // Reply bytes 2, 3 and 4 form one number, with byte 2 least significant: 0x01 0x02
            // 0x03 give 197121 (0x030201). An Ok reply under six bytes gives an empty string, and
            // a failed request gives the name of the ResponseCode.
            ResponseCode ret;
            string idText = "";
            uint idTemp = 0;
            byte[] ausgabe = { 0x1A, id };
            ret = GetDaten(ref ausgabe);
            if (ret == ResponseCode.Ok)
            {
                if (ausgabe.Length >= 0x06)
                {
                    idTemp = ausgabe[4];
                    idTemp <<= 8;
                    idTemp += ausgabe[3];
                    idTemp <<= 8;
                    idTemp += ausgabe[2];
                    idText = idTemp.ToString();
                }   //Ende if
            }   //Ende if
            else
            {
                idText = ret.ToString();
            }
            return idText;
        }   //Ende GetId
        /// <summary>
        /// Hilfsfunktion zur Ausgabe der durch den ECU gespeicherten Ident-Codes
        /// Formatiert die Ausgabe des Codes nach Abfrageparameter (ASCII/BCD) von der gewünschten
        /// Startposition (startbyte)
        /// </summary>
        /// <param name="id1">ID-Teil1</param>
        /// <param name="id2">ID-Teil2</param>
        /// <param name="code">BCD oder ASCII</param>
        /// <param name="startbyte">Startposition der Nutzdaten</param>
        private string GetId(byte id1, byte id2, IdentFormat code, byte startbyte)
        {
            // Sends 0x22, id1 and id2 and keeps reply bytes from startbyte on. The ResponseCode is
            // not looked at, so callers judge the result by its length, as the RCM serial number
            // and date cases in GetEcuId do.
            string idText = "";
            byte zaehler = 0;
            byte[] ausgabe = { 0x22, id1, id2 };
            GetDaten(ref ausgabe);
            if (code == IdentFormat.ASCII)
            {
                // Bytes below 32 are skipped but still counted, so startbyte always refers to
                // positions in the reply.
                foreach (byte wert in ausgabe)
                {
                    if (zaehler >= startbyte && wert >= 32)
                        idText += (char)wert;
                    zaehler++;
                }
            }
            else
            {
                foreach (byte wert in ausgabe)
                {
                    if (zaehler >= startbyte)
                        idText += Convert.ToByte(wert.ToString("X2"), 16).ToString("D2");
                    zaehler++;
                }
            }
            return idText;
        }   //Ende GetId
        #endregion
    }   //Ende Klasse Dienste
}   //Ende Namespace
