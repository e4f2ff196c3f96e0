/*
 * Stores the show flag and state from one ShowParameterDialog callback and declares the delegate
 * that handles it.
 */
namespace AxSAMDIAXLib
{
	public class _DSamDiaXEvents_ShowParameterDialogEvent
	{
		public bool bShow;
		public int lState;

		public _DSamDiaXEvents_ShowParameterDialogEvent(bool bShow, int lState)
		{
			this.bShow = bShow;
			this.lState = lState;
		}
	}

    public delegate void _DSamDiaXEvents_ShowParameterDialogEventHandler(object sender, _DSamDiaXEvents_ShowParameterDialogEvent e);
}
