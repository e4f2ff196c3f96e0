/*
 * Stores the parameter set index from one ParameterFilenameChanged callback and declares the
 * delegate its handlers must match.
 */
namespace AxSAMDIAXLib
{
	public class _DSamDiaXEvents_ParameterFilenameChangedEvent
	{
		public int lParameterSetIndex;

		public _DSamDiaXEvents_ParameterFilenameChangedEvent(int lParameterSetIndex)
		{
			this.lParameterSetIndex = lParameterSetIndex;
		}
	}

    public delegate void _DSamDiaXEvents_ParameterFilenameChangedEventHandler(object sender, _DSamDiaXEvents_ParameterFilenameChangedEvent e);
}
