using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Xunit;

namespace WinDia.Tests
{
    public class UploadTests
    {
        [Fact]
        public void Upload_liest_das_EEPROM_im_Hintergrund_und_meldet_Fortschritt()
        {
            Dienste dienste = TestUmgebung.Starte("upload_rcm.txt");
            string datei = Path.GetTempFileName();
            List<string> meldungen = new List<string>();
            ManualResetEvent fertig = new ManualResetEvent(false);
            dienste.SendProgress += (fortschritt, text) =>
            {
                lock (meldungen) meldungen.Add(text.Substring(0, 2) + fortschritt);
                if (text.StartsWith("5|")) fertig.Set();
            };
            dienste.Upload("[WinDia]" + Environment.NewLine, datei);
            Assert.True(fertig.WaitOne(60000));
            Assert.Contains("1|0", meldungen);
            Assert.Contains("1|50", meldungen);
            Assert.Equal("5|100", meldungen[meldungen.Count - 1]);
            string[] zeilen = File.ReadAllLines(datei);
            Assert.Equal("[WinDia]", zeilen[0]);
            Assert.Equal("[EEPROM]", zeilen[1]);
            Assert.Equal("0000,00112233445566778899AABBCCDDEEFF", zeilen[2]);
            Assert.Equal("0010," + new string('-', 32), zeilen[3]);
            Assert.Equal("7FF0," + new string('-', 32), zeilen[zeilen.Length - 1]);
        }
    }
}
