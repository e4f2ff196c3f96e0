/*
 * Holds one ParameterActionCalled callback: an action id, the set, parameter and array index ints,
 * and a data string, together with the handler delegate type.
 */
namespace AxSAMDIAXLib
{
	public class _DSamDiaXEvents_ParameterActionCalledEvent
	{
		public int lActionId;
		public int lParameterSetIndex;
		public int lParameterIndex;
		public int lParameterArrayIndex;
		public string lpstrData;

		/// <summary>
		/// Copies the five arguments positionally; the three index ints share a type, so swapping
		/// them compiles without error.
		/// </summary>
		public _DSamDiaXEvents_ParameterActionCalledEvent(int lActionId, int lParameterSetIndex, int lParameterIndex, int lParameterArrayIndex, string lpstrData)
		{
			this.lActionId = lActionId;
			this.lParameterSetIndex = lParameterSetIndex;
			this.lParameterIndex = lParameterIndex;
			this.lParameterArrayIndex = lParameterArrayIndex;
			this.lpstrData = lpstrData;
		}
	}

    public delegate void _DSamDiaXEvents_ParameterActionCalledEventHandler(object sender, _DSamDiaXEvents_ParameterActionCalledEvent e);
}
