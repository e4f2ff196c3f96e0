/*
 * Static lookups that map an ECU type to its highest EEPROM address and a retarder identifier byte
 * to a display name. Both methods use a plain switch with a fallback value for unlisted input,
 * hold no state and can be called in any order.
 */
using System;

namespace WinDia
{
    static class EcuDefines
    {
        /// <summary>
        /// Types within a family share one limit: both Digiprop variants give 0xFF, the four Vera
        /// variants give 0x1FFF and RCM gives 0x7FFF.
        /// </summary>
        public static uint EepromMaxAdresse(EcuTyp typ)
        {
            // Every branch below assigns this, so the initial zero only mirrors the default case.
            uint maxAdresse = 0;
            switch(typ)
            {
                case EcuTyp.Digiprop:
                    maxAdresse = 0xFF;
                    break;
                case EcuTyp.DigipropQuick:
                    maxAdresse = 0xFF;
                    break;
                case EcuTyp.Vera:
                    maxAdresse = 0x1FFF;
                    break;
                case EcuTyp.VeraMA:
                    maxAdresse = 0x1FFF;
                    break;
                case EcuTyp.VeraMS:
                    maxAdresse = 0x1FFF;
                    break;
                case EcuTyp.VeraKodier:
                    maxAdresse = 0x1FFF;
                    break;
                case EcuTyp.RCM:
                    maxAdresse = 0x7FFF;
                    break;
                // An unlisted type returns 0, so a caller cannot tell an unknown type from a real
                // limit of zero.
                default:
                    maxAdresse = 0;
                    break;
            }
            return maxAdresse;
        }

        /// <summary>
        /// Identifiers 6 and 10 are not listed, so they fall to the default, as do 0 and every
        /// value from 15 up to 255.
        /// </summary>
        public static string RetarderBezeichnung(Byte kennung)
        {
            string bezeichnung = "";
            switch (kennung)
            {
                case 1:
                    bezeichnung = "VR133";
                    break;
                case 2:
                    bezeichnung = "VR133-2";
                    break;
                 case 3:
                    bezeichnung = "R115H";
                    break;
                case 4:
                    bezeichnung = "VR120-2";
                    break;
                case 5:
                    bezeichnung = "VR120-2S";
                    break;
                case 7:
                    bezeichnung = "VR1115H SKN";
                    break;
                case 8:
                    bezeichnung = "VR115E";
                    break;
                case 9:
                    bezeichnung = "VR120-3";
                    break;
                case 11:
                    bezeichnung = "VR123";
                    break;
                case 12:
                    bezeichnung = "R120-3 SollaRex IES-Can CITARO";
                    break;
                case 13:
                    bezeichnung = "R120-3 SollaRex IES-Can O580";
                    break;
                case 14:
                    bezeichnung = "VR120-4";
                    break;
                // The fallback is a non-empty "-", so callers always get a printable string, even
                // for an unknown identifier.
                default:
                    bezeichnung = "-";
                    break;
            }
            return bezeichnung;
        }
    }
}
