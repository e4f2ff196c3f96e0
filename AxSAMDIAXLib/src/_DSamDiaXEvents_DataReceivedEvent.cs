/*
 * Stores the block length from one DataReceived callback and declares the delegate its handlers
 * must match.
 */
namespace AxSAMDIAXLib
{
	public class _DSamDiaXEvents_DataReceivedEvent
	{
		public int lBlockLen;

		public _DSamDiaXEvents_DataReceivedEvent(int lBlockLen)
		{
			this.lBlockLen = lBlockLen;
		}
	}

    public delegate void _DSamDiaXEvents_DataReceivedEventHandler(object sender, _DSamDiaXEvents_DataReceivedEvent e);
}
