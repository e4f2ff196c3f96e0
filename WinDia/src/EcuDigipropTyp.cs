namespace WinDia {
    
    /// <summary>
    /// Unterstützes Formate für DigipropEvo Steuergeräte
    /// </summary>
    public enum EcuDigipropTyp {
        
        /// <summary>
        /// undefiniertes Steuergerät.
        /// </summary>
        keine = 0,
        
        /// <summary>
        /// klassischer Digiprop
        /// </summary>
        Standard,
        
        /// <summary>
        /// Version für Actros / S-Reihe
        /// </summary>
        Actros,
        
        /// <summary>
        /// neue Generation (Stoßstangenretarder etc.)
        /// </summary>
        Evo,
    }
}
