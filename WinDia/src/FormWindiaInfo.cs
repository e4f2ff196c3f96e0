using System;
using System.Windows.Forms;

namespace WinDia
{
  /// <summary>
  /// Zeigt die Versionen von WinDia und vom Schnittstellen-Manager an
  /// </summary>
  public partial class FormWindiaInfo : Form
  {
    public FormWindiaInfo(string ifmVersion)
    {
      InitializeComponent();

      labelVersion.Text = "Programmversion: " + Anwendung.Version;
      // Vor dem Start der Schnittstelle ist die Version noch nicht bekannt (leer)
      labelIfmVersion.Text = "Schnittstellen-Manager: " + ifmVersion;
    }
  }
}
