using System;
using System.Windows.Forms;

namespace WinDia
{
  /// <summary>
  /// Vorgabe des Retardermoments (Vera MA) über den Stellgliedtest
  /// </summary>
  public partial class FormMomentenVorgabe : Form
  {
    private Dienste dienst;

    public FormMomentenVorgabe(Dienste dienste)
    {
      InitializeComponent();
      dienst = dienste;
      labelAntwort.Text = "";
    }

    /// <summary>
    /// Eingegebenen Wert an das Steuergerät senden
    /// </summary>
    private void SendenClick(object sender, EventArgs e)
    {
      ushort wert;
      if (UInt16.TryParse(textBoxWert.Text, out wert))
        labelAntwort.Text = "Rückmeldung: " + dienst.Ventiltest(Stellglied.MomentVorgabe, StellgliedAktion.Execute, wert);
      else
        labelAntwort.Text = "Ungültiger Wert (0 - 65535)";
    }

    /// <summary>
    /// Beim Schließen die Steuerung an das Steuergerät zurückgeben
    /// </summary>
    private void OnClosing(object sender, FormClosingEventArgs e)
    {
      dienst.Ventiltest(Stellglied.MomentVorgabe, StellgliedAktion.ReturnControl, 0);
    }
  }
}
