/*
 * Holds one BusDataDetected callback: state, timestamp and message id as ints, and header, data
 * and extended data as strings, plus its handler delegate. The strings are stored unchanged and
 * never parsed here.
 */
namespace AxSAMDIAXLib
{
	public class _DSamDiaXEvents_BusDataDetectedEvent
	{
		public int lState;
		public int lTimeStamp;
		public int lMessageID;
		public string lpstrHeader;
		public string lpstrData;
		public string lpstrExtendedData;

		public _DSamDiaXEvents_BusDataDetectedEvent(int lState, int lTimeStamp, int lMessageID, string lpstrHeader, string lpstrData, string lpstrExtendedData)
		{
			this.lState = lState;
			this.lTimeStamp = lTimeStamp;
			this.lMessageID = lMessageID;
			this.lpstrHeader = lpstrHeader;
			this.lpstrData = lpstrData;
			this.lpstrExtendedData = lpstrExtendedData;
		}
	}

    public delegate void _DSamDiaXEvents_BusDataDetectedEventHandler(object sender, _DSamDiaXEvents_BusDataDetectedEvent e);
}
