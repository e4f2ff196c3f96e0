using System;
using System.Windows.Forms;

namespace WinDia
{
  /// <summary>
  /// Anmeldung: Benutzername und Schlüssel-Code eingeben
  /// </summary>
  public partial class FormBenutzer : Form
  {
    private Einstellungen einstellungen;

    public FormBenutzer(Einstellungen einstellungen)
    {
      InitializeComponent();
      this.einstellungen = einstellungen;

      textBoxBenutzer.Text = einstellungen.Benutzer;
      textBoxKeycode.Text = einstellungen.Keycode;
    }

    /// <summary>
    /// Benutzer und Schlüssel-Code übernehmen und in Config.xml speichern.
    /// Die Berechtigung wird erst beim Neustart ausgewertet.
    /// </summary>
    private void OkClick(object sender, EventArgs e)
    {
      einstellungen.Benutzer = textBoxBenutzer.Text;
      einstellungen.Keycode = textBoxKeycode.Text;
      ObjectXML.SerializeToXmlFile(einstellungen, Anwendung.ConfigPfad + @"\Config.xml");
    }
  }
}
