/*
 * Receives callbacks on the SAMDIAXLib._DSamDiaXEvents COM event interface and re-raises each one
 * as a .NET event on the AxSamDiaX wrapper passed to the constructor. Every callback method copies
 * its arguments into the matching _DSamDiaXEvents_*Event object from this namespace. It then hands
 * that object to one of the wrapper's RaiseOn methods, passing the wrapper itself as sender. The
 * only state is that parent reference, set once at construction, so each multicaster feeds exactly
 * one wrapper. BlocksequencerUserEvent is the one two-way path: handlers edit fields of the event
 * object, and those values are written back to the COM caller through its ref parameters.
 */
using System.Runtime.InteropServices;
namespace AxSAMDIAXLib
{


	/// <summary>
	/// ClassInterfaceType.None stops COM interop from generating a class interface, so COM reaches
	/// this object only through the interface it implements, here the event interface.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxSamDiaXEventMulticaster : SAMDIAXLib._DSamDiaXEvents
	{
		
		/// <summary>
		/// The wrapper that receives every re-raised event and is also passed as its sender; no
		/// shown code reassigns it after the constructor.
		/// </summary>
		private AxSamDiaX parent;

		/// <summary>
		/// The parent is stored without a null check, so constructing with null means every
		/// callback below throws NullReferenceException when it dereferences parent.
		/// </summary>
		public AxSamDiaXEventMulticaster(AxSamDiaX parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// The three command ints and the text are passed through in the order received, with no
		/// conversion or checks.
		/// </summary>
		public virtual void RemoteNotify(int nCommand1, int nCommand2, int nCommand3, string lpszCommandText)
		{
			AxSAMDIAXLib._DSamDiaXEvents_RemoteNotifyEvent e = new AxSAMDIAXLib._DSamDiaXEvents_RemoteNotifyEvent(nCommand1, nCommand2, nCommand3, lpszCommandText);
			// The wrapper, not this multicaster, is the sender, so a handler's sender argument is
			// the control it subscribed on.
			parent.RaiseOnRemoteNotify(parent, e);
		}

		/// <summary>
		/// Forwards the block length exactly as received; no range check is made here, so zero or
		/// negative values reach handlers unchanged.
		/// </summary>
		public virtual void CommStarted(int lBlockLen)
		{
			AxSAMDIAXLib._DSamDiaXEvents_CommStartedEvent e = new AxSAMDIAXLib._DSamDiaXEvents_CommStartedEvent(lBlockLen);
			parent.RaiseOnCommStarted(parent, e);
		}

		/// <summary>
		/// The state int is forwarded untouched; any meaning of its values is left to handlers.
		/// </summary>
		public virtual void CommStopped(int lState)
		{
			AxSAMDIAXLib._DSamDiaXEvents_CommStoppedEvent e = new AxSAMDIAXLib._DSamDiaXEvents_CommStoppedEvent(lState);
			parent.RaiseOnCommStopped(parent, e);
		}

		public virtual void DataReceived(int lBlockLen)
		{
			AxSAMDIAXLib._DSamDiaXEvents_DataReceivedEvent e = new AxSAMDIAXLib._DSamDiaXEvents_DataReceivedEvent(lBlockLen);
			parent.RaiseOnDataReceived(parent, e);
		}

		public virtual void DeviceChanged(int lDevice)
		{
			AxSAMDIAXLib._DSamDiaXEvents_DeviceChangedEvent e = new AxSAMDIAXLib._DSamDiaXEvents_DeviceChangedEvent(lDevice);
			parent.RaiseOnDeviceChanged(parent, e);
		}

		public virtual void ECUParameterChanged(int lState)
		{
			AxSAMDIAXLib._DSamDiaXEvents_ECUParameterChangedEvent e = new AxSAMDIAXLib._DSamDiaXEvents_ECUParameterChangedEvent(lState);
			// This call uses the raise method with the Event suffix, unlike the others.
			parent.RaiseOnECUParameterChangedEvent(parent, e);
		}

		public virtual void CanDeviceChanged(int lCanDevice)
		{
			AxSAMDIAXLib._DSamDiaXEvents_CanDeviceChangedEvent e = new AxSAMDIAXLib._DSamDiaXEvents_CanDeviceChangedEvent(lCanDevice);
			parent.RaiseOnCanDeviceChanged(parent, e);
		}

		public virtual void Progress(int lMode, int lProgress, string lpstrStatustext)
		{
			AxSAMDIAXLib._DSamDiaXEvents_ProgressEvent e = new AxSAMDIAXLib._DSamDiaXEvents_ProgressEvent(lMode, lProgress, lpstrStatustext);
			parent.RaiseOnProgress(parent, e);
		}

		/// <summary>
		/// The six values go to a positional constructor, so argument order here must match the
		/// event class's constructor or fields get swapped silently.
		/// </summary>
		public virtual void BusDataDetected(int lState, int lTimeStamp, int lMessageID, string lpstrHeader, string lpstrData, string lpstrExtendedData)
		{
			AxSAMDIAXLib._DSamDiaXEvents_BusDataDetectedEvent e = new AxSAMDIAXLib._DSamDiaXEvents_BusDataDetectedEvent(lState, lTimeStamp, lMessageID, lpstrHeader, lpstrData, lpstrExtendedData);
			parent.RaiseOnBusDataDetected(parent, e);
		}

		public virtual void StatusMessage(int lType, int lNumber, string lpstrShortMessage, string lpstrLongMessage)
		{
			AxSAMDIAXLib._DSamDiaXEvents_StatusMessageEvent e = new AxSAMDIAXLib._DSamDiaXEvents_StatusMessageEvent(lType, lNumber, lpstrShortMessage, lpstrLongMessage);
			parent.RaiseOnStatusMessage(parent, e);
		}

		public virtual void ParameterChanged(int lState, int lParameterSetId, int lParameterId, int lParameterArrayIndex)
		{
			AxSAMDIAXLib._DSamDiaXEvents_ParameterChangedEvent e = new AxSAMDIAXLib._DSamDiaXEvents_ParameterChangedEvent(lState, lParameterSetId, lParameterId, lParameterArrayIndex);
			parent.RaiseOnParameterChanged(parent, e);
		}

		public virtual void ParameterFilenameChanged(int lParameterSetIndex)
		{
			AxSAMDIAXLib._DSamDiaXEvents_ParameterFilenameChangedEvent e = new AxSAMDIAXLib._DSamDiaXEvents_ParameterFilenameChangedEvent(lParameterSetIndex);
			parent.RaiseOnParameterFilenameChanged(parent, e);
		}

		public virtual void ShowParameterDialog(bool bShow, int lState)
		{
			AxSAMDIAXLib._DSamDiaXEvents_ShowParameterDialogEvent e = new AxSAMDIAXLib._DSamDiaXEvents_ShowParameterDialogEvent(bShow, lState);
			parent.RaiseOnShowParameterDialog(parent, e);
		}

		public virtual void BlocksequencerStarted(int lRow)
		{
			AxSAMDIAXLib._DSamDiaXEvents_BlocksequencerStartedEvent e = new AxSAMDIAXLib._DSamDiaXEvents_BlocksequencerStartedEvent(lRow);
			parent.RaiseOnBlocksequencerStarted(parent, e);
		}

		public virtual void BlocksequencerStopped(int lRow)
		{
			AxSAMDIAXLib._DSamDiaXEvents_BlocksequencerStoppedEvent e = new AxSAMDIAXLib._DSamDiaXEvents_BlocksequencerStoppedEvent(lRow);
			parent.RaiseOnBlocksequencerStopped(parent, e);
		}

		/// <summary>
		/// Twelve positional arguments, several of the same type: exchanging two ints or two
		/// strings still compiles but delivers mislabeled data to handlers.
		/// </summary>
		public virtual void BlocksequencerStatusChanged(int lStatus, int lStatus2, int lThreadNumber, int lCurrentRow, int lCurrentScriptRow, string lpstrCurrentScriptFilename, int lCurrentThreadId, string lpstrRowList, string lpstrCurrentScriptRowList, string lpstrCurrentScriptFilenameList, string lpstrThreadIdList, string lpstrReserved)
		{
			AxSAMDIAXLib._DSamDiaXEvents_BlocksequencerStatusChangedEvent e = new AxSAMDIAXLib._DSamDiaXEvents_BlocksequencerStatusChangedEvent(lStatus, lStatus2, lThreadNumber, lCurrentRow, lCurrentScriptRow, lpstrCurrentScriptFilename, lCurrentThreadId, lpstrRowList, lpstrCurrentScriptRowList, lpstrCurrentScriptFilenameList, lpstrThreadIdList, lpstrReserved);
			parent.RaiseOnBlocksequencerStatusChanged(parent, e);
		}

		/// <summary>
		/// The reserved int and string are forwarded like the others, so handlers receive all nine
		/// callback arguments.
		/// </summary>
		public virtual void BlocksequencerError(int lSource, string lpstrFilename, int lBlocksequencerRow, int lScriptRow, int lReserved, int lErrorType, int lErrorNumber, string lpstrErrorText, string lpstrReserved)
		{
			AxSAMDIAXLib._DSamDiaXEvents_BlocksequencerErrorEvent e = new AxSAMDIAXLib._DSamDiaXEvents_BlocksequencerErrorEvent(lSource, lpstrFilename, lBlocksequencerRow, lScriptRow, lReserved, lErrorType, lErrorNumber, lpstrErrorText, lpstrReserved);
			parent.RaiseOnBlocksequencerError(parent, e);
		}

		/// <summary>
		/// The only callback with ref parameters. The current values of pstrReturnData and
		/// pbStopBlocksequencer are seeded into the event object, so a handler that leaves them
		/// alone hands the caller's values back unchanged.
		/// </summary>
		public virtual void BlocksequencerUserEvent(int lRow, int lCommand, string lpstrFormat, string lpstrParam1, string lpstrParam2, string lpstrParam3, string lpstrParam4, string lpstrParam5, string lpstrParam6, string lpstrParam7, string lpstrParam8, string lpstrParam9, string lpstrParam10, ref string pstrReturnData, ref bool pbStopBlocksequencer)
		{
			AxSAMDIAXLib._DSamDiaXEvents_BlocksequencerUserEventEvent e = new AxSAMDIAXLib._DSamDiaXEvents_BlocksequencerUserEventEvent(lRow, lCommand, lpstrFormat, lpstrParam1, lpstrParam2, lpstrParam3, lpstrParam4, lpstrParam5, lpstrParam6, lpstrParam7, lpstrParam8, lpstrParam9, lpstrParam10, pstrReturnData, pbStopBlocksequencer);
			// The copy-back below reads e only after this call returns, so only changes made to e
			// before then reach the COM caller.
			parent.RaiseOnBlocksequencerUserEvent(parent, e);
			// Example: the caller passes pbStopBlocksequencer false and a handler sets
			// e.pbStopBlocksequencer to true; after the next line the caller's ref flag is true.
			// pstrReturnData returns whatever string a handler last assigned, the same way.
			pstrReturnData = e.pstrReturnData;
			pbStopBlocksequencer = e.pbStopBlocksequencer;
		}

		public virtual void HardwareDetectionFinished(int lNumberOfDevices)
		{
			AxSAMDIAXLib._DSamDiaXEvents_HardwareDetectionFinishedEvent e = new AxSAMDIAXLib._DSamDiaXEvents_HardwareDetectionFinishedEvent(lNumberOfDevices);
			parent.RaiseOnHardwareDetectionFinished(parent, e);
		}

		public virtual void ParameterActionCalled(int lActionId, int lParameterSetIndex, int lParameterIndex, int lParameterArrayIndex, string lpstrData)
		{
			AxSAMDIAXLib._DSamDiaXEvents_ParameterActionCalledEvent e = new AxSAMDIAXLib._DSamDiaXEvents_ParameterActionCalledEvent(lActionId, lParameterSetIndex, lParameterIndex, lParameterArrayIndex, lpstrData);
			parent.RaiseOnParameterActionCalled(parent, e);
		}

		/// <summary>
		/// The float bus load is passed on as-is, with no rounding or range check.
		/// </summary>
		public virtual void BusLoadReceived(float fBusLoad)
		{
			AxSAMDIAXLib._DSamDiaXEvents_BusLoadReceivedEvent e = new AxSAMDIAXLib._DSamDiaXEvents_BusLoadReceivedEvent(fBusLoad);
			parent.RaiseOnBusLoadReceived(parent, e);
		}

		/// <summary>
		/// The changedSignals object reference is forwarded without casting or inspecting it; the
		/// handler gets the same object COM passed in.
		/// </summary>
		public virtual void FibexSignalsValueChanged(object changedSignals)
		{
			AxSAMDIAXLib._DSamDiaXEvents_FibexSignalsValueChangedEvent e = new AxSAMDIAXLib._DSamDiaXEvents_FibexSignalsValueChangedEvent(changedSignals);
			parent.RaiseOnFibexSignalsValueChanged(parent, e);
		}

		/// <summary>
		/// State and baud rate go to handlers exactly as received.
		/// </summary>
		public virtual void BaudrateDetected(int lState, int lBaudrate)
		{
			AxSAMDIAXLib._DSamDiaXEvents_BaudrateDetectedEvent e = new AxSAMDIAXLib._DSamDiaXEvents_BaudrateDetectedEvent(lState, lBaudrate);
			parent.RaiseOnBaudrateDetected(parent, e);
		}
	}
}
