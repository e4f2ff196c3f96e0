using System;
using System.Drawing;
using System.Windows.Forms;

namespace WinDia
{
  /// <summary>
  /// Zeigt den Fehlerspeicher des Steuergeräts an und löscht ihn
  /// </summary>
  public partial class FormFehlerspeicher : Form
  {
    /// <summary>
    /// Kennzeichnung der aktiven Fehler in der Liste (statt des "_" von LeseFehlerspeicher)
    /// </summary>
    private const string Aktiv = "aktiv:  ";

    private Dienste dienst;

    public FormFehlerspeicher(Dienste dienste)
    {
      InitializeComponent();
      dienst = dienste;
    }

    /// <summary>
    /// Fehlerspeicher lesen und die Liste neu füllen
    /// </summary>
    private void Lesen()
    {
      string[] fText;
      FehlerspeicherStatus status = dienst.LeseFehlerspeicher(out fText);

      listBoxFehler.Items.Clear();
      switch (status)
      {
        case FehlerspeicherStatus.FehlerVorhanden:
          foreach (string fehler in fText)
          {
            // Tabulator zwischen Code und Text wie in der Anzeige der Retarderwerte
            string zeile = fehler.Replace("\t", "  -  ");
            if (zeile.StartsWith("_"))
              zeile = Aktiv + zeile.Substring(1);
            listBoxFehler.Items.Add(zeile);
          }
          break;
        case FehlerspeicherStatus.KeinFehler:
          listBoxFehler.Items.Add("Kein Fehler gespeichert");
          break;
        default:
          listBoxFehler.Items.Add("Keine Kommunikation");
          break;
      }
    }

    private void OnShown(object sender, EventArgs e)
    {
      Lesen();
    }

    /// <summary>
    /// Fehlerspeicher löschen und erneut lesen
    /// </summary>
    private void LoeschenClick(object sender, EventArgs e)
    {
      dienst.LoescheFehlerspeicher();
      Lesen();
    }

    /// <summary>
    /// aktive Fehler rot darstellen
    /// </summary>
    private void OnDrawItem(object sender, DrawItemEventArgs e)
    {
      e.DrawBackground();
      // Index is -1 when there is nothing to draw.
      if (e.Index >= 0)
      {
        string zeile = listBoxFehler.Items[e.Index].ToString();
        Brush textfarbe = zeile.StartsWith(Aktiv) ? Brushes.Red : Brushes.Black;
        e.Graphics.DrawString(zeile, e.Font, textfarbe, e.Bounds, StringFormat.GenericDefault);
      }
      e.DrawFocusRectangle();
    }
  }
}
