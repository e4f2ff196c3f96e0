/*
 * Holds the three command ints and the command text of one RemoteNotify callback in public fields,
 * copied as received, and declares the delegate that handlers of that event take.
 */
namespace AxSAMDIAXLib
{
	public class _DSamDiaXEvents_RemoteNotifyEvent
	{
		public int nCommand1;
		public int nCommand2;
		public int nCommand3;
		public string lpszCommandText;

		public _DSamDiaXEvents_RemoteNotifyEvent(int nCommand1, int nCommand2, int nCommand3, string lpszCommandText)
		{
			this.nCommand1 = nCommand1;
			this.nCommand2 = nCommand2;
			this.nCommand3 = nCommand3;
			this.lpszCommandText = lpszCommandText;
		}
	}

    public delegate void _DSamDiaXEvents_RemoteNotifyEventHandler(object sender, _DSamDiaXEvents_RemoteNotifyEvent e);
}
