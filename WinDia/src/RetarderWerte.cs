/*
 * Holds one set of retarder readings and status flags as a plain data object with public
 * auto-properties and no logic of its own. Measured and set values are kept as strings, so
 * parsing, number format and units stay with the code that fills or shows them, while on/off
 * states are bools. No property checks its value or depends on another, so they can be set in any
 * order, and an unset string reads null while an unset flag reads false.
 */
using System;

namespace WinDia
{
    /// <summary>
    /// A new instance starts with every property at its default, so a reader must handle null text
    /// for any value that was never set.
    /// </summary>
    public class RetarderWerte
    {
        #region Ist-Wert - Retarder-Temperatur
        /// <summary>
        /// Stored exactly as given; an empty string and null stay distinct, and no number or range
        /// is checked.
        /// </summary>
        public string Tw_grdC { get; set; } //Ist-Wert - Retarder-Temperatur
        #endregion

        #region Ist-Wert - ÖL-Temperatur
        public string To_grdC { get; set; }//Ist-Wert - ÖL-Temperatur
        #endregion

        #region Ist-Wert - Fahrzeuggeschwindigkeit
        public string v_ist_kmh { get; set; }//Ist-Wert - Fahrzeuggeschwindigkeit
        #endregion

        #region Soll-Wert - Fahrzeuggeschwindigkeit
        /// <summary>
        /// Set-point and actual value are separate properties, and nothing here keeps them in step,
        /// so each must be set on its own.
        /// </summary>
        public string v_soll_kmh { get; set; }//Soll-Wert - Fahrzeuggeschwindigkeit
        #endregion

        #region Ist-Wert - Proportional-Ventil
        public string PropStrom_Ist_mA { get; set; }//Ist-Wert - Proportional-Ventil
        #endregion

        #region Soll-Wert - Proportional-Ventil
        public string PropStrom_Soll_mA { get; set; }//Soll-Wert - Proportional-Ventil
        #endregion

        #region Drucksollwert - Retarder Druckregelung
        public string Py_soll_bar { get; set; }//Drucksollwert - Retarder Druckregelung
        #endregion

        #region Druckistwert - Retarder Druckregelung
        /// <summary>
        /// Like the other pressures, this holds text only; any conversion to a number must cope
        /// with the culture's decimal separator.
        /// </summary>
        public string Py_ist_bar { get; set; }//Druckistwert - Retarder Druckregelung
        #endregion

        #region Soll-Druckistwert des Gasventils
        public string Pg_soll_bar { get; set; }// Soll-Druckistwert des Gasventils
        #endregion

        #region Aktueller Wert des Gasventils
        public string Pg_ist_bar { get; set; }// Aktueller Wert des Gasventils
        #endregion

        #region Steuerdruck V-Knetter
        public string Pv_bar { get; set; } //Steuerdruck V-Knetter
        #endregion

        #region Resultierender Stellwert Retarderstrom
        /// <summary>
        /// Kept as text like the other values; no type, range or unit is checked when it is set.
        /// </summary>
        public string RSS { get; set; } //Resultierender Stellwert Retarderstrom
        #endregion

        #region Fussbremswert
        public string Fuss { get; set; } //Fussbremswert
        #endregion

        #region Stellwert Bremspedal
        public string Bremspedal_pc { get; set; } //Stellwert Bremspedal
        #endregion

        #region Begrenzung durch Temperatur / Fahrzeuggeschwindigkeit
        public string Begrenzung_pc { get; set; } //Begrenzung durch Temperatur / Fahrzeuggeschwindigkeit
        #endregion

        #region Drehzahl (Retarder-Ausgangswelle)
        public string n_ret_UpM { get; set; } //Drehzahl (Retarder-Ausgangswelle)
        #endregion

        #region Drehzahl (Gegenwelle)
        public string n_gw_UpM { get; set; } //Drehzahl (Gegenwelle)
        #endregion

        #region Motor-Drehzahl
        public string n_mot_UpM { get; set; } //Motor-Drehzahl
        #endregion

        #region Drehzahl (Wandlerpumpenrad)
        public string n_Wapu_UpM { get; set; } //Drehzahl (Wandlerpumpenrad)
        #endregion

        #region Minimum-Momentenbegrenzung
        public string M_min_Nm { get; set; } //Minimum-Momentenbegrenzung
        #endregion

        #region Maximum-Momentenbegrenzung
        public string M_max_Nm { get; set; } //Maximum-Momentenbegrenzung
        #endregion

        #region Ist-Wert Retardermoment
        public string M_ist_Nm { get; set; } //Ist-Wert Retardermoment
        #endregion

        #region Stell-Wert Retardermoment
        public string M_soll_Nm { get; set; }//Stell-Wert Retardermoment
        #endregion

        #region Bordnetzspannung
        public string U_Bat_V { get; set; } //Bordnetzspannung
        #endregion
                                                                                                                                                                                                              
        #region Status-Anzeige Kraftstoffabschaltung (PEV)
        public string PEV_Status { get; set; }//Status-Anzeige Kraftstoffabschaltung (PEV)
        #endregion

        #region Übersetzung Retarder 
        public string i_Ret { get; set; }//Übersetzung Retarder 
        #endregion

        #region Fehlercode
        /// <summary>
        /// The error code text and the isFehler flag are independent, so setting one leaves the
        /// other unchanged.
        /// </summary>
        public string Fehler { get; set; }//Fehlercode
        #endregion

        #region Nur für Stand-Alone Version (Datum Hauptdialog)
        /// <summary>
        /// Date and time are held as two separate strings rather than as one date value, so no date
        /// check or time-zone handling takes place here.
        /// </summary>
        public string Datum { get; set; } //Nur für Stand-Alone Version (Datum Hauptdialog)
        #endregion

        #region Nur für Stand-Alone Version (Datum Hauptdialog)
        public string Zeit { get; set; }//Nur für Stand-Alone Version (Datum Hauptdialog)
        #endregion

        #region km-Stand
        /// <summary>
        /// Held as text, so it is not compared or added to anything within this class.
        /// </summary>
        public string Km_Stand { get; set; } //km-Stand
        #endregion


        #region ABS aktiviert
        /// <summary>
        /// Each flag defaults to false, so a state that was never read in shows as inactive rather
        /// than unknown.
        /// </summary>
        public bool isABS { get; set; }
        #endregion

        #region Gasventil schaltet
        public bool isGas { get; set; }
        #endregion

        #region VK-Verzögerung aktiv
        public bool is_vk { get; set; }
        #endregion

        #region Drehzahlschwelle Motorbremse
        public bool isMotorbremse { get; set; }
        #endregion

        #region Autokalibrierung aktiv
        public bool isAuto { get; set; }
        #endregion

        #region CAN_Bus Fehler
        public bool isCAN { get; set; }
        #endregion

        #region EBS-Nachlauf aktiv
        public bool isEBS { get; set; }
        #endregion

        #region es liegen Fehler vor
        public bool isFehler { get; set; }
        #endregion

        #region Tachosignal fehlt / Getriebe unbesetzt
        public bool isTachoNull { get; set; }
        #endregion

        #region Unterspannung
        /// <summary>
        /// Under- and overvoltage are separate flags, and nothing here stops both from being true
        /// at once.
        /// </summary>
        public bool isUndervoltage { get; set; }
        #endregion

        #region Überspannung
        public bool isOvervoltage { get; set; }
        #endregion

        #region Bremsmomenten-Limit aktiv
        public bool isBrakingTorque { get; set; }
        #endregion

        #region Service-Funktion aktiv
        /// <summary>
        /// Like every flag here, this is a plain setter with no side effect on any other property.
        /// </summary>
        public bool isServiceFunction { get; set; }
        #endregion

        #region Bremsmoment Einheit für OutGet Tag [N.m]
        /// <summary>
        /// The unit is stored apart from the M_ values, which carry none of their own, so a reader
        /// must pair the two when showing torque.
        /// </summary>
        public string EinheitBremsmoment { get; set; }
        #endregion



    }
}
