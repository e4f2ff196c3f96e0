using System;
using AxSAMDIAXLib;

namespace Relay
{
	// Beispiel: ein Ereignis der COM-Schnittstelle _DSamDiaXEvents geht an den Multicaster,
	// der es als .NET-Ereignis der Hülle AxSamDiaX weitergibt.
	internal static class Program
	{
		private static void Main()
		{
			AxSamDiaX samDiaX = new AxSamDiaX();
			samDiaX.OnProgress += (sender, e) =>
				Console.WriteLine("OnProgress: Modus {0}, Fortschritt {1}, Text \"{2}\"", e.lMode, e.lProgress, e.lpstrStatustext);

			// So ruft der COM-Server den Sink auf.
			SAMDIAXLib._DSamDiaXEvents sink = new AxSamDiaXEventMulticaster(samDiaX);
			sink.Progress(1, 42, "Download läuft");
		}
	}
}
