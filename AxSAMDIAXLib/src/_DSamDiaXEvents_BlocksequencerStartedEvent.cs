/*
 * Stores the row reported by one BlocksequencerStarted callback and declares the delegate its
 * handlers must match.
 */
namespace AxSAMDIAXLib
{
	public class _DSamDiaXEvents_BlocksequencerStartedEvent
	{
		public int lRow;

		public _DSamDiaXEvents_BlocksequencerStartedEvent(int lRow)
		{
			this.lRow = lRow;
		}
	}

    public delegate void _DSamDiaXEvents_BlocksequencerStartedEventHandler(object sender, _DSamDiaXEvents_BlocksequencerStartedEvent e);
}
