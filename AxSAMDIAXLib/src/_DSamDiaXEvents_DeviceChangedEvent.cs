/*
 * Stores the device value from one DeviceChanged callback and declares the delegate that handles
 * it.
 */
namespace AxSAMDIAXLib
{
	public class _DSamDiaXEvents_DeviceChangedEvent
	{
		public int lDevice;

		public _DSamDiaXEvents_DeviceChangedEvent(int lDevice)
		{
			this.lDevice = lDevice;
		}
	}

    public delegate void _DSamDiaXEvents_DeviceChangedEventHandler(object sender, _DSamDiaXEvents_DeviceChangedEvent e);
}
