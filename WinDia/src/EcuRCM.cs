namespace WinDia {
    /// <summary>
    /// Ergebnis eines ComInfo-Aufrufes an die ECU-Schnittstelle
    /// Beschrebit das Verhalten bzw. die Antwort der ECU
    /// </summary>
    public enum ResponseCode {
        
        /// <summary>
        /// alles ok
        /// </summary>
        Ok,
        
        /// <summary>
        /// der Aufruf konnte nicht an die ECU weitergeleitet werden
        /// </summary>
        NoCommunication,
        
        /// <summary>
        /// die ECU hat eine Negativantwort gegeben
        /// Ist größenstens ein Hinweis auf eine fehlerhafte Kodierung der Nachricht
        /// </summary>
        NegativeResponse,
        
        /// <summary>
        /// definitiver Fehler bei der Kommunikation mit dem Interface bzw. fehlerhafte Funktion des Interfaces
        /// </summary>
        IfmError,
        
        /// <summary>
        /// falsches Antwortformat bzw. nicht unterstütztes Antwortformat erkannt
        /// </summary>
        InvalidFormat,
    }
    
    /// <summary>
    /// unterstützte Sessions. AIs können nur in der jeweiligen Session abgefragt werden
    /// </summary>
    public enum Session {
        
        /// <summary>
        /// Programmiersession
        /// </summary>
        RCM_Programming_02,
        
        /// <summary>
        /// erweiterte Session, typischerweise Informationen passend für Werkstattpersonal
        /// </summary>
        RCM_Extended_03,
        
        /// <summary>
        /// zenririx-interne Development-Session
        /// </summary>
        RCM_ZenririxDevelopment_60,
        
        /// <summary>
        /// Zenririx Testbench-Session
        /// </summary>
        RCM_ZenririxTestbench_61,
        
        /// <summary>
        /// Zenririx Hersteller-Session (anschließen von TSC etc.)
        /// </summary>
        RCM_ZenririxManufacturer_62,
    }
}
