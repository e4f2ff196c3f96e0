using System;
using System.Windows.Forms;

namespace WinDia
{
  /// <summary>
  /// Liest den gesamten EEPROM-Inhalt des Steuergeräts und zeigt ihn an
  /// </summary>
  public partial class FormEepromKomplett : Form
  {
    private Dienste dienst;

    public FormEepromKomplett(Dienste dienste)
    {
      InitializeComponent();
      dienst = dienste;
    }

    /// <summary>
    /// EEPROM von Adresse 0 bis zur höchsten Adresse des Steuergeräts lesen.
    /// Je Anfrage eine Zeile "Adresse: Inhalt", bei Fehler "Adresse: --"
    /// </summary>
    private void LesenClick(object sender, EventArgs e)
    {
      uint maxAdresse = EcuDefines.EepromMaxAdresse(dienst.AktuelleEcu);
      bool quick = (dienst.AktuelleEcu == EcuTyp.Digiprop);

      // Der Digiprop wird nur im Quick-Protokoll gelesen
      if (quick)
        dienst.QuickProtokoll(true);

      // Quick-Protokoll: eine 16-Bit-Zelle je Adresse, sonst bis zu 16 Bytes je Anfrage
      uint schritt = 0x10;
      if (dienst.AktuelleEcu == EcuTyp.DigipropQuick)
        schritt = 1;

      buttonLesen.Enabled = false;
      listBoxInhalt.Items.Clear();
      listBoxInhalt.BeginUpdate();
      progressBar1.Maximum = (int)maxAdresse + 1;
      for (uint adresse = 0; adresse <= maxAdresse; adresse += schritt)
      {
        ushort[] daten;
        if (schritt == 1)
          daten = new ushort[2];
        else
          daten = new ushort[Math.Min(schritt, maxAdresse - adresse + 1)];

        string zeile = adresse.ToString("X4") + ":";
        if (dienst.SpeicherLesen((ushort)adresse, ref daten) == ResponseCode.Ok)
        {
          foreach (ushort wert in daten)
            zeile += " " + wert.ToString("X2");
        }
        else
        {
          zeile += " --";
        }
        listBoxInhalt.Items.Add(zeile);
        progressBar1.Value = (int)adresse;
      }
      listBoxInhalt.EndUpdate();
      progressBar1.Value = progressBar1.Maximum;
      buttonLesen.Enabled = true;

      if (quick)
        dienst.QuickProtokoll(false);
    }
  }
}
