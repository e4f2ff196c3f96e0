/*
 * Carries one BlocksequencerUserEvent callback: a row, a command, a format string and ten string
 * parameters as input, plus two two-way values. The multicaster seeds pstrReturnData and
 * pbStopBlocksequencer from the caller's ref arguments. After raising the event it reads them
 * back, so a handler answers the callback by assigning these fields.
 */
namespace AxSAMDIAXLib
{
	public class _DSamDiaXEvents_BlocksequencerUserEventEvent
	{
		public int lRow;
		public int lCommand;
		public string lpstrFormat;
		public string lpstrParam1;
		public string lpstrParam2;
		public string lpstrParam3;
		public string lpstrParam4;
		public string lpstrParam5;
		public string lpstrParam6;
		public string lpstrParam7;
		public string lpstrParam8;
		public string lpstrParam9;
		public string lpstrParam10;
		/// <summary>
		/// These two must stay writable public fields, since the multicaster copies their values
		/// back into the caller's ref parameters after handlers run.
		/// </summary>
		public string pstrReturnData;
		public bool pbStopBlocksequencer;

		public _DSamDiaXEvents_BlocksequencerUserEventEvent(int lRow, int lCommand, string lpstrFormat, string lpstrParam1, string lpstrParam2, string lpstrParam3, string lpstrParam4, string lpstrParam5, string lpstrParam6, string lpstrParam7, string lpstrParam8, string lpstrParam9, string lpstrParam10, string pstrReturnData, bool pbStopBlocksequencer)
		{
			this.lRow = lRow;
			this.lCommand = lCommand;
			this.lpstrFormat = lpstrFormat;
			this.lpstrParam1 = lpstrParam1;
			this.lpstrParam2 = lpstrParam2;
			this.lpstrParam3 = lpstrParam3;
			this.lpstrParam4 = lpstrParam4;
			this.lpstrParam5 = lpstrParam5;
			this.lpstrParam6 = lpstrParam6;
			this.lpstrParam7 = lpstrParam7;
			this.lpstrParam8 = lpstrParam8;
			this.lpstrParam9 = lpstrParam9;
			this.lpstrParam10 = lpstrParam10;
			this.pstrReturnData = pstrReturnData;
			this.pbStopBlocksequencer = pbStopBlocksequencer;
		}
	}

    public delegate void _DSamDiaXEvents_BlocksequencerUserEventEventHandler(object sender, _DSamDiaXEvents_BlocksequencerUserEventEvent e);
}
