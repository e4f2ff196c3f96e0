namespace WinDia {
    
    /// <summary>
    /// Textart bzw. Schriftart für die Fehlerlesen-Views
    /// </summary>
    public enum TextArt {
        
        /// <summary>
        /// steuert das anzeigen von Debugtexten etc.
        /// </summary>
        NotAvailable,
        
        /// <summary>
        /// Zenririx EVO Retarder System
        /// </summary>
        Vera,
        
        /// <summary>
        /// Vera, Kundenvariante
        /// </summary>
        Vera_Man,
        
        /// <summary>
        /// RCM für ALVETRO Baukasten
        /// </summary>
        Rcm,
        
        /// <summary>
        /// klassischer Digiprop
        /// </summary>
        Digiprop,
        
        /// <summary>
        /// Digiprop EVO
        /// </summary>
        DigiEvo,
    }
}
