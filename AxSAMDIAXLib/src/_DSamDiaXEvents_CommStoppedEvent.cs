/*
 * Stores the state from one CommStopped callback and declares the delegate that handles it.
 */
namespace AxSAMDIAXLib
{
	public class _DSamDiaXEvents_CommStoppedEvent
	{
		public int lState;

		public _DSamDiaXEvents_CommStoppedEvent(int lState)
		{
			this.lState = lState;
		}
	}

    public delegate void _DSamDiaXEvents_CommStoppedEventHandler(object sender, _DSamDiaXEvents_CommStoppedEvent e);
}
