using System;
using System.Windows.Forms;

namespace WinDia
{
  /// <summary>
  /// Sendet eine frei eingegebene Anfrage (hex) ans Steuergerät und zeigt die Antwort
  /// </summary>
  public partial class FormDirektProtokoll : Form
  {
    private Dienste dienst;

    public FormDirektProtokoll(Dienste dienste)
    {
      InitializeComponent();
      dienst = dienste;
    }

    /// <summary>
    /// Anfrage senden, Anfrage und Antwort an die Liste anhängen
    /// </summary>
    private void SendenClick(object sender, EventArgs e)
    {
      string anfrage = textBoxAnfrage.Text.Trim();
      string antwort = dienst.DirektRequest(anfrage);

      listBoxProtokoll.Items.Add("Tx: " + anfrage);
      listBoxProtokoll.Items.Add("Rx: " + antwort);
      listBoxProtokoll.TopIndex = listBoxProtokoll.Items.Count - 1;
    }
  }
}
