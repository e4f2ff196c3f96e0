namespace WinDia {
    
    /// <summary>
    /// Levelberechtigungen für Vera
    /// </summary>
    public enum Levels {
        
        /// <summary>
        /// kein Level = keine Berechtigungen
        /// </summary>
        Kein,
        
        /// <summary>
        /// Basic: Schreiben von Basisdaten (Sachnummer/Prüfsumme)
        /// </summary>
        BasicLevel,
        
        /// <summary>
        /// Schreiben von ECU-Eigenschaften (nicht Prüfsumme)
        /// </summary>
        HighLevel,
        
        /// <summary>
        /// Schreiben Zugriff auf Logdaten
        /// </summary>
        Development,
    }
}
