using System.Collections.Generic;
using System;

namespace WinDia
{
    /// <summary>
    /// Die Klasse stellt Hilfsfunktionen für verschiedenste Umformungen zur Verfügung
    /// </summary>
    static class Format
    {

        /// <summary>
        /// holt den vorndefinierten String bei nicht gesetzten Signalen
        /// </summary>
        private const string notAvailable = "---";
        public static string NotAvailable
        {
            get
            {
                return notAvailable;
            }
        }
        /// <summary>
        /// holt den vordefinierten String bei ungültigen Signalen
        /// </summary>
        private const string signalInvalid = "sna";
        public static string SignalInvalid
        {
            get
            {
                return signalInvalid;
            }
        }

        /// <summary>
        /// Decodiert das IntelHex Format des übergebenen Arrays und gibt die entsprechende Dictionairy zurück
        /// </summary>
        /// <param name="CodeText">Array, das im IntelHex zu decodierende Code-Zeilen enthält</param>
        /// <returns>Dictionairy mit den entsprechenden Daten-Werten, aufgeschlüsselt nach den Adressen</returns>
        public static Dictionary<byte, UInt16> IntelHexDigi(String[] CodeText)
        {
            Dictionary<byte, UInt16> dict = new Dictionary<byte, UInt16>();
            byte dataLen = 0;
            byte address = 0;
            byte cntData;
            foreach (String hexline in CodeText)
            {
                if (hexline.Length > 0)
                {
                    if (hexline.Substring(0, 1) == ":")
                    {
                        // Byte count of the record; the line is accepted only if its length is
                        // exactly 2*dataLen + 7 (colon, count, address, data and trailing fields),
                        // otherwise it is skipped silently.
                        dataLen = Convert.ToByte(hexline.Substring(1, 2), 16);
                        if (hexline.Length == (dataLen * 2) + 7)
                        {
                            // Only the low byte of the 16-bit record address is read, so keys are
                            // limited to 0..255.
                            address = Convert.ToByte(hexline.Substring(3, 2), 16);
                            // Each dictionary entry takes two data bytes as one 16-bit word, so an
                            // odd trailing byte is ignored; e.g. dataLen 6 gives three words at
                            // address, address+1, address+2.
                            for (cntData = 0; cntData < (dataLen / 2); cntData++)
                            {
                                // Add throws if the same address appears twice across the lines.
                                dict.Add(address, Convert.ToUInt16(hexline.Substring((cntData * 4) + 5, 4), 16));
                                // The address advances by one per word, not per byte, and wraps
                                // from 255 to 0 as a byte.
                                address += 1;
                            }
                        }
                    }
                }
            }
            return dict;
        }

        /// <summary>
        /// Hängt eine Zeile zum Export der Diagnose-Daten an den übergebenen String an
        /// </summary>
        /// <param name="text">String, an den die Daten angehängt werden</param>
        /// <param name="bezeichnung">Name des anzuhängenden Signals</param>
        /// <param name="wert">Wert des anzuhängenden Signals</param>
        public static string AddLine(String text, String bezeichnung, String wert)
        {
            string line = "";
            if (bezeichnung == "SectionHeader")
            {
                // The name "SectionHeader" is reserved and writes wert as an INI-style section
                // header "[wert]" instead of a key line.
                line = text + "[" + wert + "]" + Environment.NewLine;
            }
            else
            {
                // wert is wrapped in quotes without escaping, so any quote inside wert ends up in
                // the output unchanged.
                line = text + bezeichnung + "=" + "\"" + wert + "\"" + Environment.NewLine;
            }
            return line;
        }

        /// <summary>
        /// Wandelt einen Text in ein Zahlen-Array um
        /// </summary>
        /// <param name="text">umzuwandelnder Text</param>
        /// <returns>Zahlen-Array mit den umgewandelten Hex-Zahlen, oder NULL falls die Funktion nicht geklappt hat</returns>
        public static byte[] StringToArray(String text)
        {
            if (text == null)
            {
                return null;
            }
            if (text.Length < 2)
            {
                return null;
            }
            // Expects two hex digits per byte separated by one character, so n bytes take 3n-1
            // characters; e.g. "0A 1B 2C" has 8 characters and gives 3 bytes.
            byte laenge = (byte)((text.Length + 1) / 3);
            byte[] zahlen = new byte[laenge];
            for (int cnt = 0; cnt < laenge; cnt++)
            {
                // A character that is not a hex digit makes Convert.ToByte throw instead of
                // returning null.
                zahlen[cnt] = Convert.ToByte(text.Substring(cnt * 3, 2), 16);
            }
            return zahlen;
        }

        /// <summary>
        /// Wandelt ein um den angegebenen Wert verschobenes 8Bit Byte in einen entsprechenden Text um
        /// </summary>
        /// <param name="datenbyte">byte, das umgewandelt werden soll</param>
        /// <param name="offset">Wert, der zum datenbyte hinzugefügt werden soll</param>
        /// <returns>den String mit dem Wert des Bytes</returns>
        public static string ValueToString(byte datenbyte, sbyte offset)
        {
            // 255 is the invalid marker and is checked before the offset is applied.
            if(datenbyte == 255)
            {
                return signalInvalid;
            }

            Int16 ergebnis = 0;
            // Int16 holds the full range of byte plus sbyte, -128..382, so the sum cannot
            // overflow.
            ergebnis = (Int16)(datenbyte + offset);
            return ergebnis.ToString();
        }

        /// <summary>
        /// Wandelt zwei 8Bit bytes in einen computerlesbaren Wert um
        /// </summary>
        /// <param name="datenbyteH">oberer Anteil</param>
        /// <param name="datenbyteL">unterer Anteil</param>
        /// <returns>den String mit dem Wert der beiden Bytes zusammen</returns>
        public static string ValueToString(byte datenbyteH, byte datenbyteL)
        {
            UInt16 ergebnis = 0;
            ergebnis = datenbyteH;
            ergebnis <<= 8;
            ergebnis += datenbyteL;
            // 0xFFFF (both bytes 255) is the invalid marker for two-byte signals.
            if (ergebnis == 65535)
            {
                return signalInvalid;
            }
            return ergebnis.ToString();
        }

        /// <summary>
        /// Formatiert 2 8-Bit-Datenbytes (High/Low) in ein lesbares Format
        /// </summary>
        /// <param name="datenbyteH">High-Anteil der Daten</param>
        /// <param name="datenbyteL">Low-Anteil der Daten</param>
        /// <param name="formatstr">String mit der Formatierung nach dem .Net-Schema</param>
        /// <param name="faktor">Faktor mit dem die Daten multipliziert werden sollen vor der formatierung</param>
        /// <returns>String mit dem formatierten Datenwert</returns>
        public static string  ValueToString(byte datenbyteH, byte datenbyteL, String formatstr, float faktor)
        {
            UInt16 ergebnis = 0;
            float ergf = 0;
            ergebnis = datenbyteH;
            ergebnis <<= 8;
            ergebnis += datenbyteL;
            // The invalid check is made on the raw value, before scaling by faktor.
            if (ergebnis == 65535)
            {
                return signalInvalid;
            }
            ergf = ergebnis;
            ergf *= faktor;
            return String.Format(formatstr, ergf);
        }

        /// <summary>
        /// Formatiert 1 8-Bit-Datenbyte in ein lesbares Format
        /// </summary>
        /// <param name="datenbyte">zu formatierende Daten</param>
        /// <param name="formatstr">String mit der Formatierung nach dem .Net-Schema</param>
        /// <param name="faktor">Faktor mit dem die Daten multipliziert werden sollen vor der formatierung</param>
        /// <returns>String mit dem formatierten Datenwert</returns>
        public static string ValueToString(byte datenbyte, String formatstr, float faktor)
        {
            float ergf = 0;
            if (datenbyte == 255)
            {
                return signalInvalid;
            }
            ergf = datenbyte;
            ergf *= faktor;
            return String.Format(formatstr, ergf);
        }

        /// <summary>
        /// Berechnungen gemäß Excel Tabelle zu PyMp1 - Zeitpunkt Ist
        /// </summary>
        /// <param name="wert">Umzurechnender Wert</param>
        /// <param name="retarder">Typ des Retarders: 8: EVMR1, 11: EVMR2, 9,14: TC06</param>
        /// <returns>Umgerechneter Wert</returns>
        public static string pyIst(byte wert, byte retarder)
        {
            string ergebnis = NotAvailable;
            // Only retarder types 8, 9, 11 and 14 are converted; any other type returns
            // NotAvailable.
            if ((retarder == 8) || (retarder == 9) || (retarder == 11) || (retarder == 14))
            {
                // Scales 0..255 to about -0.5..4.5, since 0.019608 is roughly 1/51; e.g. wert 102
                // gives 1.50, and values below 26 clamp to 0.
                float ergebnisf = (wert * 0.019608f) - 0.5f;
                if (ergebnisf < 0)
                {
                    ergebnisf = 0;
                }
                ergebnis = String.Format("{0:#0.00}", ergebnisf);
            }
            return ergebnis;
        }

        /// <summary>
        /// Berechnungen gemäß Excel Tabelle zu PyMp1 - Zeitpunkt Soll
        /// </summary>
        /// <param name="iSollHigh">Soll Zeitpunkt High</param>
        /// <param name="iSollLow">Soll Zeitpunkt Low</param>
        /// <returns>Umgerechneter Wert</returns>
        public static string pySoll(byte iSollHigh, byte iSollLow)
        {
            UInt16 ergebnis = iSollHigh;
            UInt32 ergebnisSkaliert = 0;
            ergebnis <<= 8;
            ergebnis += iSollLow;
            // Raw values up to 345 give 0.00.
            if (ergebnis > 345)
            {
                // The product is formed in UInt32 because (65535-345)*2850 exceeds the UInt16
                // range.
                ergebnisSkaliert = ergebnis - (UInt32)345;
                ergebnisSkaliert *= 2850;
                // Integer division drops the remainder before the 0.001 scaling; e.g. raw 540
                // gives (195*2850)/195 = 2850, shown as 2.85.
                ergebnisSkaliert /= 195;
            }
            float ergebnisf = ergebnisSkaliert * 0.001f;
            return String.Format("{0:#0.00}", ergebnisf);
        }

    }
}
