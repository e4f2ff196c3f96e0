/*
 * Holds one StatusMessage callback: a type and number as ints and a short and long message as
 * strings. Each is stored as received, with null strings kept as null. It also declares the
 * handler delegate.
 */
namespace AxSAMDIAXLib
{
	public class _DSamDiaXEvents_StatusMessageEvent
	{
		public int lType;
		public int lNumber;
		public string lpstrShortMessage;
		public string lpstrLongMessage;

		public _DSamDiaXEvents_StatusMessageEvent(int lType, int lNumber, string lpstrShortMessage, string lpstrLongMessage)
		{
			this.lType = lType;
			this.lNumber = lNumber;
			this.lpstrShortMessage = lpstrShortMessage;
			this.lpstrLongMessage = lpstrLongMessage;
		}
	}

    public delegate void _DSamDiaXEvents_StatusMessageEventHandler(object sender, _DSamDiaXEvents_StatusMessageEvent e);
}
