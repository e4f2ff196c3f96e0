/*
 * Reads the retarder values from the control unit through the services object every 500 ms timer
 * tick. It shows them in the value list and in thirteen read-only status boxes, and can append
 * each successful read as a semicolon-separated line to a CSV file. Werteliste, Merker and
 * Merkerzustand fix a common order, so display rows, header columns and data columns stay aligned
 * by index. Two fields are shared between the timer path and the record button: datei turns
 * appending on or off, and letzteWerte supplies the units for a new header. Showing the form
 * performs a first read and then starts the timer; closing it stops the timer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

using WinDia.Resources;

namespace WinDia
{
  /// <summary>
  /// Zeigt die Retarderwerte laufend an und zeichnet sie auf Wunsch in eine Datei auf
  /// </summary>
  public partial class FormDatenRetarder : Form
  {
    private Dienste dienst;
    /// <summary>
    /// Only PfadMessungen is used here, as the folder for new recordings.
    /// </summary>
    private Einstellungen einstellungen;

    /// <summary>
    /// Datei der laufenden Aufzeichnung, null wenn nicht aufgezeichnet wird
    /// </summary>
    private string datei;

    /// <summary>
    /// zuletzt gelesene Werte (für die Einheit des Bremsmoments in der Kopfzeile)
    /// </summary>
    private RetarderWerte letzteWerte = new RetarderWerte();

    public FormDatenRetarder(Dienste dienste, Einstellungen einstellungen)
    {
      InitializeComponent();
      dienst = dienste;
      this.einstellungen = einstellungen;

      // The labels are cleared so that nothing shows until the first read reports a fault text or
      // an error code.
      labelFehler.Text = "";
      labelStatus.Text = "";
      buttonAufzeichnung.Text = Res.Ret_AufzeichnungStarten;
    }

    /// <summary>
    /// Alle Werte mit Bezeichnung und Einheit, in der Reihenfolge der Anzeige und der Aufzeichnung
    /// </summary>
    private static List<string[]> Werteliste(RetarderWerte werte)
    {
      // Each entry holds label, value and unit at indexes 0, 1 and 2, and all 29 entries are used
      // by index elsewhere. The four torque rows take their unit from the values themselves, so
      // their unit can change between reads.
      return new List<string[]>
      {
        new string[] { "Retardertemperatur",            werte.Tw_grdC,            "°C" },
        new string[] { "Öltemperatur",                  werte.To_grdC,            "°C" },
        new string[] { "Geschwindigkeit Ist",           werte.v_ist_kmh,          "km/h" },
        new string[] { "Geschwindigkeit Soll",          werte.v_soll_kmh,         "km/h" },
        new string[] { "Proportionalventil Ist",        werte.PropStrom_Ist_mA,   "mA" },
        new string[] { "Proportionalventil Soll",       werte.PropStrom_Soll_mA,  "mA" },
        new string[] { "Druck Soll",                    werte.Py_soll_bar,        "bar" },
        new string[] { "Druck Ist",                     werte.Py_ist_bar,         "bar" },
        new string[] { "Gasventil Soll",                werte.Pg_soll_bar,        "bar" },
        new string[] { "Gasventil Ist",                 werte.Pg_ist_bar,         "bar" },
        new string[] { "Steuerdruck V-Knetter",         werte.Pv_bar,             "bar" },
        new string[] { "Stellwert Retarderstrom (RSS)", werte.RSS,                "%" },
        new string[] { "Fußbremswert",                  werte.Fuss,               "%" },
        new string[] { "Stellwert Bremspedal",          werte.Bremspedal_pc,      "%" },
        new string[] { "Begrenzung",                    werte.Begrenzung_pc,      "%" },
        new string[] { "Drehzahl Retarder",             werte.n_ret_UpM,          "1/min" },
        new string[] { "Drehzahl Gegenwelle",           werte.n_gw_UpM,           "1/min" },
        new string[] { "Motordrehzahl",                 werte.n_mot_UpM,          "1/min" },
        new string[] { "Drehzahl Wandlerpumpenrad",     werte.n_Wapu_UpM,         "1/min" },
        new string[] { "Moment Minimum",                werte.M_min_Nm,           werte.EinheitBremsmoment },
        new string[] { "Moment Maximum",                werte.M_max_Nm,           werte.EinheitBremsmoment },
        new string[] { "Moment Ist",                    werte.M_ist_Nm,           werte.EinheitBremsmoment },
        new string[] { "Moment Soll",                   werte.M_soll_Nm,          werte.EinheitBremsmoment },
        new string[] { "Bordnetzspannung",              werte.U_Bat_V,            "V" },
        new string[] { "Status PEV",                    werte.PEV_Status,         "" },
        new string[] { "Übersetzung Retarder",          werte.i_Ret,              "" },
        new string[] { "Datum",                         werte.Datum,              "" },
        new string[] { "Zeit",                          werte.Zeit,               "" },
        new string[] { "km-Stand",                      werte.Km_Stand,           "km" },
      };
    }

    /// <summary>
    /// Werte vom Steuergerät holen, anzeigen und bei laufender Aufzeichnung eine Zeile schreiben.
    /// Wird vom Timer aufgerufen.
    /// </summary>
    internal void Aktualisieren()
    {
      // A fresh object is filled on each call, so a failed read leaves letzteWerte and the display
      // untouched.
      RetarderWerte werte = new RetarderWerte();
      ResponseCode ret = dienst.GetRetarderWerte(werte);
      if (ret != ResponseCode.Ok)
      {
        // Die zuletzt gelesenen Werte bleiben stehen
        labelStatus.Text = ret.ToString();
        return;
      }
      labelStatus.Text = "";
      letzteWerte = werte;

      List<string[]> liste = Werteliste(werte);
      // The rows are created once, on the first successful read. After that only the value and
      // unit cells are overwritten in place, which relies on Werteliste always returning the same
      // number of entries in the same order.
      if (listViewWerte.Items.Count == 0)
      {
        foreach (string[] zeile in liste)
          listViewWerte.Items.Add(new ListViewItem(zeile));
      }
      else
      {
        for (int i = 0; i < liste.Count; i++)
        {
          listViewWerte.Items[i].SubItems[1].Text = liste[i][1];
          listViewWerte.Items[i].SubItems[2].Text = liste[i][2];
        }
      }

      // Flags and boxes are paired by position, and both arrays list the same thirteen items in
      // the same order.
      bool[] zustand = Merkerzustand(werte);
      CheckBox[] merker = Merker();
      for (int i = 0; i < merker.Length; i++)
        merker[i].Checked = zustand[i];

      if (String.IsNullOrEmpty(werte.Fehler))
        labelFehler.Text = Res.Ret_KeinFehler;
      else
        labelFehler.Text = werte.Fehler;

      // A data row is written only while recording. It holds the PC time to milliseconds, then the
      // 29 values, then each flag as 1 or 0 (true, false gives ";1;0"), then the fault text. The
      // result is 1 + 29 + 13 + 1 = 44 fields, matching the header.
      if (datei != null)
      {
        StringBuilder zeile = new StringBuilder(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
        foreach (string[] wert in liste)
          zeile.Append(";" + wert[1]);
        foreach (bool z in zustand)
          zeile.Append(z ? ";1" : ";0");
        zeile.Append(";" + werte.Fehler);
        // The file is opened and closed again on every tick, so the lines written so far stay in
        // the file even if the form is closed while recording.
        File.AppendAllText(datei, zeile.ToString() + Environment.NewLine, Encoding.UTF8);
      }
    }

    private CheckBox[] Merker()
    {
      return new CheckBox[] { checkBoxABS, checkBoxGas, checkBoxVk, checkBoxMotorbremse, checkBoxAuto, checkBoxCAN,
                              checkBoxEBS, checkBoxFehler, checkBoxTachoNull, checkBoxUnterspannung,
                              checkBoxUeberspannung, checkBoxBremsmomentLimit, checkBoxService };
    }

    private static bool[] Merkerzustand(RetarderWerte werte)
    {
      return new bool[] { werte.isABS, werte.isGas, werte.is_vk, werte.isMotorbremse, werte.isAuto, werte.isCAN,
                          werte.isEBS, werte.isFehler, werte.isTachoNull, werte.isUndervoltage,
                          werte.isOvervoltage, werte.isBrakingTorque, werte.isServiceFunction };
    }

    /// <summary>
    /// Aufzeichnung starten (neue Datei mit Kopfzeile in PfadMessungen) oder beenden
    /// </summary>
    private void AufzeichnungClick(object sender, EventArgs e)
    {
      if (datei == null)
      {
        Directory.CreateDirectory(einstellungen.PfadMessungen);
        // The file name is built from the start time to the second, giving a new file for each
        // recording.
        string name = einstellungen.PfadMessungen + @"\Retarder_" + DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss") + ".csv";

        // Kopfzeile: Bezeichnungen mit Einheit, dann die Merker und der Fehlertext
        StringBuilder kopf = new StringBuilder("PC-Zeit");
        // The units come from the last successful read. If no read has succeeded yet, they come
        // from a default-constructed value object.
        foreach (string[] wert in Werteliste(letzteWerte))
          kopf.Append(";" + wert[0] + (String.IsNullOrEmpty(wert[2]) ? "" : " [" + wert[2] + "]"));
        foreach (CheckBox box in Merker())
          kopf.Append(";" + box.Text);
        kopf.Append(";Fehler");
        // The header is written first, replacing any existing file of that name. Only then is
        // datei set, so appends in Aktualisieren always follow a header.
        File.WriteAllText(name, kopf.ToString() + Environment.NewLine, Encoding.UTF8);

        datei = name;
        buttonAufzeichnung.Text = Res.Ret_AufzeichnungBeenden;
      }
      else
      {
        // Stopping only drops the file name; the file already written stays in place.
        datei = null;
        buttonAufzeichnung.Text = Res.Ret_AufzeichnungStarten;
      }
    }

    private void OnShown(object sender, EventArgs e)
    {
      // An immediate read fills the display without waiting for the first timer interval.
      Aktualisieren();
      timerAbfrage.Start();
    }

    private void TimerTick(object sender, EventArgs e)
    {
      Aktualisieren();
    }

    private void OnClosing(object sender, FormClosingEventArgs e)
    {
      // Stopping the timer prevents ticks from reaching the form's controls after it has closed.
      timerAbfrage.Stop();
    }
  }
}
