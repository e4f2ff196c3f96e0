namespace WinDia {
    
    /// <summary>
    /// Fehlerspeicher auslesen Status für die Fehlerspeicher-Views
    /// </summary>
    public enum FehlerspeicherStatus {
        
        /// <summary>
        /// keine Kommunikation.
        /// </summary>
        KeineKommunikation,
        
        /// <summary>
        /// kein Fehler vorhanden
        /// </summary>
        KeinFehler,
        
        /// <summary>
        /// Fehler vorhanden. alle Nachrichten dürfen als DTCs behandelt werden
        /// </summary>
        FehlerVorhanden,
        
        /// <summary>
        /// Fehler mit Umgebungsdaten. Nachricht muss als DTC behandelt werden
        /// </summary>
        FehlerMitUmgebungsdaten,
    }
}
