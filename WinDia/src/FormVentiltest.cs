using System;
using System.Windows.Forms;

using WinDia.Resources;

namespace WinDia
{
  /// <summary>
  /// Beschreibung für FormVentiltest.
  /// </summary>
  public partial class FormVentiltest : Form
  {
    /// <summary>
    /// Ticks run on the UI thread, so the tick handler may change the controls directly.
    /// </summary>
    private Timer zeit = new Timer();
    private Dienste dienst;

    /// <summary>
    /// aktueller PROP-Strom.
    /// </summary>
    private UInt16 ventilStrom;

    public FormVentiltest(Dienste dienste)
    {
      InitializeComponent();
      dienst = dienste;
      labelStatusText.Text = "";

      // Speed is polled once a second, so the first check and enabling come about one second after
      // opening.
      zeit.Interval = 1000;
      zeit.Start();
      // The first tick comes one interval after Start, so attaching the handler here still catches
      // it.
      zeit.Tick += new EventHandler (this.zeit_Tick);

      // zunächst mal alles deaktivieren
      groupBoxProp.Enabled = false;
      groupBoxSW.Enabled = false;
      groupBoxDvk.Enabled = false;
      groupBoxVR119.Enabled = false;
    }

    /// <summary>
    /// Geschwindigkeit kontrollieren
    /// </summary>
    private void zeit_Tick(object sender, EventArgs e)
    {
      RetarderWerte werte = new RetarderWerte();
      // aktuelle Werte vom Steuergerät holen
      if (dienst.GetRetarderWerte (werte) == ResponseCode.Ok)
      {
        // nicht über 0 km/h, abbrechen
        if (werte.v_ist_kmh != "0")
        {
          labelStatusText.Text = Res.Vt_NurImStillstand + " (v = " + werte.v_ist_kmh + "km/h)";
          // While moving, non-Digiprop valves are handed back on every tick; Digiprop valves are
          // never reset here.
          if (dienst.AktuelleEcu != EcuTyp.Digiprop)
            ResetAll();
          // alles deaktivieren, bis wieder Stillstand gemeldet wird
          groupBoxProp.Enabled = false;
          groupBoxSW.Enabled = false;
          groupBoxDvk.Enabled = false;
          groupBoxVR119.Enabled = false;
          return;
        }

        // Ausgabe freischalten
        labelStatusText.Text = "";

        // Beim Digiprop das Programm nun verlassen, da es sonst zu Warnungen kommt!
        if (dienst.AktuelleEcu == EcuTyp.Digiprop)
          zeit.Stop();

        ReportAll();
      }
      else
      {
        // The timer keeps running, so the groups are enabled again once communication returns.
        labelStatusText.Text = Res.Vt_KeineKommunikation;

        // alles deaktivieren
        groupBoxProp.Enabled = false;
        groupBoxSW.Enabled = false;
        groupBoxDvk.Enabled = false;
        groupBoxVR119.Enabled = false;
      }
    }

        #region Stellglied-Methoden

    /// <summary>
    /// SchaltVentil betätigen
    /// </summary>
    private void SchaltventilChanged(object sender, EventArgs e)
    {
      // Only the Ein button is wired, but its CheckedChanged also fires when it loses the check,
      // so picking Aus still sends 0.
      if (radioButtonSW_Ein.Checked)
        dienst.Ventiltest(Stellglied.SchaltVentil, StellgliedAktion.Execute, 100);
      else
        dienst.Ventiltest(Stellglied.SchaltVentil, StellgliedAktion.Execute, 0);
    }

    /// <summary>
    /// DVKVentil betätigen
    /// </summary>
    private void DvkChanged(object sender, EventArgs e)
    {
      if (radioButtonDVK_Ein.Checked)
        dienst.Ventiltest(Stellglied.DvKVentil, StellgliedAktion.Execute, 100);
      else
        dienst.Ventiltest(Stellglied.DvKVentil, StellgliedAktion.Execute, 0);
    }

    /// <summary>
    /// VR119 betätigen
    /// </summary>
    private void VR119Changed(object sender, EventArgs e)
    {
      // All three buttons share this handler, so one switch fires it twice and the checked
      // position may be sent twice.
      if (radioButton1.Checked)
        dienst.Ventiltest(Stellglied.VR119, StellgliedAktion.Execute, 0);
      if (radioButton2.Checked)
        dienst.Ventiltest(Stellglied.VR119, StellgliedAktion.Execute, 1);
      if (radioButton3.Checked)
        dienst.Ventiltest(Stellglied.VR119, StellgliedAktion.Execute, 2);
    }

    /// <summary>
    /// PROP-Ventil betätigen
    /// </summary>
    private void AktualisierenClick(object sender, EventArgs e)
    {
      // Sends the last accepted value (0 to 1000). Enter triggers this through AcceptButton.
      dienst.Ventiltest(Stellglied.PropVentil, StellgliedAktion.Execute, ventilStrom);
    }

        #endregion

        /// <summary>
    /// Endroutine
    /// </summary>
    private void Beenden(object sender, FormClosingEventArgs e)
    {
      // Beim Digiprop sind die Ventile bereits in der Initialisierung abgewählt worden
      // Im Fall eines Abbruchs des Protokollinit wird kein OTT mehr auf die Adresse gesendet
      // Durch die Abwahl des Ventiles - wie bzgl. Digiprop beschrieben - wird es zu Fehlermeldungen (isys.ps.defective) kommen
      // Die Ventiltestseite kann jedoch nur im Ruhezustand des Retarders erreicht werden
      if (dienst.AktuelleEcu != EcuTyp.Digiprop)
        ResetAll();

      // Bei quick muss wieder das spezielle Protokoll mit dem DigiProp verwendet werden.
      if (dienst.AktuelleEcu == EcuTyp.DigipropQuick)
        dienst.QuickProtokoll(false);

      // The timer is stopped before disposal so that no tick runs against a closing form.
      zeit.Stop();
      zeit.Dispose();
      
			Dispose ();
    }

    #region Textbox-Update

    /// <summary>
    /// Wert geändert -> Prüfe ob es eine Zahl ist
    /// </summary>
    private void OnChanged(object sender, EventArgs e)
    {
      UInt16 testzahl;
      int pos;

      // UInt16 parsing rejects signs and values above 65535, which take the removal branch below.
      if (UInt16.TryParse (textBox1.Text, out testzahl))
      {
        // Over 1000 the character before the caret is removed and ventilStrom keeps its old value,
        // e.g. typing 5 after "100" gives "1005", then back to "100".
        if (testzahl > 1000)
        {
          pos = textBox1.SelectionStart;
          textBox1.Text = textBox1.Text.Remove(pos - 1, 1);
          textBox1.Select (pos, 0);
        }
        else
        {
          ventilStrom = testzahl;
        }
      }
      else  // Keine Zahl => letztes Zeichen entfernen
      {
        pos = textBox1.SelectionStart;
        // Empty text also fails parsing and ends here with the current reset to 0.
        if (pos <= 1)
        {
          textBox1.Clear();
          ventilStrom = 0;
        }
        else
        {
          textBox1.Text = textBox1.Text.Remove(pos - 1, 1);
          textBox1.Select (pos, 0);
        }
      }
    }

    #endregion

    /// <summary>
    /// die vorhandenen Ventile ermitteln und aktivieren
    /// </summary>
    private void ReportAll()
    {
      // A report of 65535 counts as valve not present and keeps its group disabled.
      if (dienst.Ventiltest(Stellglied.PropVentil, StellgliedAktion.ReportState, 0) == 65535)
        groupBoxProp.Enabled = false;
      else
        groupBoxProp.Enabled = true;

      if (dienst.Ventiltest(Stellglied.SchaltVentil, StellgliedAktion.ReportState, 0) == 65535)
        groupBoxSW.Enabled = false;
      else
        groupBoxSW.Enabled = true;

      if (dienst.Ventiltest(Stellglied.DvKVentil, StellgliedAktion.ReportState, 0) == 65535)
        groupBoxDvk.Enabled = false;
      else
        groupBoxDvk.Enabled = true;

      if (dienst.Ventiltest(Stellglied.VR119, StellgliedAktion.ReportState, 0) == 65535)
        groupBoxVR119.Enabled = false;
      else
        groupBoxVR119.Enabled = true;
    }

    /// <summary>
    /// alle Ventile auf eigene Steuerung zurücksetzen
    /// </summary>
    private void ResetAll()
    {
      // ReturnControl setzt den vorher gesetzten Wert erneut
      // Schaltventil auf "Aus" setzen
			dienst.Ventiltest(Stellglied.SchaltVentil, StellgliedAktion.ReturnControl, 0);
			// PropVentil auf 0 setzen
			dienst.Ventiltest(Stellglied.PropVentil, StellgliedAktion.ReturnControl, 0);
			// DVKVentil auf "Aus" setzen
			dienst.Ventiltest(Stellglied.DvKVentil, StellgliedAktion.ReturnControl, 0);
			// VR119-Position zurücksetzen
			dienst.Ventiltest(Stellglied.VR119, StellgliedAktion.ReturnControl, 0);
    }
  }
}
