using System;
using System.Windows.Forms;

namespace WinDia
{
  /// <summary>
  /// Zeigt die Trace-Meldungen des Schnittstellen-Managers an
  /// </summary>
  public partial class FormTrace : Form
  {
    private Dienste dienst;

    public FormTrace(Dienste dienste)
    {
      InitializeComponent();
      dienst = dienste;
      dienst.SendTrace += new Kommunikation.NachrichtEventHandler(dienste_SendTrace);
    }

    /// <summary>
    /// Trace-Meldung an die Liste anhängen
    /// </summary>
    private void dienste_SendTrace(string text)
    {
      listBoxTrace.Items.Add(text);
      listBoxTrace.TopIndex = listBoxTrace.Items.Count - 1;
    }

    private void OnClosed(object sender, FormClosedEventArgs e)
    {
      dienst.SendTrace -= new Kommunikation.NachrichtEventHandler(dienste_SendTrace);
    }
  }
}
