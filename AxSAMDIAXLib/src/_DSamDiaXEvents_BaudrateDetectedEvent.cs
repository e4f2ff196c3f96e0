/*
 * Holds the state and baud rate from one BaudrateDetected callback in public fields, and declares
 * the matching handler delegate.
 */
namespace AxSAMDIAXLib
{
	public class _DSamDiaXEvents_BaudrateDetectedEvent
	{
		public int lState;
		public int lBaudrate;

		public _DSamDiaXEvents_BaudrateDetectedEvent(int lState, int lBaudrate)
		{
			this.lState = lState;
			this.lBaudrate = lBaudrate;
		}
	}

    public delegate void _DSamDiaXEvents_BaudrateDetectedEventHandler(object sender, _DSamDiaXEvents_BaudrateDetectedEvent e);
}
