/*
 * Holds a set of end-of-line parameter values as string properties, with no validation, conversion
 * or defaults.
 */
namespace WinDia
{
    /// <summary>
    /// Because every value is a string, any parsing or unit handling happens outside this class,
    /// and an unset property stays null.
    /// </summary>
    public class EolParameter
    {
        // Retarder Hochtrieb
        public string RetarderHochtrieb { get; set; }

        public string RklBlinkversatz_pc { get; set; }

        public string Tieftemperaturabschaltung_grdC { get; set; }

        public string WapuUebersetzung { get; set; }

        public string CanRevshiftGwgrad { get; set; }

        public string CanRevshiftSteigung_pc { get; set; }

        public string CanRevshiftdelay_s { get; set; }

        public string TempregStart_grdC { get; set; }

        public string TempregEnd_grdC { get; set; }

        public string TempregKonst_grdC { get; set; }

        public string Kuehlsystem { get; set; }
    }
}
