namespace WinDia {
    
    /// <summary>
    /// Stellglieder
    /// </summary>
    public enum Stellglied {
        
        /// <summary>
        /// Proportionalventil
        /// </summary>
        PropVentil = 48,
        
        /// <summary>
        /// Schaltventil
        /// </summary>
        SchaltVentil = 49,
        
        /// <summary>
        /// Druckventil
        /// </summary>
        DvKVentil = 50,
        
        /// <summary>
        /// Momentvorgabe
        /// </summary>
        MomentVorgabe = 51,
        
        /// <summary>
        /// Schütz/Relais
        /// </summary>
        VR119 = 52,
    }
    
    /// <summary>
    /// Steuerung eines Stellgliedes
    /// </summary>
    public enum StellgliedAktion {
        
        /// <summary>
        /// TSC Motorsteuerung übernimmt, gibt stellglied frei
        /// </summary>
        ReturnControl,
        
        /// <summary>
        /// Status lesen.
        /// </summary>
        ReportState,
        
        /// <summary>
        /// Stellglied wird gesteuert. Wert muss immer min/max unterliegen!
        /// </summary>
        Execute = 6,
    }
}
