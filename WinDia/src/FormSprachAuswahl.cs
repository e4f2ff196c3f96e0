using System;
using System.Windows.Forms;

namespace WinDia
{
  /// <summary>
  /// Auswahl der Sprache über die Flaggen
  /// </summary>
  public partial class FormSprachAuswahl : Form
  {
    private Einstellungen einstellungen;

    public FormSprachAuswahl(Einstellungen einstellungen)
    {
      InitializeComponent();
      this.einstellungen = einstellungen;
    }

    /// <summary>
    /// Sprache speichern (0 = Deutsch, 1 = Englisch, 2 = Spanisch, 3 = Chinesisch) und mit OK schließen.
    /// Die Sprache gilt erst nach dem Neustart, den der Hauptdialog bei OK ausführt.
    /// </summary>
    private void Waehle(int sprache)
    {
      einstellungen.Sprache = sprache;
      ObjectXML.SerializeToXmlFile(einstellungen, Anwendung.ConfigPfad + @"\Config.xml");
      DialogResult = DialogResult.OK;
      Close();
    }

    private void DeutschClick(object sender, EventArgs e)
    {
      Waehle(0);
    }

    private void EnglischClick(object sender, EventArgs e)
    {
      Waehle(1);
    }

    private void SpanischClick(object sender, EventArgs e)
    {
      Waehle(2);
    }

    private void ChinesischClick(object sender, EventArgs e)
    {
      Waehle(3);
    }
  }
}
