/*
 * Checks that AxSamDiaXEventMulticaster passes COM events to the matching AxSamDiaX handlers, with
 * the control itself as sender. For BlocksequencerUserEvent, the by-ref return text and stop flag
 * take on what a handler sets, and they stay unchanged when no handler is attached.
 */
using AxSAMDIAXLib;
using SAMDIAXLib;
using Xunit;

namespace WinDia.Tests
{
    /// <summary>
    /// AxSamDiaXEventMulticaster gibt die Ereignisse der COM-Schnittstelle an AxSamDiaX weiter.
    /// Aufgerufen wird der Sink über _DSamDiaXEvents, wie der COM-Server es tut.
    /// </summary>
    public class MulticasterTests
    {
        [Fact]
        public void Progress_KommtMitSeinenWertenBeimHandlerAn()
        {
            AxSamDiaX samDiaX = new AxSamDiaX();
            object absender = null;
            _DSamDiaXEvents_ProgressEvent ereignis = null;
            samDiaX.OnProgress += (sender, e) => { absender = sender; ereignis = e; };

            _DSamDiaXEvents sink = new AxSamDiaXEventMulticaster(samDiaX);
            // The three arguments arrive as lMode, lProgress and lpstrStatustext, in that order.
            sink.Progress(2, 75, "Block 3");

            Assert.Same(samDiaX, absender);
            Assert.Equal(2, ereignis.lMode);
            Assert.Equal(75, ereignis.lProgress);
            Assert.Equal("Block 3", ereignis.lpstrStatustext);
        }

        [Fact]
        public void BlocksequencerUserEvent_GibtDieAntwortDesHandlersZurueck()
        {
            AxSamDiaX samDiaX = new AxSamDiaX();
            samDiaX.OnBlocksequencerUserEvent += (sender, e) =>
            {
                e.pstrReturnData = "Antwort " + e.lpstrParam1;
                e.pbStopBlocksequencer = true;
            };

            _DSamDiaXEvents sink = new AxSamDiaXEventMulticaster(samDiaX);
            string antwort = "alt";
            bool stoppen = false;
            // antwort and stoppen go by ref, so pstrReturnData and pbStopBlocksequencer set in the
            // handler flow back to the caller.
            sink.BlocksequencerUserEvent(4, 1, "%s", "P1", null, null, null, null, null, null, null, null, null, ref antwort, ref stoppen);

            Assert.Equal("Antwort P1", antwort);
            Assert.True(stoppen);
        }

        [Fact]
        public void BlocksequencerUserEvent_OhneHandlerBleibenDieWerte()
        {
            _DSamDiaXEvents sink = new AxSamDiaXEventMulticaster(new AxSamDiaX());
            string antwort = "alt";
            // stoppen starts as true, so the test also shows that the flag is not reset to false
            // when no handler runs.
            bool stoppen = true;
            sink.BlocksequencerUserEvent(4, 1, "%s", "P1", null, null, null, null, null, null, null, null, null, ref antwort, ref stoppen);

            Assert.Equal("alt", antwort);
            Assert.True(stoppen);
        }
    }
}
