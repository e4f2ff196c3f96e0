/*
 * Stores the row reported by one BlocksequencerStopped callback and declares the delegate its
 * handlers must match.
 */
namespace AxSAMDIAXLib
{
	public class _DSamDiaXEvents_BlocksequencerStoppedEvent
	{
		public int lRow;

		public _DSamDiaXEvents_BlocksequencerStoppedEvent(int lRow)
		{
			this.lRow = lRow;
		}
	}

    public delegate void _DSamDiaXEvents_BlocksequencerStoppedEventHandler(object sender, _DSamDiaXEvents_BlocksequencerStoppedEvent e);
}
