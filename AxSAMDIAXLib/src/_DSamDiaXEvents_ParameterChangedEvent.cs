/*
 * Holds the state and the parameter set id, parameter id and array index from one ParameterChanged
 * callback, and declares its handler delegate. All four are ints copied positionally.
 */
namespace AxSAMDIAXLib
{
	public class _DSamDiaXEvents_ParameterChangedEvent
	{
		public int lState;
		public int lParameterSetId;
		public int lParameterId;
		public int lParameterArrayIndex;

		public _DSamDiaXEvents_ParameterChangedEvent(int lState, int lParameterSetId, int lParameterId, int lParameterArrayIndex)
		{
			this.lState = lState;
			this.lParameterSetId = lParameterSetId;
			this.lParameterId = lParameterId;
			this.lParameterArrayIndex = lParameterArrayIndex;
		}
	}

    public delegate void _DSamDiaXEvents_ParameterChangedEventHandler(object sender, _DSamDiaXEvents_ParameterChangedEvent e);
}
