/*
 * Stores the device count from one HardwareDetectionFinished callback and declares the delegate
 * that handlers of that event must match.
 */
namespace AxSAMDIAXLib
{
	public class _DSamDiaXEvents_HardwareDetectionFinishedEvent
	{
		public int lNumberOfDevices;

		public _DSamDiaXEvents_HardwareDetectionFinishedEvent(int lNumberOfDevices)
		{
			this.lNumberOfDevices = lNumberOfDevices;
		}
	}

    public delegate void _DSamDiaXEvents_HardwareDetectionFinishedEventHandler(object sender, _DSamDiaXEvents_HardwareDetectionFinishedEvent e);
}
