/*
 * Stores the CAN device value from one CanDeviceChanged callback and declares the delegate that
 * handles it.
 */
namespace AxSAMDIAXLib
{
	public class _DSamDiaXEvents_CanDeviceChangedEvent
	{
		public int lCanDevice;

		public _DSamDiaXEvents_CanDeviceChangedEvent(int lCanDevice)
		{
			this.lCanDevice = lCanDevice;
		}
	}

    public delegate void _DSamDiaXEvents_CanDeviceChangedEventHandler(object sender, _DSamDiaXEvents_CanDeviceChangedEvent e);
}
