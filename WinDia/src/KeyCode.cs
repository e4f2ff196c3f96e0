/*
 * Validates a dash-separated key against a user name and reads two numeric values out of it.
 * GetKennung and GetBerechtigung each remove dashes and call CheckCode first, and only decode key
 * positions if it passes; otherwise they return -1 or Levels.Kein. All three methods turn key
 * characters into numbers through Zeichen, which maps a character to its position in a fixed
 * lookup string shifted by an offset. No state is kept between calls.
 */
namespace WinDia
{
    static class KeyCode
    {
        public static int GetKennung(string benutzer, string code)
        {
            int resultKennung = -1;
            code = code.Replace("-", "");
            if (CheckCode(benutzer, code))
            {
                // Key positions 15 to 18, each shifted back by the code of positions 4 down to 1,
                // give values of 0 to 35 that are added at shifts of 0, 4, 8 and 12 bits.
                resultKennung = Zeichen(code[18], -code[4], false);
                resultKennung += Zeichen(code[17], -code[3], false) << 4;
                resultKennung += Zeichen(code[16], -code[2], false) << 8;
                resultKennung += Zeichen(code[15], -code[1], false) << 12;
            }
            return resultKennung;
        }
        public static Levels GetBerechtigung(string benutzer, string code)
        {
            Levels result = Levels.Kein;
            code = code.Replace("-", "");
            if (CheckCode(benutzer, code))
            {
                // Position 12 shifted back by the code of position 0 selects the level; only 17,
                // 11 and 23 map to a level, and any other value gives Kein.
                byte berechtigung = (byte)(Zeichen(code[12], -code[0], false));
                switch (berechtigung)
                {
                    case 17:
                        result = Levels.HighLevel;
                        break;
                    case 11:
                        result = Levels.Development;
                        break;
                    case 23:
                        result = Levels.BasicLevel;
                        break;
                    default:
                        result = Levels.Kein;
                        break;
                }
            }
            return result;
        }
        public static bool CheckCode(string benutzer, string code)
        {
            bool result = false;
            string resultzeichenkette = "";
            code = code.Replace("-", "");
            int zeichenCounter = 0;
            // A byte, so it wraps modulo 256 as raw character codes are added.
            byte zeichenSumme = 0;
            foreach (char item in code)
            {
                // The first 12 characters, each shifted back by one more than its position, decode
                // into the text that must equal the user name.
                if (zeichenCounter <= 11)
                {
                    resultzeichenkette += Zeichen(code[zeichenCounter], -zeichenCounter - 1, true);
                }
                // Position 19 acts as a check character: the sum so far is cut to 0..35 and its
                // decoded value is added instead of its raw code, e.g. a sum of 200 becomes 20,
                // and a decoded 16 gives 36.
                if (zeichenCounter == 19)
                {
                    zeichenSumme %= 36;
                    zeichenSumme += (byte)Zeichen(code[19], 0, false);
                }
                else
                {
                    zeichenSumme += (byte)code[zeichenCounter];
                }
                zeichenCounter++;
            }
            // Only a final sum of 0 or 36 lets the name comparison run.
            if ((zeichenSumme == 0) || (zeichenSumme == 36))
            {
                // Padding then cutting makes the name exactly 12 characters before upper-casing,
                // so "abc" becomes "ABC" followed by nine spaces.
                while (benutzer.Length < 12)
                {
                    benutzer += " ";
                }
                benutzer = benutzer.Substring(0, 12);
                benutzer = benutzer.ToUpper();
                if (resultzeichenkette == benutzer)
                {
                    result = true;
                }
            }
            return result;
        }
        static char Zeichen(char orgzeichen, int offset, bool inOriginal)
        {
            // IndexOf returns the first match, so before the offset this is 0 to 35 for a listed
            // character or -1 for any other.
            int index = "ILBN2WFSGY4JUP6EK1X9O8TA3ZHVR7D5M0QCILBN2WFSGY4JUP6EK1X9O8TA3ZHVR7D5M0QCILBN2WFSGY4JUP6EK1X9O8TA3ZHVR7D5M0QCILBN2WFSGY4JUP6EK1X9O8TA3ZHVR7D5M0QCILBN2WFSGY4JUP6EK1X9O8TA3ZHVR7D5M0QCILBN2WFSGY4JUP6EK1X9O8TA3ZHVR7D5M0QCILBN2WFSGY4JUP6EK1X9O8TA3ZHVR7D5M0QCILBN2WFSGY4JUP6EK1X9O8TA3ZHVR7D5M0QCILBN2WFSGY4JUP6EK1X9O8TA3ZHVR7D5M0QCILBN2WFSGY4JUP6EK1X9O8TA3ZHVR7D5M0QCILBN2WFSGY4JUP6EK1X9O8TA3ZHVR7D5M0QCILBN2WFSGY4JUP6EK1X9O8TA3ZHVR7D5M0QCILBN2WFSGY4JUP6EK1X9O8TA3ZHVR7D5M0QCILBN2WFSGY4JUP6EK1X9O8TA3ZHVR7D5M0QCILBN2WFSGY4JUP6EK1X9O8TA3ZHVR7D5M0QCILBN2WFSGY4JUP6EK1X9O8TA3ZHVR7D5M0QCILBN2WFSGY4JUP6EK1X9O8TA3ZHVR7D5M0QCILBN2WFSGY4JUP6EK1X9O8TA3ZHVR7D5M0QCILBN2WFSGY4JUP6EK1X9O8TA3ZHVR7D5M0QCILBN2WFSGY4JUP6EK1X9O8TA3ZHVR7D5M0QCILBN2WFSGY4JUP6EK1X9O8TA3ZHVR7D5M0QCILBN2WFSGY4JUP6EK1X9O8TA3ZHVR7D5M0QC".IndexOf(orgzeichen) + offset;
            // Negative results wrap into 0..35, e.g. position 5 with offset -65 gives -60, then
            // -24, then 12.
            while (index < 0)
            {
                index += 36;
            }

            // With inOriginal the wrapped position picks a character from a second lookup string;
            // otherwise the number itself is returned as a char.
            if (inOriginal)
            {
                return " 123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ 123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ 123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ 123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ 123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ 123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ 123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ 123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ 123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ 123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ 123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ 123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ 123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ 123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ 123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ 123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ 123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ 123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ 123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ 123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ 123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ 123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ"[index].ToString().ToCharArray()[0];
            }
            return (char)index;
        }
    }
}
