/*
 * Carries the nine arguments of one BlocksequencerError callback as public, writable fields. It
 * also declares the delegate that receives them together with a sender. The reserved int and
 * string are stored like the rest, so handlers see every argument.
 */
namespace AxSAMDIAXLib
{
	public class _DSamDiaXEvents_BlocksequencerErrorEvent
	{
		public int lSource;
		public string lpstrFilename;
		public int lBlocksequencerRow;
		public int lScriptRow;
		public int lReserved;
		public int lErrorType;
		public int lErrorNumber;
		public string lpstrErrorText;
		public string lpstrReserved;

		/// <summary>
		/// Copies each argument positionally with no validation; null strings stay null.
		/// </summary>
		public _DSamDiaXEvents_BlocksequencerErrorEvent(int lSource, string lpstrFilename, int lBlocksequencerRow, int lScriptRow, int lReserved, int lErrorType, int lErrorNumber, string lpstrErrorText, string lpstrReserved)
		{
			this.lSource = lSource;
			this.lpstrFilename = lpstrFilename;
			this.lBlocksequencerRow = lBlocksequencerRow;
			this.lScriptRow = lScriptRow;
			this.lReserved = lReserved;
			this.lErrorType = lErrorType;
			this.lErrorNumber = lErrorNumber;
			this.lpstrErrorText = lpstrErrorText;
			this.lpstrReserved = lpstrReserved;
		}
	}

    public delegate void _DSamDiaXEvents_BlocksequencerErrorEventHandler(object sender, _DSamDiaXEvents_BlocksequencerErrorEvent e);
}
