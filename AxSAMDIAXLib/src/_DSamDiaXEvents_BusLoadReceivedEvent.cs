/*
 * Stores the float bus load from one BusLoadReceived callback, unconverted, and declares the
 * delegate that handles it.
 */
namespace AxSAMDIAXLib
{
	public class _DSamDiaXEvents_BusLoadReceivedEvent
	{
		public float fBusLoad;

		public _DSamDiaXEvents_BusLoadReceivedEvent(float fBusLoad)
		{
			this.fBusLoad = fBusLoad;
		}
	}

    public delegate void _DSamDiaXEvents_BusLoadReceivedEventHandler(object sender, _DSamDiaXEvents_BusLoadReceivedEvent e);
}
