/*
 * Holds the mode, progress value and status text of one Progress callback in public fields. No
 * range is enforced on the progress int. It also declares the handler delegate.
 */
namespace AxSAMDIAXLib
{
	public class _DSamDiaXEvents_ProgressEvent
	{
		public int lMode;
		public int lProgress;
		public string lpstrStatustext;

		public _DSamDiaXEvents_ProgressEvent(int lMode, int lProgress, string lpstrStatustext)
		{
			this.lMode = lMode;
			this.lProgress = lProgress;
			this.lpstrStatustext = lpstrStatustext;
		}
	}

    public delegate void _DSamDiaXEvents_ProgressEventHandler(object sender, _DSamDiaXEvents_ProgressEvent e);
}
