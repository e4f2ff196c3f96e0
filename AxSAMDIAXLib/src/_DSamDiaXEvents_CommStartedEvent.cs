/*
 * Stores the block length from one CommStarted callback and declares the delegate that handles it.
 */
namespace AxSAMDIAXLib
{
	public class _DSamDiaXEvents_CommStartedEvent
	{
		public int lBlockLen;

		public _DSamDiaXEvents_CommStartedEvent(int lBlockLen)
		{
			this.lBlockLen = lBlockLen;
		}
	}

    public delegate void _DSamDiaXEvents_CommStartedEventHandler(object sender, _DSamDiaXEvents_CommStartedEvent e);
}
