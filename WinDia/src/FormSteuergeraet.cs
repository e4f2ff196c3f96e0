/*
 * Shows the control unit's identification values in an owner-drawn list box once the form is
 * shown, reading each one through the shared Dienste object. Add turns each title/value pair into
 * a tab-separated line, OnShown fills the list in a fixed order and stores the index of the
 * coolant-shutdown line when its value is "120", and OnDrawItem splits each line at the tab to
 * draw two columns, painting that one line red.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using WinDia.Resources;

namespace WinDia
{
  /// <summary>
  /// Zeigt die Informationen über das Steuergerät an
  /// </summary>
  public partial class FormSteuergeraet : Form
  {
    private Dienste dienst;

    /// <summary>
    /// -2 means the list has not been filled yet, so OnDrawItem draws nothing; OnShown sets -1 (no
    /// red line) or the index of the line to paint red.
    /// </summary>
    private int pos = -2;

    public FormSteuergeraet(Dienste dienste)
    {
      InitializeComponent();
      dienst = dienste;

      listBox1.UseCustomTabOffsets = true;
      listBox1.CustomTabOffsets.Add(85);
    }

    /// <summary>
    /// Hinzufügen eines Eintrages bei Listbox
    /// </summary>
    /// <returns></returns>
    private int Add(string titel, string wert)
    {
      // -1 is returned when no line is added, so a caller storing the result keeps pos below zero.
      int nr = -1;

      // "-" skips the entry, "--" adds the title alone, and a one-character title such as the " "
      // spacer gets no colon, e.g. (" ", " ") becomes " \t ".
      if (wert != "-")
      {
        if (wert == "--")  // Ein einzelner Titel
          nr = listBox1.Items.Add(titel);
        else if (titel.Length > 1)
          nr = listBox1.Items.Add(titel + ":\t" + wert);
        else               // Abstandhalter
          nr = listBox1.Items.Add(titel + "\t" + wert);
      }

      return nr;
    }

    /// <summary>
    /// Aufsage der Werte von Steuergerät.
    /// Daten müssen bereits von MRP-Protkoll gelesen sein.
    /// </summary>
    private void OnShown(object sender, EventArgs e)
    {
      pos = -1;

      Add (Res.Sg_Artikelnummer,        dienst.GetEcuId (EcuID.Artikelnummer));
      Add (Res.Sg_HardwareKennung,      dienst.GetEcuId (EcuID.HardwareKennung));
      Add (Res.Sg_HardwareHerstelldatum,dienst.GetEcuId (EcuID.HardwareHerstelldatum));
      Add (Res.Sg_HardwareNummer,       dienst.GetEcuId (EcuID.HardwareNummer));
      Add (Res.Sg_Seriennummer,         dienst.GetEcuId (EcuID.Seriennummer));
      Add (" ",                         " ");
      Add (Res.Sg_Softwareversion,      dienst.GetEcuId (EcuID.Softwareversion));
      Add (Res.Sg_Datensatz,            dienst.GetEcuId (EcuID.Datensatz));
      Add (Res.Sg_KodierDatum,          dienst.GetEcuId (EcuID.KodierDatum));
      Add (Res.Sg_Retardertyp,          dienst.GetEcuId (EcuID.Retardertyp));
      Add (Res.Sg_MaxMoment,            dienst.GetEcuId (EcuID.MaxMoment));
      Add (" ",                         " ");
      Add (Res.Sg_KundeProjekt,         dienst.GetEcuId (EcuID.KundeProjekt));
      Add (Res.Sg_SachnummerKunde,      dienst.GetEcuId (EcuID.SachnummerKunde));
      Add (Res.Sg_RetarderHochtrieb,    dienst.GetEcuId (EcuID.RetarderHochtrieb));
      string wert = dienst.GetEcuId(EcuID.KuehltempAbschaltung);

      // Only the exact string "120" marks the line; any other value, e.g. "110", leaves pos at -1.
      if (wert == "120")
        pos = Add(Res.Sg_KuehltempAbschaltung, wert);
      else
        Add(Res.Sg_KuehltempAbschaltung, wert);    
    }

    /// <summary>
    /// rote Werte für Kühltemp. Abschaltung
    /// </summary>
    private void OnDrawItem(object sender, DrawItemEventArgs e)
    {
      if (pos != -2)
      {
        e.DrawBackground();
        Brush textfarbe = Brushes.Black;

        // Bei 120°C wird der Wert in Rot dargestellt
        if (pos >= 0 && e.Index == pos)
          textfarbe = Brushes.Red;
        else
          textfarbe = Brushes.Black;

        Rectangle layout = e.Bounds;
        // The value column is drawn 200 pixels right of the row's left edge.
        layout.X = e.Bounds.X + 200;

        // The index can be -1, e.g. when the list is empty, and then only the background and focus
        // rectangle are drawn.
        if (e.Index >= 0)
        {
          // Zeilenobjekt in 2 Strings splitten
          string[] teile = listBox1.Items[e.Index].ToString().Split(new Char[] { '\t' });

          e.Graphics.DrawString(teile[0], e.Font, textfarbe, e.Bounds, StringFormat.GenericDefault);

          // A title-only line has no tab, so only its first part is drawn.
          if (teile.Length >= 2)
            e.Graphics.DrawString(teile[1], e.Font, textfarbe, layout, StringFormat.GenericDefault);
        }

        e.DrawFocusRectangle();
      }
    }
  }
}
