/*
 * Packs the twelve arguments of one BlocksequencerStatusChanged callback into public fields and
 * declares its handler delegate. Single values such as lCurrentRow sit beside list strings such as
 * lpstrRowList. The class stores each string as given and does not parse or split the lists.
 */
namespace AxSAMDIAXLib
{
	public class _DSamDiaXEvents_BlocksequencerStatusChangedEvent
	{
		public int lStatus;
		public int lStatus2;
		public int lThreadNumber;
		public int lCurrentRow;
		public int lCurrentScriptRow;
		public string lpstrCurrentScriptFilename;
		public int lCurrentThreadId;
		public string lpstrRowList;
		public string lpstrCurrentScriptRowList;
		public string lpstrCurrentScriptFilenameList;
		public string lpstrThreadIdList;
		public string lpstrReserved;

		/// <summary>
		/// Assigns every parameter to the field of the same name with no checks, so null strings
		/// and any int values pass through unchanged.
		/// </summary>
		public _DSamDiaXEvents_BlocksequencerStatusChangedEvent(int lStatus, int lStatus2, int lThreadNumber, int lCurrentRow, int lCurrentScriptRow, string lpstrCurrentScriptFilename, int lCurrentThreadId, string lpstrRowList, string lpstrCurrentScriptRowList, string lpstrCurrentScriptFilenameList, string lpstrThreadIdList, string lpstrReserved)
		{
			this.lStatus = lStatus;
			this.lStatus2 = lStatus2;
			this.lThreadNumber = lThreadNumber;
			this.lCurrentRow = lCurrentRow;
			this.lCurrentScriptRow = lCurrentScriptRow;
			this.lpstrCurrentScriptFilename = lpstrCurrentScriptFilename;
			this.lCurrentThreadId = lCurrentThreadId;
			this.lpstrRowList = lpstrRowList;
			this.lpstrCurrentScriptRowList = lpstrCurrentScriptRowList;
			this.lpstrCurrentScriptFilenameList = lpstrCurrentScriptFilenameList;
			this.lpstrThreadIdList = lpstrThreadIdList;
			this.lpstrReserved = lpstrReserved;
		}
	}

    public delegate void _DSamDiaXEvents_BlocksequencerStatusChangedEventHandler(object sender, _DSamDiaXEvents_BlocksequencerStatusChangedEvent e);
}
