/*
 * Holds user, path and serial-port settings as public read-write properties, and Reset fills each
 * one with a default, so an instance can be written to and read from XML by ObjectXML.
 */
using System;

namespace WinDia {
  public class Einstellungen {
    public string Benutzer { get; set; }

    public string Keycode { get; set; }

    public int Sprache { get; set; }

    public string PfadUploads { get; set; }

    public string PfadSW { get; set; }

    public string PfadMessungen { get; set; }

    public string RcmBaudrate { get; set; }

    public byte ComPort { get; set; }

    public int VeraBaudrate { get; set; }

    /// <summary>
    /// Setzt alle Einstellungen auf ihre Standardwerte.
    /// </summary>
    public void Reset() {
      this.Benutzer = "- - - - - -";
      this.Keycode = " --- ";
      this.Sprache = 0;
      // All three paths start from the machine-wide shared documents folder, so the uploads and
      // records folders are subfolders of the PfadSW folder.
      this.PfadUploads = Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments) + "\\WinDia\\Uploads";
      this.PfadSW = Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments) + "\\WinDia";
      this.PfadMessungen = Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments) + "\\WinDia\\Records";
      // RcmBaudrate is stored as text, unlike the integer VeraBaudrate.
      this.RcmBaudrate = "500000";
      this.ComPort = 1;
      this.VeraBaudrate = 57600;
    }
  }
}
