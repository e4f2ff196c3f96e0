/*
 * Checks the ECU identification form against an RCM unit file: the serial number, the dates and
 * the coolant cutoff line that the form remembers in pos as its red row.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WinDia.Resources;
using Xunit;
using static WinDia.Tests.TestUmgebung;

namespace WinDia.Tests
{
    public class SteuergeraetTests
    {
        [Fact]
        public void Identifikation_RCM_Seriennummer_Datum_und_rote_Zeile_bei_120()
        {
            Dienste dienste = Starte("sg_rcm.txt");
            using (FormSteuergeraet form = new FormSteuergeraet(dienste))
            {
                form.Show();
                // The list is filled through the message loop after Show, so the loop is pumped
                // twenty times before the list is read.
                for (int i = 0; i < 20; i++)
                    Application.DoEvents();
                ListBox liste = Element<ListBox>(form, "listBox1");
                Assert.Contains(Res.Sg_Seriennummer + ":\t123456", liste.Items.Cast<object>());
                Assert.Contains(Res.Sg_HardwareHerstelldatum + ":\t2019-04-15", liste.Items.Cast<object>());
                Assert.Contains(Res.Sg_KodierDatum + ":\t2019-04-15", liste.Items.Cast<object>());
                // IndexOf returns -1 when the line is missing, which is why it is checked before
                // the comparison with pos.
                int zeile = liste.Items.IndexOf(Res.Sg_KuehltempAbschaltung + ":\t120");
                Assert.True(zeile >= 0);
                // die rote Zeile merkt sich das Formular in "pos"
                Assert.Equal(zeile, typeof(FormSteuergeraet).GetField("pos", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
            }
        }
    }
}
