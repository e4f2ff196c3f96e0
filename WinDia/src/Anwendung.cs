using System;
using System.Windows.Forms;

#region Anwendungsinformationen
namespace WinDia
{
    /// <summary>
    /// Informationen über die Anwendung
    /// </summary>
    internal static class Anwendung
    {
        #region Anwendungsinformationen
        /// <summary>
        /// Versionsnummer einer Exe-Datei
        /// </summary>
        public static string Version
        {
            get
            {
                // Comes from the assembly's informational or file version, not from a setting.
                return Application.ProductVersion;
            }
        }
        /// <summary>
        /// Konfigurationsspeicher, für die Speicherung der Retarderdaten: z.B. Software, Fehlercode, benutzerdefinierte Parameter......
        /// </summary>
        public static string ConfigPfad
        {
            get
            {
                // Per-user local application data plus "WinDia". The folder is not created here,
                // so callers must create it before writing.
                return System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + @"\" + "WinDia";
            }
        }
        /// <summary>
        /// Betriebspfad
        /// </summary>
        public static string Pfad
        {
            get
            {
                // The folder of the started exe, which can differ from the current working
                // directory.
                return Application.StartupPath;
            }
        }
        #endregion
    }
}
#endregion
