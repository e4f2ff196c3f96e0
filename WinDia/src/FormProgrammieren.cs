using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using WinDia.Resources;

namespace WinDia
{
  /// <summary>
  /// Programmiert eine Software-Datei aus dem Software-Verzeichnis ins Steuergerät
  /// </summary>
  public partial class FormProgrammieren : Form
  {
    private Dienste dienst;
    private Einstellungen einstellungen;

    public FormProgrammieren(Dienste dienste, Einstellungen einstellungen)
    {
      InitializeComponent();
      dienst = dienste;
      this.einstellungen = einstellungen;

      // Ohne Software-Verzeichnis kann nichts programmiert werden
      if (Directory.Exists(einstellungen.PfadSW))
      {
        foreach (string datei in Directory.GetFiles(einstellungen.PfadSW))
          listBoxDateien.Items.Add(Path.GetFileName(datei));
        labelStatus.Text = Res.Prog_DlVorbereitet;
      }
      else
      {
        labelStatus.Text = Res.Prog_PfadExistiertNicht;
        buttonProgrammieren.Enabled = false;
      }

      dienst.SendProgress += new Kommunikation.ProgressEventHandler(dienste_SendProgress);
    }

    /// <summary>
    /// Sicherheitsabfrage, danach die gewählte Datei programmieren
    /// </summary>
    private void ProgrammierenClick(object sender, EventArgs e)
    {
      if (listBoxDateien.SelectedItem == null)
        return;

      if (MessageBox.Show(Res.Prog_Achtung, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
        Programmieren(Path.Combine(einstellungen.PfadSW, listBoxDateien.SelectedItem.ToString()));
    }

    /// <summary>
    /// Programmiert die Datei ohne weitere Abfrage
    /// </summary>
    /// <param name="datei">Software-Datei mit Pfad</param>
    internal void Programmieren(string datei)
    {
      bool ok = false;

      buttonProgrammieren.Enabled = false;
      progressBar1.Value = 0;
      labelStatus.Text = Res.Prog_DlinArbeit;
      labelStatus.Refresh();

      if (dienst.AktuelleEcu == EcuTyp.Digiprop)
        ok = ProgrammierenDigiprop(datei);
      else if (dienst.AktuelleEcu == EcuTyp.RCM)
        ok = ProgrammierenRcm(datei);

      if (ok)
        labelStatus.Text = Res.Prog_DlAbgeschlossen;
      else
        labelStatus.Text = Res.Prog_DlFehlgeschlagen;
      buttonProgrammieren.Enabled = true;
    }

    /// <summary>
    /// Digiprop: die Worte der Intel-Hex-Datei einzeln im Quick-Protokoll schreiben
    /// </summary>
    private bool ProgrammierenDigiprop(string datei)
    {
      bool ok = true;
      int anzahl = 0;
      Dictionary<byte, UInt16> daten = Format.IntelHexDigi(File.ReadAllLines(datei));

      dienst.QuickProtokoll(true);
      foreach (KeyValuePair<byte, UInt16> wort in daten)
      {
        // Beim ersten nicht bestätigten Wort wird abgebrochen
        if (dienst.SpeicherSchreiben(wort.Key, wort.Value) != ResponseCode.Ok)
        {
          ok = false;
          break;
        }
        anzahl++;
        progressBar1.Value = anzahl * 100 / daten.Count;
      }
      dienst.QuickProtokoll(false);
      return ok;
    }

    /// <summary>
    /// RCM: Programmiersession, Flash löschen, Datei senden, Fingerprint schreiben
    /// </summary>
    private bool ProgrammierenRcm(string datei)
    {
      if (dienst.DiagnosticAccess(Session.RCM_Programming_02) != ResponseCode.Ok)
        return false;

      dienst.FlashLoeschen();
      // Der Fortschritt kommt über SendProgress
      if (dienst.DateiSenden(datei) != ResponseCode.Ok)
        return false;

      dienst.FingerprintSchreiben();
      return true;
    }

    /// <summary>
    /// Fortschritt der Dateiübertragung
    /// </summary>
    private void dienste_SendProgress(int fortschritt, string text)
    {
      progressBar1.Value = fortschritt;
      labelStatus.Text = Res.Prog_DlinArbeit + ": " + fortschritt.ToString() + " %";
    }

    private void OnClosed(object sender, FormClosedEventArgs e)
    {
      dienst.SendProgress -= new Kommunikation.ProgressEventHandler(dienste_SendProgress);
    }
  }
}
