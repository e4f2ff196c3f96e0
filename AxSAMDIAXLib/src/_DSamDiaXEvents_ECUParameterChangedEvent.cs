/*
 * Stores the state from one ECUParameterChanged callback and declares the delegate its handlers
 * must match.
 */
namespace AxSAMDIAXLib
{
	public class _DSamDiaXEvents_ECUParameterChangedEvent
	{
		public int lState;

		public _DSamDiaXEvents_ECUParameterChangedEvent(int lState)
		{
			this.lState = lState;
		}
	}

    public delegate void _DSamDiaXEvents_ECUParameterChangedEventHandler(object sender, _DSamDiaXEvents_ECUParameterChangedEvent e);
}
