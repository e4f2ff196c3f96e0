/*
 * Passes the control's events on to .NET code: each of the 23 public events has an internal
 * RaiseOn… method. That method does nothing when no handler is attached and otherwise invokes the
 * delegate with the sender and event object exactly as received. The class keeps no state of its
 * own beyond the delegate lists that subscribers add to and remove from. Because the Raise methods
 * are internal, code outside the assembly can subscribe but cannot fire any event.
 */
namespace AxSAMDIAXLib
{
	/// <summary>
	/// Hülle des Steuerelements für seine Ereignisse: AxSamDiaXEventMulticaster ruft die
	/// RaiseOn…-Methoden auf, jede löst das passende .NET-Ereignis mit demselben Ereignisobjekt
	/// aus. Ohne COM-Server, nur die Weitergabe der Ereignisse.
	/// </summary>
	public class AxSamDiaX
	{
		/// <summary>
		/// These are field-like events. Inside this class each name reads the current delegate,
		/// which is null until the first handler is added and null again after the last one is
		/// removed. Outside the class only += and -= are allowed.
		/// </summary>
		public event _DSamDiaXEvents_RemoteNotifyEventHandler OnRemoteNotify;
		public event _DSamDiaXEvents_CommStartedEventHandler OnCommStarted;
		public event _DSamDiaXEvents_CommStoppedEventHandler OnCommStopped;
		public event _DSamDiaXEvents_DataReceivedEventHandler OnDataReceived;
		public event _DSamDiaXEvents_DeviceChangedEventHandler OnDeviceChanged;
		public event _DSamDiaXEvents_ECUParameterChangedEventHandler OnECUParameterChangedEvent;
		public event _DSamDiaXEvents_CanDeviceChangedEventHandler OnCanDeviceChanged;
		public event _DSamDiaXEvents_ProgressEventHandler OnProgress;
		public event _DSamDiaXEvents_BusDataDetectedEventHandler OnBusDataDetected;
		public event _DSamDiaXEvents_StatusMessageEventHandler OnStatusMessage;
		public event _DSamDiaXEvents_ParameterChangedEventHandler OnParameterChanged;
		public event _DSamDiaXEvents_ParameterFilenameChangedEventHandler OnParameterFilenameChanged;
		public event _DSamDiaXEvents_ShowParameterDialogEventHandler OnShowParameterDialog;
		public event _DSamDiaXEvents_BlocksequencerStartedEventHandler OnBlocksequencerStarted;
		public event _DSamDiaXEvents_BlocksequencerStoppedEventHandler OnBlocksequencerStopped;
		public event _DSamDiaXEvents_BlocksequencerStatusChangedEventHandler OnBlocksequencerStatusChanged;
		public event _DSamDiaXEvents_BlocksequencerErrorEventHandler OnBlocksequencerError;
		public event _DSamDiaXEvents_BlocksequencerUserEventEventHandler OnBlocksequencerUserEvent;
		public event _DSamDiaXEvents_HardwareDetectionFinishedEventHandler OnHardwareDetectionFinished;
		public event _DSamDiaXEvents_ParameterActionCalledEventHandler OnParameterActionCalled;
		public event _DSamDiaXEvents_BusLoadReceivedEventHandler OnBusLoadReceived;
		public event _DSamDiaXEvents_FibexSignalsValueChangedEventHandler OnFibexSignalsValueChanged;
		public event _DSamDiaXEvents_BaudrateDetectedEventHandler OnBaudrateDetected;

		/// <summary>
		/// Invoking a multicast delegate runs the handlers one after another on the calling thread,
		/// in the order they were added. If one throws, the later ones do not run and the exception
		/// reaches the caller of this method.
		/// </summary>
		internal void RaiseOnRemoteNotify(object sender, _DSamDiaXEvents_RemoteNotifyEvent e)
		{
			// Without this check, raising an event that has no subscriber would throw a
			// NullReferenceException; with it, such an event is dropped without notice.
			if (this.OnRemoteNotify != null)
			{
				this.OnRemoteNotify(sender, e);
			}
		}

		/// <summary>
		/// sender is passed through as given, so handlers see whatever object the caller chose, not
		/// this wrapper.
		/// </summary>
		internal void RaiseOnCommStarted(object sender, _DSamDiaXEvents_CommStartedEvent e)
		{
			if (this.OnCommStarted != null)
			{
				this.OnCommStarted(sender, e);
			}
		}

		internal void RaiseOnCommStopped(object sender, _DSamDiaXEvents_CommStoppedEvent e)
		{
			if (this.OnCommStopped != null)
			{
				this.OnCommStopped(sender, e);
			}
		}

		internal void RaiseOnDataReceived(object sender, _DSamDiaXEvents_DataReceivedEvent e)
		{
			if (this.OnDataReceived != null)
			{
				this.OnDataReceived(sender, e);
			}
		}

		internal void RaiseOnDeviceChanged(object sender, _DSamDiaXEvents_DeviceChangedEvent e)
		{
			if (this.OnDeviceChanged != null)
			{
				this.OnDeviceChanged(sender, e);
			}
		}

		/// <summary>
		/// This event is named OnECUParameterChangedEvent, with an Event suffix the other event
		/// names lack, so subscribers must use that exact name.
		/// </summary>
		internal void RaiseOnECUParameterChangedEvent(object sender, _DSamDiaXEvents_ECUParameterChangedEvent e)
		{
			if (this.OnECUParameterChangedEvent != null)
			{
				this.OnECUParameterChangedEvent(sender, e);
			}
		}

		internal void RaiseOnCanDeviceChanged(object sender, _DSamDiaXEvents_CanDeviceChangedEvent e)
		{
			if (this.OnCanDeviceChanged != null)
			{
				this.OnCanDeviceChanged(sender, e);
			}
		}

		internal void RaiseOnProgress(object sender, _DSamDiaXEvents_ProgressEvent e)
		{
			if (this.OnProgress != null)
			{
				this.OnProgress(sender, e);
			}
		}

		internal void RaiseOnBusDataDetected(object sender, _DSamDiaXEvents_BusDataDetectedEvent e)
		{
			if (this.OnBusDataDetected != null)
			{
				this.OnBusDataDetected(sender, e);
			}
		}

		internal void RaiseOnStatusMessage(object sender, _DSamDiaXEvents_StatusMessageEvent e)
		{
			if (this.OnStatusMessage != null)
			{
				this.OnStatusMessage(sender, e);
			}
		}

		/// <summary>
		/// Delegates are immutable, so a handler added while this call is running is not called for
		/// the event already in progress.
		/// </summary>
		internal void RaiseOnParameterChanged(object sender, _DSamDiaXEvents_ParameterChangedEvent e)
		{
			if (this.OnParameterChanged != null)
			{
				this.OnParameterChanged(sender, e);
			}
		}

		internal void RaiseOnParameterFilenameChanged(object sender, _DSamDiaXEvents_ParameterFilenameChangedEvent e)
		{
			if (this.OnParameterFilenameChanged != null)
			{
				this.OnParameterFilenameChanged(sender, e);
			}
		}

		internal void RaiseOnShowParameterDialog(object sender, _DSamDiaXEvents_ShowParameterDialogEvent e)
		{
			if (this.OnShowParameterDialog != null)
			{
				this.OnShowParameterDialog(sender, e);
			}
		}

		internal void RaiseOnBlocksequencerStarted(object sender, _DSamDiaXEvents_BlocksequencerStartedEvent e)
		{
			if (this.OnBlocksequencerStarted != null)
			{
				this.OnBlocksequencerStarted(sender, e);
			}
		}

		internal void RaiseOnBlocksequencerStopped(object sender, _DSamDiaXEvents_BlocksequencerStoppedEvent e)
		{
			if (this.OnBlocksequencerStopped != null)
			{
				this.OnBlocksequencerStopped(sender, e);
			}
		}

		internal void RaiseOnBlocksequencerStatusChanged(object sender, _DSamDiaXEvents_BlocksequencerStatusChangedEvent e)
		{
			if (this.OnBlocksequencerStatusChanged != null)
			{
				this.OnBlocksequencerStatusChanged(sender, e);
			}
		}

		internal void RaiseOnBlocksequencerError(object sender, _DSamDiaXEvents_BlocksequencerErrorEvent e)
		{
			if (this.OnBlocksequencerError != null)
			{
				this.OnBlocksequencerError(sender, e);
			}
		}

		internal void RaiseOnBlocksequencerUserEvent(object sender, _DSamDiaXEvents_BlocksequencerUserEventEvent e)
		{
			if (this.OnBlocksequencerUserEvent != null)
			{
				this.OnBlocksequencerUserEvent(sender, e);
			}
		}

		internal void RaiseOnHardwareDetectionFinished(object sender, _DSamDiaXEvents_HardwareDetectionFinishedEvent e)
		{
			if (this.OnHardwareDetectionFinished != null)
			{
				this.OnHardwareDetectionFinished(sender, e);
			}
		}

		internal void RaiseOnParameterActionCalled(object sender, _DSamDiaXEvents_ParameterActionCalledEvent e)
		{
			if (this.OnParameterActionCalled != null)
			{
				this.OnParameterActionCalled(sender, e);
			}
		}

		/// <summary>
		/// The event argument is forwarded as is; this class neither checks e for null nor reads
		/// any of its members.
		/// </summary>
		internal void RaiseOnBusLoadReceived(object sender, _DSamDiaXEvents_BusLoadReceivedEvent e)
		{
			if (this.OnBusLoadReceived != null)
			{
				this.OnBusLoadReceived(sender, e);
			}
		}

		internal void RaiseOnFibexSignalsValueChanged(object sender, _DSamDiaXEvents_FibexSignalsValueChangedEvent e)
		{
			if (this.OnFibexSignalsValueChanged != null)
			{
				this.OnFibexSignalsValueChanged(sender, e);
			}
		}

		/// <summary>
		/// This is the last of the Raise methods. Each new event needs its own event field and a
		/// RaiseOn… method of this same shape, since nothing here dispatches events generically.
		/// </summary>
		internal void RaiseOnBaudrateDetected(object sender, _DSamDiaXEvents_BaudrateDetectedEvent e)
		{
			if (this.OnBaudrateDetected != null)
			{
				this.OnBaudrateDetected(sender, e);
			}
		}
	}
}
