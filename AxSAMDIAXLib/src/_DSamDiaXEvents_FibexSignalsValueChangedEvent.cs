/*
 * Wraps the untyped changedSignals object of one FibexSignalsValueChanged callback, keeping the
 * reference without casting, and declares its handler delegate.
 */
namespace AxSAMDIAXLib
{
	public class _DSamDiaXEvents_FibexSignalsValueChangedEvent
	{
		public object changedSignals;

		public _DSamDiaXEvents_FibexSignalsValueChangedEvent(object changedSignals)
		{
			this.changedSignals = changedSignals;
		}
	}

    public delegate void _DSamDiaXEvents_FibexSignalsValueChangedEventHandler(object sender, _DSamDiaXEvents_FibexSignalsValueChangedEvent e);
}
