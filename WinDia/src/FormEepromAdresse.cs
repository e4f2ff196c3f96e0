using System;
using System.Windows.Forms;

namespace WinDia
{
  /// <summary>
  /// Liest und schreibt eine einzelne EEPROM-Adresse (ein 16-Bit-Wert)
  /// </summary>
  public partial class FormEepromAdresse : Form
  {
    private Dienste dienst;

    public FormEepromAdresse(Dienste dienste)
    {
      InitializeComponent();
      dienst = dienste;
      numericUpDownAdresse.Maximum = EcuDefines.EepromMaxAdresse(dienst.AktuelleEcu);
      labelStatus.Text = "";
    }

    /// <summary>
    /// Wert der Adresse lesen: Digiprop eine Zelle im Quick-Protokoll, sonst zwei Bytes ab der Adresse
    /// </summary>
    private void LesenClick(object sender, EventArgs e)
    {
      ushort[] daten = new ushort[2];
      bool quick = (dienst.AktuelleEcu == EcuTyp.Digiprop);

      if (quick)
        dienst.QuickProtokoll(true);
      ResponseCode ergebnis = dienst.SpeicherLesen((ushort)numericUpDownAdresse.Value, ref daten);
      if (quick)
        dienst.QuickProtokoll(false);

      // Höherwertiger Teil zuerst, wie beim Schreiben
      if (ergebnis == ResponseCode.Ok)
        numericUpDownWert.Value = (daten[0] << 8) + daten[1];
      labelStatus.Text = ergebnis.ToString();
    }

    /// <summary>
    /// Wert an die Adresse schreiben, mit der Schreibfunktion, die zum Steuergerät passt
    /// </summary>
    private void SchreibenClick(object sender, EventArgs e)
    {
      ResponseCode ergebnis;
      ushort adresse = (ushort)numericUpDownAdresse.Value;
      ushort wert = (ushort)numericUpDownWert.Value;

      if (dienst.AktuelleEcu == EcuTyp.Digiprop || dienst.AktuelleEcu == EcuTyp.DigipropQuick)
      {
        bool quick = (dienst.AktuelleEcu == EcuTyp.Digiprop);
        if (quick)
          dienst.QuickProtokoll(true);
        ergebnis = dienst.SpeicherSchreiben((byte)adresse, wert);
        if (quick)
          dienst.QuickProtokoll(false);
      }
      else
      {
        ergebnis = dienst.SpeicherSchreiben(adresse, (byte)(wert >> 8), (byte)wert);
      }
      labelStatus.Text = ergebnis.ToString();
    }
  }
}
