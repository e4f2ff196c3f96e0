using System;
using System.Windows.Forms;

namespace WinDia
{
  /// <summary>
  /// Einstellungen der Applikation: Ordner, COM-Port und Baudraten
  /// </summary>
  public partial class FormEinstellungen : Form
  {
    private Einstellungen einstellungen;

    public FormEinstellungen(Einstellungen einstellungen)
    {
      InitializeComponent();
      this.einstellungen = einstellungen;

      textBoxPfadUploads.Text = einstellungen.PfadUploads;
      textBoxPfadSW.Text = einstellungen.PfadSW;
      textBoxPfadMessungen.Text = einstellungen.PfadMessungen;
      numericUpDownComPort.Value = einstellungen.ComPort;
      // Ein Wert aus Config.xml, der nicht in der Liste steht, wird angehängt, damit er wählbar bleibt
      if (!comboBoxVeraBaudrate.Items.Contains(einstellungen.VeraBaudrate.ToString()))
        comboBoxVeraBaudrate.Items.Add(einstellungen.VeraBaudrate.ToString());
      comboBoxVeraBaudrate.SelectedItem = einstellungen.VeraBaudrate.ToString();
      if (!comboBoxRcmBaudrate.Items.Contains(einstellungen.RcmBaudrate))
        comboBoxRcmBaudrate.Items.Add(einstellungen.RcmBaudrate);
      comboBoxRcmBaudrate.SelectedItem = einstellungen.RcmBaudrate;
    }

    /// <summary>
    /// Werte übernehmen und in Config.xml speichern.
    /// COM-Port und Baudraten gelten erst beim nächsten Start der Schnittstelle.
    /// </summary>
    private void OkClick(object sender, EventArgs e)
    {
      einstellungen.PfadUploads = textBoxPfadUploads.Text;
      einstellungen.PfadSW = textBoxPfadSW.Text;
      einstellungen.PfadMessungen = textBoxPfadMessungen.Text;
      einstellungen.ComPort = (byte)numericUpDownComPort.Value;
      einstellungen.VeraBaudrate = Int32.Parse((string)comboBoxVeraBaudrate.SelectedItem);
      einstellungen.RcmBaudrate = (string)comboBoxRcmBaudrate.SelectedItem;
      ObjectXML.SerializeToXmlFile(einstellungen, Anwendung.ConfigPfad + @"\Config.xml");
    }
  }
}
