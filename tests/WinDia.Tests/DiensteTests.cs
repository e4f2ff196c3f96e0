/*
 * Drives Dienste directly against recorded unit files. TestUmgebung.Starte sets WINDIA_ECU, starts
 * the service and runs SucheEcu. Each test then checks the detected ECU type, the status messages,
 * request and answer handling, or the actuator frames captured through SendTrace.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace WinDia.Tests
{
    public class DiensteTests
    {
        [Theory]
        [InlineData("kom_rcm.txt", EcuTyp.RCM, "6|", "RCM-HW")]
        [InlineData("kom_evo.txt", EcuTyp.Digiprop, "3|", "Digiprop")]
        public void SucheEcu_findet_die_Einheit(string einheit, EcuTyp typ, string meldung, string kennung)
        {
            List<string> status = new List<string>();
            Dienste dienste = TestUmgebung.Starte(einheit, status);
            Assert.Equal(typ, dienste.AktuelleEcu);
            // The last status message carries the search result, and its prefix depends on the
            // type: "6|" for RCM and "3|" for Digiprop.
            Assert.StartsWith(meldung, status[status.Count - 1]);
            Assert.Contains("Check Digiprop", status);
            Assert.All(status, s => Assert.True(s.Length >= 5));
            Assert.Equal(kennung, dienste.GetEcuId(EcuID.HardwareKennung));
        }

        [Fact]
        public void SucheEcu_ohne_Einheit_meldet_KeineEcu()
        {
            List<string> status = new List<string>();
            Dienste dienste = TestUmgebung.Starte(null, status);
            Assert.Equal(EcuTyp.keine, dienste.AktuelleEcu);
            Assert.Equal("KeineEcu", status[status.Count - 1]);
            Assert.All(status, s => Assert.True(s.Length >= 5));
            byte[] anfrage = { 0x22, 0x00, 0x02 };
            // With no unit found, GetDaten reports NoCommunication.
            Assert.Equal(ResponseCode.NoCommunication, dienste.GetDaten(ref anfrage));
        }

        [Fact]
        public void GetDaten_Antwort_und_Negativantwort()
        {
            Dienste dienste = TestUmgebung.Starte("kom_rcm.txt");
            byte[] anfrage = { 0x22, 0x00, 0x02 };
            Assert.Equal(ResponseCode.Ok, dienste.GetDaten(ref anfrage));
            // anfrage goes by ref and comes back as the longer answer, and its fourth byte is
            // checked.
            Assert.Equal(0x87, anfrage[3]);
            byte[] unbekannt = { 0x22, 0x12, 0x34 };
            Assert.Equal(ResponseCode.NegativeResponse, dienste.GetDaten(ref unbekannt));
            // On a negative answer the array passed by ref is left exactly as it was sent.
            Assert.Equal(new byte[] { 0x22, 0x12, 0x34 }, unbekannt);
            Assert.Equal("7F 31 11", dienste.SingleRequest("31 01 FF 00"));
        }

        [Fact]
        public void RetarderWerte_Digiprop_Evo_liest_ABS_und_Gas_ohne_Fehlerlisten_Versatz()
        {
            Dienste dienste = TestUmgebung.Starte("kom_evo.txt");
            RetarderWerte werte = new RetarderWerte();
            Assert.Equal(ResponseCode.Ok, dienste.GetRetarderWerte(werte));
            Assert.True(werte.isABS);
            Assert.True(werte.isGas);
        }

        [Fact]
        public void RetarderWerte_Digiprop_Actros_n_ret_mit_Fehlerlisten_Versatz()
        {
            Dienste dienste = TestUmgebung.Starte("kom_actros.txt");
            RetarderWerte werte = new RetarderWerte();
            dienste.GetRetarderWerte(werte);
            Assert.Equal("300", werte.n_ret_UpM);
        }

        [Fact]
        public void Ventiltest_Quick_Schaltventil_aendert_nur_das_Ventilbit()
        {
            Dienste dienste = TestUmgebung.Starte("kom_quick.txt");
            List<string> trace = new List<string>();
            dienste.SendTrace += trace.Add;
            Assert.Equal(1, dienste.Ventiltest(Stellglied.SchaltVentil, StellgliedAktion.ReportState, 0));
            Assert.Equal(EcuTyp.DigipropQuick, dienste.AktuelleEcu);
            dienste.Ventiltest(Stellglied.SchaltVentil, StellgliedAktion.Execute, 0);
            // Count - 2 takes the Tx line before the last trace entry. Between the value 0 and the
            // value 100 only the last byte changes, from 85 to A5, a difference of bit 0x20 alone.
            Assert.Equal("Tx: 84 15 01 F9 85", trace[trace.Count - 2]);
            dienste.Ventiltest(Stellglied.SchaltVentil, StellgliedAktion.Execute, 100);
            Assert.Equal("Tx: 84 15 01 F9 A5", trace[trace.Count - 2]);
        }
    }
}
