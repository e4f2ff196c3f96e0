namespace WinDia {
    
    /// <summary>
    /// Identifikationsmerkmale in ECUs
    /// </summary>
    public enum EcuID {
        
        /// <summary>
        /// Seriennummer
        /// </summary>
        Seriennummer,
        
        /// <summary>
        /// Softwareversion
        /// </summary>
        Softwareversion,
        
        /// <summary>
        /// Hardware-Herstellungsdatum
        /// </summary>
        HardwareHerstelldatum,
        
        /// <summary>
        /// Kodierdatum
        /// </summary>
        KodierDatum,
        
        /// <summary>
        /// Artikelnummer
        /// </summary>
        Artikelnummer,
        
        /// <summary>
        /// Retardertyp
        /// </summary>
        Retardertyp,
        
        /// <summary>
        /// Kunde/Projektnummer
        /// </summary>
        KundeProjekt,
        
        /// <summary>
        /// Sachnummer des Kunden
        /// </summary>
        SachnummerKunde,
        
        /// <summary>
        /// Hardwarenummer
        /// </summary>
        HardwareNummer,
        
        /// <summary>
        /// Hardwarekennung
        /// </summary>
        HardwareKennung,
        
        /// <summary>
        /// Retarderhochtrieb
        /// </summary>
        RetarderHochtrieb,
        
        /// <summary>
        /// Kühltemperaturabschaltung
        /// </summary>
        KuehltempAbschaltung,
        
        /// <summary>
        /// Datensatz
        /// </summary>
        Datensatz,
        
        /// <summary>
        /// maximales Moment
        /// </summary>
        MaxMoment,
    }
    
    /// <summary>
    /// unterstützte ECU-Typen
    /// </summary>
    public enum EcuTyp {
        
        /// <summary>
        /// Platzhalter wenn kein ECU bekannt ist
        /// </summary>
        keine = 0,
        
        /// <summary>
        /// Digiprop Steuergerät
        /// </summary>
        Digiprop,
        
        /// <summary>
        /// Quickprop Steuergerät
        /// </summary>
        DigipropQuick,
        
        /// <summary>
        /// Vera Steuergerät
        /// </summary>
        Vera,
        
        /// <summary>
        /// Vera Steuergerät, Variante MA
        /// </summary>
        VeraMA,
        
        /// <summary>
        /// Vera Steuergerät, Variante MS
        /// </summary>
        VeraMS,
        
        /// <summary>
        /// Vera Steuergerät, Kodierung
        /// </summary>
        VeraKodier,
        
        /// <summary>
        /// RCM (ALVETRO Baukasten)
        /// </summary>
        RCM,
    }
}
