using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SAMDIAXLib
{
    //
    // Zusammenfassung:
    //     Shows the error number, which is stored in the interface.
    public enum ERROR_MSG
    {
        //
        // Zusammenfassung:
        //     No Error occurred.
        ERRNO_NO_ERROR = 0,
        //
        // Zusammenfassung:
        //     Start of the communication was not possible. Check if there are other connections.
        ERRNO_COMMNOTSTART = 100,
        //
        // Zusammenfassung:
        //     Stopping the communication was not possible.
        ERRNO_COMMNOTSTOP = 101,
        //
        // Zusammenfassung:
        //     Send request failed, try again!
        ERRNO_SEND1 = 102,
        //
        // Zusammenfassung:
        //     Send request failed because the length given in the SendBlock is too large.
        ERRNO_SEND2 = 103,
        //
        // Zusammenfassung:
        //     Send request failed because the length given in the SendBlock is too small.
        ERRNO_SEND3 = 104,
        //
        // Zusammenfassung:
        //     Send request failed because of a busy status of the hardware.
        ERRNO_SEND4 = 105,
        //
        // Zusammenfassung:
        //     Send request failed because of a not loaded ECUParameterCollection.
        ERRNO_SEND5 = 106,
        //
        // Zusammenfassung:
        //     Send request failed because of a missing etsi qualification.
        ERRNO_SEND6 = 107,
        //
        // Zusammenfassung:
        //     Send request failed because it is not supported from the Protocol.
        ERRNO_SEND7 = 108,
        //
        // Zusammenfassung:
        //     Loading the .sim file was not possible.
        ERRNO_LOADPARFILE1 = 109,
        //
        // Zusammenfassung:
        //     Loading the .sim file was not possible, because the .sim file has the wrong revision.
        //
        // Hinweise:
        //     Saving the parameter was only possible if the multiple .sim file had the revision
        //     0110. For inner use only.
        ERRNO_LOADPARFILE2 = 110,
        //
        // Zusammenfassung:
        //     Saving the parameter was not possible.
        ERRNO_SAVEPARFILE1 = 111,
        //
        // Zusammenfassung:
        //     Send request failed because of a communication timeout.
        ERRNO_RECEIVETIMEOUT = 112,
        //
        // Zusammenfassung:
        //     Communication start failed because of a communication timeout.
        ERRNO_CONNECTTIMEOUT = 113,
        //
        // Zusammenfassung:
        //     Send request failed because communication is still running.
        ERRNO_REMOTEBUSY = 114,
        //
        // Zusammenfassung:
        //     Send request failed because no communication is running.
        ERRNO_NOTCONNECT = 115,
        //
        // Zusammenfassung:
        //     Send request failed because it is not supported from the Protocol.
        ERRNO_PROT_N_A = 116,
        //
        // Zusammenfassung:
        //     Send request failed because it is not supported from this Hardware.
        ERRNO_CAN_N_A = 117,
        //
        // Zusammenfassung:
        //     Send request failed because it is not supported from this Protocol.
        ERRNO_CAN_N_A_2 = 118,
        //
        // Zusammenfassung:
        //     Return value if the Isolib.dll is closed because of the Isolib.dll was instancing
        //     in the same process.
        //
        // Hinweise:
        //     Internal use only, no need for an error dialog.
        ERRNO_ISO_EXIT = 119,
        //
        // Zusammenfassung:
        //     Communication start failed because no device is selected.
        ERRNO_NO_DEVICE_SELECTED = 120,
        //
        // Zusammenfassung:
        //     Return value if the Diagnostic Access Library no longer exists.
        //
        // Hinweise:
        //     Internal use only, no need for an error dialog.
        ERRNO_ISOLIB_NOT_REGISTERED = 121,
        //
        // Zusammenfassung:
        //     Communication start failed because the event sin could not be created.
        ERRNO_CANT_CREATE_EVENTSINK_WINDOW = 122,
        //
        // Zusammenfassung:
        //     Internal use only.
        ERRNO_SYNC_TIMEOUT = 123,
        //
        // Zusammenfassung:
        //     Internal use only.
        ERRNO_HS_POLLING_TIMEOUT = 124,
        //
        // Zusammenfassung:
        //     Communication start failed because the selected device is not available.
        ERRNO_DEVICE_NOT_AVAILABLE = 125,
        //
        // Zusammenfassung:
        //     Communication start failed because the selected device could not be created.
        ERRNO_CANT_CREATE_DEVICE = 126,
        //
        // Zusammenfassung:
        //     Communication start failed because the selected device could not be deinitialised.
        ERRNO_CANT_DEINIT_DEVICE = 127,
        //
        // Zusammenfassung:
        //     Communication start failed because the dongle is not a valid dongle, not licensed
        //     or not installed.
        ERRNO_NO_VALID_LICENSE = 128,
        //
        // Zusammenfassung:
        //     Stop communication is not allowed if HS/USB-Interface is in tracing mode.
        ERRNO_TRACE_FROM_HS_INTERFACE = 129,
        //
        // Zusammenfassung:
        //     Send request failed because it needs the HS/USB-Interface in communication mode.
        //     Blockmode or powersave mode is on.
        ERRNO_NO_COMM_TO_HS_INTERFACE = 130,
        //
        // Zusammenfassung:
        //     Send directly on bus not allowed. Only ISO-K supports direct bus messages.
        ERRNO_CANNOT_SEND_DIRECTLY_ON_BUS = 131,
        //
        // Zusammenfassung:
        //     Send via diagnostic not allowed. Blockmode, powersave mode or logging tracing
        //     mode is on.
        ERRNO_CANNOT_SEND_VIA_DIAGNOSTIC = 132
    }

    /// <summary>
    /// This is declared with ComImport and IDispatch only. Every call is dispatched by the DispId
    /// number, not by the position of the method in this interface. Each DispId and the Guid must
    /// match the registered type library, or calls reach the wrong member or fail at run time.
    /// PreserveSig passes the bool results through unchanged, so a false return has to be checked
    /// by the caller rather than surfacing as an exception.
    /// </summary>
    [ComImport]
    [Guid("5D4B306E-5EE6-4CB8-8331-867F92D7A4AC")]
    //
    // Zusammenfassung:
    //     Handles the Fibex-Data for the SAM-DIA-X-Library.
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ISamConfigurationCollection
    {
        //
        // Zusammenfassung:
        //     Gets an empty SamConfigurationParameter object.
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        bool Add();

        //
        // Zusammenfassung:
        //     Moves the SamConfigurationParameter object on position lSourceIndex to position
        //     lDestinationIndex.
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        bool Move(int lDestinationIndex, int lSourceIndex);

        //
        // Zusammenfassung:
        //     Removes the active SamConfigurationParameter object.
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        bool Remove();

        //
        // Zusammenfassung:
        //     Loads the fibex data for the active configuration file.
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        bool Load();
        //
        // Zusammenfassung:
        //     Saves the fibex data in the current configuration file.
        //
        // Rückgabewert:
        //     - true: Save was successful. false: Save was not successful. Because a communication
        //     is running or the file could not be saved.
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        bool Save();

        //
        // Zusammenfassung:
        //     Starts the firmware download for the active database file and the selected device
        //     type.
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        bool FirmwareDownload();

        //
        // Zusammenfassung:
        //     Starts the firmware download for the active database file and the selected device
        //     type. This call waits until the firmware download is finished.
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(16)]
        bool CoFirmwareDownload();

        //
        // Zusammenfassung:
        //     Displays the user selection dialog, so that the user can select the active database
        //     file. This method is used by for example Vector Canalyzer.
        //
        // Rückgabewert:
        //     - true: User selects a database file. false: User selects cancel button, no database
        //     file can be selected.
        //
        // Parameter:
        //   lMode:
        //     - Device category ID's: 0: LINE_ECU, 1: SEEDKEY_EXE, 2: SEEDKEY_DLL,
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(24)]
        bool SelectFilename(int lMode);

        //
        // Zusammenfassung:
        //     Shows the user configuration and parameter selection dialog.
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(25)]
        void Edit();

        //
        // Zusammenfassung:
        //     Shows the configuration support dialog.
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(26)]
        void EditSupportDialog();

        //
        // Zusammenfassung:
        //     Opens the license dialog.
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(27)]
        void EditLicenseDialog([MarshalAs(UnmanagedType.BStr)] string lpszFilename);

        //
        // Zusammenfassung:
        //     The host application must explicitly call this method to destroy the properties
        //     dialog. This method should be called before destroying the COM object.
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(28)]
        void DestroyDialog();
    }

    /// <summary>
    /// get_ItemAt is the property getter behind DispId 6 (SpecialName). It returns the item typed
    /// as the SamConfigurationParameter interface, and the marshaller has to be able to cast the
    /// returned pointer to it.
    /// </summary>
    [ComImport]
    [Guid("4B3656E6-1848-4D55-B5FD-CC08DED88BAC")]
    //
    // Zusammenfassung:
    //     Handles the Fibex-Data for the SAM-DIA-X-Library.
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ISamConfigurationParameterCollection
    {
        //
        // Zusammenfassung:
        //     Gets the specified SamConfigurationParameter object from the collection.
        //
        // Rückgabewert:
        //     A SamConfigurationParameter object.
        //
        // Parameter:
        //   lParameterIndex:
        //     The index of the requested SamConfigurationParameter object.
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        SamConfigurationParameter get_ItemAt(int lParameterIndex);
    }

    /// <summary>
    /// Select returns an int status; no exception is raised on failure because the signature is
    /// preserved.
    /// </summary>
    [ComImport]
    [Guid("FBAA3855-3F88-468E-AAA0-066FF2195212")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    //
    // Zusammenfassung:
    //     Gets fibex data (SamFibexCluster) for the SAM-DIA-X-Library.
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ISamFibexCluster
    {
        //
        // Zusammenfassung:
        //     Selects the cluster in the fibex data for the SAM-DIA-X-Library. This information
        //     is stored in the environment of the SAM-DIA-X-Library.
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        int Select();

    }
    /// <summary>
    /// get_ and set_ItemByShortName share DispId 7, and get_ and set_ItemAt share DispId 8. They
    /// are the get and put halves of one indexed dispatch property each, so both halves of a pair
    /// must keep the same DispId. Items come back as plain IDispatch objects, either a cluster or
    /// an ECU. Callers must test the runtime type before casting to ISamFibexCluster or
    /// ISamFibexEcu.
    /// </summary>
    [ComImport]
    [Guid("46D272DF-BA72-4448-829F-C7D65EB67F18")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    //
    // Zusammenfassung:
    //     Gets fibex data (SamFibexClusterCollection) for the SAM-DIA-X-Library.
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ISamFibexCollection
    {
        //
        // Zusammenfassung:
        //     Gets a SamFibexCluster or SamFibexEcu object by using his short name.
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_ItemByShortName([MarshalAs(UnmanagedType.BStr)] string shortName);
        //
        // Zusammenfassung:
        //     Gets a SamFibexCluster or SamFibexEcu object by using his short name.
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        [SpecialName]
        void set_ItemByShortName([MarshalAs(UnmanagedType.BStr)] string shortName, [MarshalAs(UnmanagedType.IDispatch)] object p1);
        //
        // Zusammenfassung:
        //     Gets a SamFibexEcu or SamFibexCluster object by using his index.
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_ItemAt(int Index);
        //
        // Zusammenfassung:
        //     Gets a SamFibexEcu or SamFibexCluster object by using his index.
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        [SpecialName]
        void set_ItemAt(int Index, [MarshalAs(UnmanagedType.IDispatch)] object p1);
    }

    /// <summary>
    /// Select and SelectWithProtocol use different DispIds (7 and 8) even though they act on the
    /// same selection. The protocol argument is a bare int passed through to the library unchecked.
    /// </summary>
    [ComImport]
    [Guid("E0F1F74F-4A66-4869-89F3-F86D4BB7DD20")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    //
    // Zusammenfassung:
    //     Gets fibex data (SamFibexEcu) for the SAM-DIA-X-Library.
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]

    public interface ISamFibexEcu
    {
        //
        // Zusammenfassung:
        //     Selects the ECU in the fibex data for the SAM-DIA-X-Library. This information
        //     is stored in the environment of the SAM-DIA-X-Library. This call is obsolet if
        //     the Fibex data are loaded for a certain Protocol, because in this case the Fibex
        //     Ecu selection is done automatically by the ISamConfigurationCollection.
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        int Select();
        //
        // Zusammenfassung:
        //     Selects the ECU in the fibex data for the SAM-DIA-X-Library. This information
        //     is stored in the environment of the SAM-DIA-X-Library. This call is obsolet if
        //     the Fibex data are loaded for a certain Protocol, because in this case the Fibex
        //     Ecu selection is done automatically by the ISamConfigurationCollection.
        //
        // Parameter:
        //   protocol:
        //     Protocol of the ECU that should be selected. The following protocol definitions
        //     can be used: USER_OPEN_KL
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        int SelectWithProtocol(int protocol);
    }

    //
    // Zusammenfassung:
    //     Defines the error source for 
    //     SamConfigurationParameter. The different sources can be composed
    //     in an OR or by adding the sources, descripted in the Remarks-Section.
    public enum BS_ERROR_SOURCE
    {
        //
        // Zusammenfassung:
        //     Defines the error source "File" for SamConfigurationParameter.
        //
        // Hinweise:
        //     You define the file from which the SAM-DIA-X Library gets the error information
        //     with the "Message file" element within the reference file section in your project
        //     file. If you have defined this element, the SAM-DIA-X Library is therefore able
        //     to try to read the corresponding file. If your SAM-Script cannot find the source
        //     file, an appropriate error message is displayed. If you define this field, like
        //     shown in point 5 (sampler5.cpr) again, the SAM-DIA-X Library must be able to read
        //     the error description of the ecu-parameter from the defined file. The file has
        //     to be in the same folder as your project file (From the example you see that
        //     you can also define a relative path like "..\protocols\sample_7.txt").
        BS_ERROR_SOURCE_FILE = 0,
        //
        // Zusammenfassung:
        //     Defines the error source "Block sequencer" for SamConfigurationParameter
        BS_ERROR_SOURCE_BLOCKSEQUENCER = 1,
        //
        // Zusammenfassung:
        //     Defines the error source "Line number" for SamConfigurationParameter.
        //
        // Hinweise:
        //     The Messagefile element context is looked up, if the command row element context
        //     is empty or the error is not found in the command row element context. This context
        //     element contains the entries in the same presumption like with the Messagefile
        //     element context.
        BS_ERROR_SOURCE_BLOCKSEQUENCER_ROW = 2,
        //
        // Zusammenfassung:
        //     Defines the error source "User script" for SamConfigurationParameter.
        //
        // Hinweise:
        //     The "Messagefile" element context is looked up, if the command row element context
        //     is empty or the error is not found in the command row element context with appropriate
        //     source. This context element contains the entries in the same presumption like
        //     with the Messagefile element context. In the following example the error message
        //     for the ecu-parameter 1 can be retrieved only in the "Messagefile" element context.
        //     SAM-Configuration.
        BS_ERROR_SOURCE_USER_SCRIPT = 3
    }

    //
    // Zusammenfassung:
    //     Defines the downloadcommand for DetailedStatusChanged- and CommunicationDataReceived-events.
    public enum DOWNLOAD_COMMANDS
    {
        //
        // Zusammenfassung:
        //     Download is busy.
        DOWNLOADCMD_BUSY = 1,
        //
        // Zusammenfassung:
        //     Download has finished.
        DOWNLOADCMD_FINISHED = 2,
        //
        // Zusammenfassung:
        //     Incorrect file name is loaded. Parmeter in SamConfigurationParameter: RXDATA:
        //     unused ; TXDATA: unused ; DetailedStatusString: Fully qualified filename (incl.
        //     path).
        DOWNLOADCMD_FILENAME = 0x10,
        //
        // Zusammenfassung:
        //     Cannot move to flashmode for transmission of data. Parmeter in SamConfigurationParameter:
        //     RXDATA: unused ; TXDATA: unused ; DetailedStatusString: Information data (ISO22900
        //     API).
        DOWNLOADCMD_COMMSTOP = 0x20,
        //
        // Zusammenfassung:
        //     Firmware generated pause (no message). Parmeter in SamConfigurationParameter:
        //     RXDATA: unused ; TXDATA: unused ; DetailedStatusString: unused.
        DOWNLOADCMD_PAUSE_CMD = 0x40,
        //
        // Zusammenfassung:
        //     Firmware demands stop of download (error case, but no message if this is not the
        //     case). Parmeter in SamConfigurationParameter: RXDATA: unused ; TXDATA: unused
        //     ; DetailedStatusString: unused.
        DOWNLOADCMD_STOP_CMD = 0x80,
        //
        // Zusammenfassung:
        //     Internal information. Parmeter in SamConfigurationParameter: RXDATA: unused ;
        //     TXDATA: unused ; DetailedStatusString: Information data.
        DOWNLOADCMD_INFO = 0x10000,
        //
        // Zusammenfassung:
        //     No firmware present on ECU or communication not possible (power off, idle operation
        //     for > TP ACTIVATION TIMEOUT, cable break) Parmeter in SamConfigurationParameter:
        //     RXDATA: unused ; TXDATA: unused ; DetailedStatusString: Warning data.
        DOWNLOADCMD_WARNING = 0x20000,
        //
        // Zusammenfassung:
        //     ISOLib error code, firmware update will terminate with an error. Parmeter in SamConfigurationParameter:
        //     RXDATA: unused ; TXDATA: unused ; DetailedStatusString: ISOLib error code IsoLib
        //     error code (ISO22900 API definition).
        DOWNLOADCMD_ERROR = 0x40000,
        //
        // Zusammenfassung:
        //     Negative response Parmeter in SamConfigurationParameter: RXDATA: unused ; TXDATA:
        //     unused ; DetailedStatusString: Negative response.
        DOWNLOADCMD_NEG_RESP = 0x80000,
        //
        // Zusammenfassung:
        //     Prepared file type is downloadfile. Parmeter in SamConfigurationParameter: RXDATA:
        //     unused ; TXDATA: unused ; DetailedStatusString: Prapared filetype.
        DOWNLOADCMD_FIRMWARE = 0x1000000,
        //
        // Zusammenfassung:
        //     Prepared file type is hardware scan library. Parmeter in SamConfigurationParameter:
        //     RXDATA: unused ; TXDATA: unused ; DetailedStatusString: Prapared filetype.
        DOWNLOADCMD_HWSCAN = 0x2000000,
        //
        // Zusammenfassung:
        //     Prepared file type is filesystem. Parmeter in SamConfigurationParameter: RXDATA:
        //     unused ; TXDATA: unused ; DetailedStatusString: Prapared filetype.
        DOWNLOADCMD_FILESYSTEM = 0x4000000
    }

    //
    // Zusammenfassung:
    //     Defines the indexes of the ECU parameters.
    public enum ECUPAR
    {
        /// <summary>
        /// The numeric values are the indexes the library uses for ECU parameters. Renumbering or
        /// inserting a member shifts every later index and addresses a different parameter.
        /// ECUPAR_NUMBER_OF takes index 0 itself, so the first real parameter starts at 1.
        /// </summary>
        ECUPAR_NUMBER_OF = 0,
        ECUPAR_DESCRIPTION = 1,
        /// <summary>
        /// Values run without gaps from 0 to 61. Any new member belongs at the end, as 62.
        /// </summary>
        ECUPAR_BUS = 2,
        ECUPAR_PROTOCOL = 3,
        ECUPAR_BAUDRATE = 4,
        ECUPAR_ECU_ADDRESS = 5,
        ECUPAR_DATA_NO_DATABITS = 6,
        ECUPAR_DATA_NO_STOPBITS = 7,
        ECUPAR_DATA_PARITY = 8,
        ECUPAR_ACKNOWLEDGE_TITLE_RX = 9,
        ECUPAR_ACKNOWLEDGE_TITLE_TX = 10,
        ECUPAR_END_WITH_ACKNOWLEDGE = 11,
        ECUPAR_NO_ERROR_REPETITIONS = 12,
        ECUPAR_STIMULATION_TYPE = 13,
        ECUPAR_STIMULATION_LINE = 14,
        ECUPAR_WUP_TIME = 15,
        ECUPAR_TINIL_TIME = 16,
        ECUPAR_STIMULATION_ADDRESS = 17,
        ECUPAR_AUTO_BAUD_DETECTION = 18,
        ECUPAR_ADDRESS_NO_DATABITS = 19,
        ECUPAR_ADDRESS_NO_STOPBITS = 20,
        ECUPAR_ADDRESS_PARITY = 21,
        ECUPAR_KEYBYTES_NO_DATABITS = 22,
        ECUPAR_KEYBYTES_NO_STOPBITS = 23,
        ECUPAR_KEYBYTES_PARITY = 24,
        ECUPAR_TIMEOUT_RX_SYNCBYTE = 25,
        ECUPAR_TIMEOUT_RX_KEYBYTES = 26,
        ECUPAR_TIMEOUT_RX_BLOCK = 27,
        ECUPAR_TIMEOUT_RX_BYTE = 28,
        ECUPAR_TIMEOUT_RX_ECHO = 29,
        ECUPAR_DELAY_TX_BLOCKSTART = 30,
        ECUPAR_DELAY_TX_BYTE = 31,
        ECUPAR_DELAY_TX_ECHO = 32,
        ECUPAR_DELAY_TX_COMPL_KEYB_2 = 33,
        ECUPAR_DELAY_PRE_STIMULATION = 34,
        ECUPAR_DELAY_TESTERPRESENT_BLOCK = 35,
        ECUPAR_FORMATBYTE = 36,
        ECUPAR_ADDITIONAL_LENGTH_BYTE = 37,
        ECUPAR_TESTER_ADDRESS = 38,
        ECUPAR_MODE_SWITCH_BAUDRATE = 39,
        ECUPAR_PROTOCOL_VARIANT = 40,
        ECUPAR_RX_MODE = 41,
        ECUPAR_TESTER_PRESENT_BLOCK = 42,
        /// <summary>
        /// The CAN-related members run from index 43 to 61. They sit in the same flat index space
        /// as the serial-line members above, with no separate base.
        /// </summary>
        ECUPAR_CAN_FLAGS = 43,
        ECUPAR_MASK_STANDARD_IDENTIFIER = 44,
        ECUPAR_ARBITRATION_STANDARD_ID = 45,
        ECUPAR_MASK_EXTENDED_ID = 46,
        ECUPAR_ARBITRATION_EXTENDED_ID = 47,
        ECUPAR_CANCEL_AFTER_5_NACK = 48,
        ECUPAR_ECU_ADDRESS_2 = 49,
        ECUPAR_SWITCH_BAUDRATE = 50,
        ECUPAR_DELAY_TESTERPRESENT_BLOCK_2 = 51,
        ECUPAR_CAN_CANNELSETUP_TESTER_RXID = 52,
        ECUPAR_CAN_CANNELSETUP_ECU_RXID = 53,
        ECUPAR_CAN_COMMUNICATION_TESTER_RXID = 54,
        ECUPAR_CAN_COMMUNICATION_ECU_RXID = 55,
        ECUPAR_CAN_TP_APPLICATION = 56,
        ECUPAR_CAN_ADDRESSING = 57,
        ECUPAR_CAN_FRAMING_FORMAT = 58,
        ECUPAR_CAN_N_TA = 59,
        ECUPAR_CAN_TESTER_ID = 60,
        /// <summary>
        /// This is the highest index declared (61). An index loop from ECUPAR_NUMBER_OF to this
        /// member visits 62 values.
        /// </summary>
        ECUPAR_CAN_ECU_ID = 61
    }

    //
    // Zusammenfassung:
    //     Defines the NumberOfTransmittedBytes, NumberOfReceivedBytes, BusLoad, BusJob and BackgroundJob
    //     for CommunicationDataReceived-events.
    //
    // Hinweise:
    //     No paramter is used in SamConfigurationParameter object.
    public enum EVENT_MODE
    {
        //
        // Zusammenfassung:
        //     This value indicates an event fired by a response or request for the protocols
        //     UserOpenKline,UserCustom or StandardCustom.
        COMMUNICATION_DATA_EVENT_MODE_BUS = 1,
        //
        // Zusammenfassung:
        //     This value indicates an event fired by a stimulation either with diagnostic service
        //     10 or 31 for the ECU.
        COMMUNICATION_DATA_EVENT_MODE_DIAGNOSTIC = 2,
        //
        // Zusammenfassung:
        //     This value indicates an event fired by a step, confirmation or download information.
        COMMUNICATION_DATA_EVENT_MODE_PROGRESS = 4,
        //
        // Zusammenfassung:
        //     Blockequenzer status messages.
        COMMUNICATION_DATA_EVENT_MODE_BLOCKSEQUENCERSTATUS = 8,
        //
        // Zusammenfassung:
        //     Blockequenzer error messages.
        COMMUNICATION_DATA_EVENT_MODE_BLOCKSEQUENCERERROR = 16,
        //
        // Zusammenfassung:
        //     Blockequenzer fire event messages.
        COMMUNICATION_DATA_EVENT_MODE_BLOCKSEQUENCERFIREEVENT = 32,
        //
        // Zusammenfassung:
        //     Indentifyer Busload event.
        COMMUNICATION_DATA_EVENT_MODE_BUSLOAD = 64,
        //
        // Zusammenfassung:
        //     Automatic baudrate detection event.
        COMMUNICATION_DATA_EVENT_MODE_BAUDRATEDETECTION = 128,
        //
        // Zusammenfassung:
        //     This value indicates an event fired by a response or request for the protocols
        //     UserOpenKline,UserCustom or StandardCustom.
        COMMUNICATION_DATA_EVENT_MODE_BUS_DIRECT = 256
    }

    //
    // Zusammenfassung:
    //     Defines the source of the FIBEX information. The 2 different sources are FIBEX
    //     files or structs from the databasefiles.
    public enum FS_TARGET_SYSTEM
    {
        //
        // Zusammenfassung:
        //     Defines the fibex source "PC" for SamConfigurationParameter.
        //
        // Hinweise:
        //     Database files contains fibex data as structs.
        FS_TARGET_PC = 0,
        //
        // Zusammenfassung:
        //     Defines the fibex source "Interface" for SamConfigurationParameter.
        //
        // Hinweise:
        //     Fibex data in files readed from FSCommerge database files.
        FS_TARGET_INTERFACE = 1
    }

    //
    // Zusammenfassung:
    //     Defines the DEVICE connection state.
    public enum DEVICE_CONNECTION_STATE
    {
        //
        // Zusammenfassung:
        //     Device not available.
        DEVICE_NOT_AVAILABLE = 0,
        //
        // Zusammenfassung:
        //     Device connected.
        DEVICE_CONNECTED = 1,
        //
        // Zusammenfassung:
        //     Device connected and available.
        DEVICE_CONNECTED_AND_AVAILABLE = 2
    }

    //
    // Zusammenfassung:
    //     Defines the BusData state for transmitted and received CommunicationDataReceived-events.
    public enum BUSDATA_STATUS
    {
        //
        // Zusammenfassung:
        //     BusData status or no data status (after SAM-DIA-X start).
        NO_STATE = 0,
        //
        // Zusammenfassung:
        //     BusData status received.
        RX_DATA = 1,
        //
        // Zusammenfassung:
        //     BusData status transmitted.
        TX_DATA = 2,
        //
        // Zusammenfassung:
        //     Informational: no state of the bus - message direction is independent.
        MSG_INFO_DATA = 5,
        //
        // Zusammenfassung:
        //     Warning/EventData: no state of the bus - message direction is independent.
        MSG_WARNING_DATA = 4,
        //
        // Zusammenfassung:
        //     Error: no state of the bus - message direction is independent.
        MSG_ERROR_DATA = 3,
        /// <summary>
        /// Values 6 and 7 continue after the message codes, which are declared above in the order
        /// 5, 4, 3. Ordering by declaration therefore differs from ordering by value.
        /// </summary>
        MSG_ANALYZER_DATA = 6,
        /// <summary>
        /// This is the highest BUSDATA_STATUS value. Any code range check has to include 7.
        /// </summary>
        MSG_ANALYZER_DATA_HSX = 7
    }

    //
    // Zusammenfassung:
    //     Defines the Autostart Mode.
    //
    // Hinweise:
    //     COMM_START_MODE in SamConfigurationParameter.
    public enum AUTOSTART_MODE
    {
        //
        // Zusammenfassung:
        //     Defines the Autostart Mode "no Autostart" for SamConfigurationParameter.
        AUTOSTART_NONE = 0,
        //
        // Zusammenfassung:
        //     This mode is default in DatabaseCreator.
        AUTOSTART_WITHOUT_STOP = 1,
        //
        // Zusammenfassung:
        //     Forces diagnostic in HW-SAM-DIA-X-Libry without GUI.
        AUTOSTART_AND_STOP = 2
    }

    //
    // Zusammenfassung:
    //     Deinit/DeinitExt AutoStop Mode.
    public enum AUTOSTOP_MODE
    {
        //
        // Zusammenfassung:
        //     Mode "no Autostop".
        AUTOSTOP_NONE = 0,
        //
        // Zusammenfassung:
        //     This mode is default in DatabaseCreator.
        AUTOSTOP_DEINIT = 1,
        //
        // Zusammenfassung:
        //     Mode "Autostop on Init"
        AUTOSTOP_INIT = 2,
        //
        // Zusammenfassung:
        //     Mode "Autostop on Init and Deinit"
        AUTOSTOP_INIT_AND_DEINIT = 3
    }

    //
    // Zusammenfassung:
    //     ReturnType for Blockmode- and SAMVM-Function.
    public enum BS_MASK
    {
        //
        // Zusammenfassung:
        //     Bit0: row command execution : default, when blockmode/SAMVM is started (ComStart).
        BS_START_SEQUENTIAL = 1,
        //
        // Zusammenfassung:
        //     Bit1: row command execution in "loop"-command area.
        BS_START_CYCLIC = 2,
        //
        // Zusammenfassung:
        //     Bit2: row command execution in procedure row with "ON RX" command.
        BS_START_RX = 4,
        //
        // Zusammenfassung:
        //     Bit3: row command execution in procedure row with "ON TRIGGER" command.
        BS_START_TRIGGER = 8,
        //
        // Zusammenfassung:
        //     Bit9: loop setted.
        BS_STOP_CYCLIC = 0x200,
        //
        // Zusammenfassung:
        //     Bit8: procedure row with no command setted.
        BS_STOP_SEQUENTIAL = 0x100,
        //
        // Zusammenfassung:
        //     Bit10: loop aborted because receipted message does not correspond either with
        //     "abort pattern" or render result "loop pattern".
        BS_STOP_RX = 0x400,
        //
        // Zusammenfassung:
        //     STOP_PATTERN or "STOP COMM"-command setted.
        BS_STOP_TRIGGER = 0x800,
        //
        // Zusammenfassung:
        //     Shift from the start bits to the stop bits.
        BS_START_STOP_OFFSET = 8,
        /// <summary>
        /// Each break bit is the matching start bit shifted left by BS_START_BREAK_OFFSET (16). For
        /// example, BS_START_SEQUENTIAL 1 &lt;&lt; 16 = 0x10000. Keep these four in step with the
        /// four start bits, or the shift from a start bit no longer lands on its break bit.
        /// </summary>
        BS_BREAK_SEQUENTIAL = 0x10000,
        /// <summary>
        /// BS_START_CYCLIC 2 &lt;&lt; 16 = 0x20000.
        /// </summary>
        BS_BREAK_CYCLIC = 0x20000,
        /// <summary>
        /// BS_START_RX 4 &lt;&lt; 16 = 0x40000.
        /// </summary>
        BS_BREAK_RX = 0x40000,
        /// <summary>
        /// BS_START_TRIGGER 8 &lt;&lt; 16 = 0x80000. The four break bits together give
        /// BS_BREAK_MASK 983040 (0xF0000).
        /// </summary>
        BS_BREAK_TRIGGER = 0x80000,
        //
        // Zusammenfassung:
        //     Shift from the start bits to the break bits.
        BS_START_BREAK_OFFSET = 16,
        //
        // Zusammenfassung:
        //     bit26: SAM-VirtualMachine running
        BS_SAMVM = 0x4000000,
        //
        // Zusammenfassung:
        //     bit30: "CONTINUE" command was executed and needs to be read out
        BS_CONTINUE = 0x40000000,
        /// <summary>
        /// These return values reuse 1, 2, 4 and 8, the same numbers as the BS_START_* bits in this
        /// enum. A raw value cannot tell which meaning is meant, so the call it came from decides
        /// how to read it. Enum.ToString and switch labels may show either name for the same
        /// number.
        /// </summary>
        BS_ERROR_RETURN = 1,
        /// <summary>
        /// Same value as BS_START_CYCLIC (2). Only the calling context separates the two meanings.
        /// </summary>
        BS_COMMAND_RETURN = 2,
        /// <summary>
        /// Same value as BS_START_RX (4). Only the calling context separates the two meanings.
        /// </summary>
        BS_BUSY_RETURN = 4,
        /// <summary>
        /// Same value as BS_START_TRIGGER (8). Only the calling context separates the two meanings.
        /// </summary>
        BS_SINGLE_STEP_RETURN = 8,
        /// <summary>
        /// Value 16 lies outside BS_START_MASK (15) but inside BS_START_BREAK_OFFSET's numeric
        /// range. Test it with an equality or single-bit check, not with the start mask.
        /// </summary>
        BS_SINGLE_ROW_RETURN = 16
    }

    //
    // Zusammenfassung:
    //     Masks for diverse combinations of related bits.
    public enum BS_MASKS
    {
        //
        // Zusammenfassung:
        //     Start- Mask.
        BS_START_MASK = 15,
        //
        // Zusammenfassung:
        //     Stop- Mask.
        BS_STOP_MASK = 3840,
        //
        // Zusammenfassung:
        //     Break- Mask.
        BS_BREAK_MASK = 983040
    }

    /// <summary>
    /// AUTOSTOP_ALLWAYS is 1, which in AUTOSTOP_MODE means AUTOSTOP_DEINIT. These are separate
    /// enums, so a value must not be cast from one to the other.
    /// </summary>
    public enum AUTOSTOP_EXT
    {
        //
        // Zusammenfassung:
        //     Mode "Alwaystop".
        AUTOSTOP_ALLWAYS = 1
    }

    /// <summary>
    /// No values are given, so the members take the compiler defaults starting at 0. Reordering
    /// them changes the numbers sent.
    /// </summary>
    public enum BLOCKSEQUENZER_MODE
    {
        /// <summary>
        /// Implicit value 0, which is also the default of an unassigned field of this type.
        /// </summary>
        samSingleMode,
        /// <summary>
        /// Implicit value 1.
        /// </summary>
        samContinuousMode
    }

    //
    // Zusammenfassung:
    //     Defines the character/string paramters (SimpleStr-calls) of the connected SAM-DIA-X-Library.
    public enum BS_CHAR_PARAM
    {
        //
        // Zusammenfassung:
        //     SimpleStr send/receive parameter.
        BS_SIMPLESTR_D_PARAM = 100,
        //
        // Zusammenfassung:
        //     SimpleStr send/receive parameter.
        BS_SIMPLESTR_S_PARAM = 115,
        //
        // Zusammenfassung:
        //     SimpleStr send/receive parameter.
        BS_SIMPLESTR_PC_PARAM = 99,
        /// <summary>
        /// Each return code is its send/receive parameter minus 32. For example,
        /// BS_SIMPLESTR_D_PARAM 100 - 32 = 68. Keep each pair at that distance if either side
        /// changes.
        /// </summary>
        BS_SIMPLESTR_D_RETURN = 68,
        /// <summary>
        /// BS_SIMPLESTR_S_PARAM 115 - 32 = 83.
        /// </summary>
        BS_SIMPLESTR_S_RETURN = 83,
        /// <summary>
        /// BS_SIMPLESTR_PC_PARAM 99 - 32 = 67.
        /// </summary>
        BS_SIMPLESTR_PC_RETURN = 67
    }

    //
    // Zusammenfassung:
    //     Prog.-file types.
    public enum FS_FILETYPE
    {
        //
        // Zusammenfassung:
        //     Type FS_FILETYPE_UNKNOWN.
        FS_FILETYPE_UNKNOWN = 0,
        //
        // Zusammenfassung:
        //     Type FS_FILETYPE_INTELHEX.
        FS_FILETYPE_INTELHEX = 1,
        //
        // Zusammenfassung:
        //     Type FS_FILETYPE_S19.
        FS_FILETYPE_S19 = 2,
        //
        // Zusammenfassung:
        //     Type FS_FILETYPE_SB2.
        FS_FILETYPE_SB2 = 3,
        //
        // Zusammenfassung:
        //     Type FS_FILETYPE_B0.
        FS_FILETYPE_B0 = 4,
        //
        // Zusammenfassung:
        //     Type FS_FILETYPE_B1.
        FS_FILETYPE_B1 = 5,
        //
        // Zusammenfassung:
        //     Type FS_FILETYPE_B2.
        FS_FILETYPE_B2 = 6
    }

    //
    // Zusammenfassung:
    //     CRC types for the prog.-file.
    public enum FT_CRC_TYPE
    {
        //
        // Zusammenfassung:
        //     Type FT_CRC_32.
        FT_CRC_32 = 1,
        //
        // Zusammenfassung:
        //     Type FT_CRC_16.
        FT_CRC_16 = 2,
        //
        // Zusammenfassung:
        //     Type FT_CRC_ADD.
        FT_CRC_ADD = 3
    }

    //
    // Zusammenfassung:
    //     Index in array of HWScanDeviceRecord.
    public enum HWSCAN_DEVICES_MASK
    {
        //
        // Zusammenfassung:
        //     Real USBDevice - with DeviceInstanceName (HSEXT, HSPLUS, TESTER, HSPLUSMOBILE,
        //     MICROSQUARE, SPARTAN2MDL).
        HWSCANDEVICE_USB = 0,
        //
        // Zusammenfassung:
        //     HSRS232Device - without DeviceInstanceName.
        HWSCANDEVICE_HSPLUS_RS232 = 1,
        //
        // Zusammenfassung:
        //     USBDeviceCanMdl - with DeviceInstanceName (HSCANMDLUSBCAN).
        HWSCANDEVICE_CANCARD = 2,
        //
        // Zusammenfassung:
        //     ISORS232Device - without DeviceInstanceName.
        HWSCANDEVICE_ISOSAE_RS232 = 3,
        //
        // Zusammenfassung:
        //     HS2-ETH IP Address of the HS2-ETH, ready in Talker style.
        HWSCANDEVICE_HSX_TCPIP = 4
    }

    //
    // Zusammenfassung:
    //     Index in array of HWScanDeviceRecord.
    public enum HWSCANDEV_COMP
    {
        //
        // Zusammenfassung:
        //     HS-USB diagnosis device without DeviceInstanceName.
        HWSCANDEVICE_HSPLUS_USB = 0
    }
}
