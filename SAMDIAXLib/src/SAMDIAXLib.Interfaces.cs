using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SAMDIAXLib
{
    // Schnittstellen, die die Klassen in Interop.SAMDIAXLib.cs und Interops.cs verwenden.
    // Jede Schnittstelle deklariert nur die Member, die eine Klasse dort implementiert; die
    // DispIds sind die der Klassen. Die Coclass-Schnittstellen (SamFile usw.) tragen die Guid
    // ihrer Standardschnittstelle und verweisen mit CoClass auf ihre Klasse.

    #region Einfache Objekte (ohne Coclass)

    [ComImport]
    [Guid("FF8FFB2C-A2A3-4870-B22E-FEB48D1B2972")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface SamConfigurationParameter
    {
    }

    /// <summary>
    /// Declares no members, so the compiler offers no calls on it; it types the object that
    /// ISamFibexGatewayProperties.GetItemAt hands back.
    /// </summary>
    [ComImport]
    [Guid("EB1D48E0-2714-46BF-A8DA-61FBD2DCCAF6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface SamFibexGatewayProperty
    {
    }

    /// <summary>
    /// This is the result type of ISamFibexProperties.GetItemAt. Like the other memberless
    /// interfaces here, it only gives the returned dispatch object a name and a Guid.
    /// </summary>
    [ComImport]
    [Guid("EE38F4F8-EE88-4DCC-A123-836AB6F7FF5D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface SamFibexProperty
    {
    }

    /// <summary>
    /// Also memberless: C# code can hold and pass such a reference but can make no compile-time
    /// call through it.
    /// </summary>
    [ComImport]
    [Guid("D689DDEC-8A65-4803-886A-46F3B8689854")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface SamFibexTimeTriggeredCode
    {
    }

    #endregion

    #region Fibex

    /// <summary>
    /// Only element access by index is declared on this interface.
    /// </summary>
    [ComImport]
    [Guid("E6A8FF7F-5A7C-4710-AA55-D9A77C963295")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ISamFibexGatewayProperties
    {
        /// <summary>
        /// MarshalAs(Interface) makes the returned pointer arrive as a runtime-callable wrapper
        /// typed SamFibexGatewayProperty. DispId 2 is scoped to this interface, so its reuse in
        /// ISamFibexProperties does not clash.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SamFibexGatewayProperty GetItemAt(int Index);
    }

    /// <summary>
    /// Shares the Guid of ISamFibexGatewayProperties, so both describe the same COM interface;
    /// CoClass lets new SamFibexGatewayProperties() create a SamFibexGatewayPropertiesClass.
    /// </summary>
    [ComImport]
    [Guid("E6A8FF7F-5A7C-4710-AA55-D9A77C963295")]
    [CoClass(typeof(SamFibexGatewayPropertiesClass))]
    public interface SamFibexGatewayProperties : ISamFibexGatewayProperties
    {
    }

    [ComImport]
    [Guid("71D42A48-AFAD-4D5B-9F02-50A050F24787")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ISamFibexProperties
    {
        /// <summary>
        /// Same shape as the gateway version, but the result is typed SamFibexProperty.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SamFibexProperty GetItemAt(int Index);
    }

    /// <summary>
    /// Pairs ISamFibexProperties with SamFibexPropertiesClass, so code can declare variables of
    /// this type and still reach GetItemAt through inheritance.
    /// </summary>
    [ComImport]
    [Guid("71D42A48-AFAD-4D5B-9F02-50A050F24787")]
    [CoClass(typeof(SamFibexPropertiesClass))]
    public interface SamFibexProperties : ISamFibexProperties
    {
    }

    [ComImport]
    [Guid("B2508672-DBBD-4B02-B081-E16504615E65")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ISamFibexSignal
    {
        /// <summary>
        /// Deselect and the two Select methods return int rather than bool, so the caller gets the
        /// server's raw number and has to interpret it.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Deselect();

        /// <summary>
        /// braiseEvent is a 32-bit integer, not a bool, so whatever int the caller supplies is
        /// passed to the server unchanged.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SelectForRX(int braiseEvent);

        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SelectForTX(int braiseEvent);
    }

    [ComImport]
    [Guid("B2508672-DBBD-4B02-B081-E16504615E65")]
    [CoClass(typeof(SamFibexSignalClass))]
    public interface SamFibexSignal : ISamFibexSignal
    {
    }

    // ISamFibexTimeTriggeredCodes steht in ISamFibexTimeTriggeredCodes.cs.
    [ComImport]
    [Guid("CADABF96-D125-4C1C-BE51-D71FF589C639")]
    [CoClass(typeof(SamFibexTimeTriggeredCodesClass))]
    public interface SamFibexTimeTriggeredCodes : ISamFibexTimeTriggeredCodes
    {
    }

    #endregion

    #region Dateien

    [ComImport]
    [Guid("D136F3C1-EA62-4F40-99A9-20A0C9C722C9")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ISamFile
    {
        /// <summary>
        /// The server's VARIANT_BOOL result arrives here as a .NET bool.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Copy();

        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Remove();
    }

    /// <summary>
    /// A SamFile is what ISamFileCollection.get_ItemAt returns, and new SamFile() creates a
    /// SamFileClass.
    /// </summary>
    [ComImport]
    [Guid("D136F3C1-EA62-4F40-99A9-20A0C9C722C9")]
    [CoClass(typeof(SamFileClass))]
    public interface SamFile : ISamFile
    {
    }

    [ComImport]
    [Guid("6DC470B9-ABB3-4991-8F44-D80BBD922F4C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ISamFileCollection
    {
        /// <summary>
        /// SpecialName marks get_ItemAt as an accessor, but no ItemAt property is declared, so C#
        /// code calls it as the method get_ItemAt(index).
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        SamFile get_ItemAt(int lIndex);

        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Copy();

        /// <summary>
        /// Both strings go out as BSTRs; lDestinationFiletype is a plain int whose allowed values
        /// are decided by the server.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Import([MarshalAs(UnmanagedType.BStr)] string lpszDestinationShortFilename, int lDestinationFiletype, [MarshalAs(UnmanagedType.BStr)] string lpszBlockTemplate);

        /// <summary>
        /// ISamFile also has Copy and Remove, but under DispIds 6 and 7; here they are 9 and 11, so
        /// the two interfaces cannot share one DispId table.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Remove();
    }

    [ComImport]
    [Guid("6DC470B9-ABB3-4991-8F44-D80BBD922F4C")]
    [CoClass(typeof(SamFileCollectionClass))]
    public interface SamFileCollection : ISamFileCollection
    {
    }

    /// <summary>
    /// Holds indexed block and checksum getters next to Start, Stop, Pause and Resume, all called
    /// by DispId.
    /// </summary>
    [ComImport]
    [Guid("8B5D0A0F-47CD-4F8D-85AB-66852E48DF8A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ISamFileTransmission
    {
        /// <summary>
        /// Start takes an index, while Stop, Pause and Resume take no argument.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Start(int lIndex);

        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Stop();

        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Pause();

        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Resume();

        /// <summary>
        /// The seven indexed getters share the lIndex argument and DispIds 16 to 22. Each is a
        /// method that takes the index, since C# cannot declare a named property with a parameter
        /// on an interface.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        int get_BlockSize(int lIndex);

        /// <summary>
        /// Addresses come back as signed 32-bit ints, so a value at or above 0x80000000 reads as
        /// negative; for example, 0x80000000 gives -2147483648. Reading the result as uint recovers
        /// the unsigned value.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        int get_BlockMemoryAddress(int lIndex);

        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        int get_BlockMemorySize(int lIndex);

        [DispId(19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        int get_ChecksumMemoryAddress(int lIndex);

        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        int get_ChecksumMemorySize(int lIndex);

        /// <summary>
        /// Same signed range as the addresses: a checksum with the top bit set arrives as a
        /// negative number.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        int get_ChecksumValue(int lIndex);

        [DispId(22)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        int get_ChecksumType(int lIndex);
    }

    [ComImport]
    [Guid("8B5D0A0F-47CD-4F8D-85AB-66852E48DF8A")]
    [CoClass(typeof(SamFileTransmissionClass))]
    public interface SamFileTransmission : ISamFileTransmission
    {
    }

    #endregion

    #region Hardware

    [ComImport]
    [Guid("2E9BE802-61D9-440B-A5E3-D66D53AAE209")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ISamHardwareDetection
    {
        /// <summary>
        /// Start and Stop return nothing, so the call itself reports no success or failure to the
        /// caller.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Start();

        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Stop();

        /// <summary>
        /// Unlike Start and Stop, AppendToConfiguration reports its outcome as a bool.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool AppendToConfiguration();
    }

    [ComImport]
    [Guid("2E9BE802-61D9-440B-A5E3-D66D53AAE209")]
    [CoClass(typeof(SamHardwareDetectionClass))]
    public interface SamHardwareDetection : ISamHardwareDetection
    {
    }

    #endregion

    #region Parameter

    [ComImport]
    [Guid("064AC3FC-4439-4244-9BC4-EDC872AC32A4")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ISamParameterArrayElement
    {
        /// <summary>
        /// Remove is the only member declared here; it has DispId 6 on the element and 9 on the
        /// element collection.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Remove();
    }

    [ComImport]
    [Guid("064AC3FC-4439-4244-9BC4-EDC872AC32A4")]
    [CoClass(typeof(SamParameterArrayElementClass))]
    public interface SamParameterArrayElement : ISamParameterArrayElement
    {
    }

    [ComImport]
    [Guid("67E5E711-966D-4DB7-B70C-E68441BBF32E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ISamParameterArrayElementCollection
    {
        /// <summary>
        /// Add, Insert and Move take plain int indices and counts. Nothing on this side checks
        /// ranges, so out-of-range values reach the server as they are.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Add(int lNewValueFromIndex, int lNumber);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Insert(int lInsertBeforeIndex, int lNewValueFromIndex, int lNumber);

        /// <summary>
        /// Move, like Insert, puts the target index first and the source index second; since all
        /// three arguments are int, swapped arguments still compile.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Move(int lDestinationIndex, int lSourceIndex, int lNumber);

        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Remove();
    }

    [ComImport]
    [Guid("67E5E711-966D-4DB7-B70C-E68441BBF32E")]
    [CoClass(typeof(SamParameterArrayElementCollectionClass))]
    public interface SamParameterArrayElementCollection : ISamParameterArrayElementCollection
    {
    }

    [ComImport]
    [Guid("9F75A547-41B2-4E8E-A481-A502278CB462")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ISamParameter
    {
        /// <summary>
        /// Reset has DispId 29 here, 20 on ISamParameterCollection and 21 on ISamParameterSet, so
        /// the same name maps to three different dispatch members.
        /// </summary>
        [DispId(29)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Reset();
    }

    [ComImport]
    [Guid("9F75A547-41B2-4E8E-A481-A502278CB462")]
    [CoClass(typeof(SamParameterClass))]
    public interface SamParameter : ISamParameter
    {
    }

    /// <summary>
    /// Combines indexed access to SamParameter objects with whole-collection calls such as Load,
    /// Save, Upload and Download.
    /// </summary>
    [ComImport]
    [Guid("A699E0B5-9C13-4203-87E2-A803F0C64B74")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ISamParameterCollection
    {
        /// <summary>
        /// Listed first but with DispId 22; declaration order plays no role in a dispatch
        /// interface, only the DispId does.
        /// </summary>
        [DispId(22)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        SamParameter get_ItemAt(int lParameterIndex);

        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SelectFilename(int lMode);

        [DispId(16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Load();

        [DispId(17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Save();

        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Upload();

        [DispId(19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Download();

        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Reset();

        /// <summary>
        /// Edit, DestroyDialog and UseUndo return nothing, and UseUndo takes an int rather than a
        /// bool for lUseUndo.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Edit();

        [DispId(25)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DestroyDialog();

        [DispId(30)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void UseUndo(int lUseUndo);
    }

    [ComImport]
    [Guid("A699E0B5-9C13-4203-87E2-A803F0C64B74")]
    [CoClass(typeof(SamParameterCollectionClass))]
    public interface SamParameterCollection : ISamParameterCollection
    {
    }

    [ComImport]
    [Guid("5641327C-5A39-454A-B231-B807AF333FA4")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ISamParameterSet
    {
        /// <summary>
        /// The set repeats SelectFilename through Reset of the collection, but each DispId is one
        /// higher (16 to 21 against 15 to 20), so the two interfaces cannot swap DispIds.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SelectFilename(int lMode);

        [DispId(17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Load();

        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Save();

        [DispId(19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Upload();

        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Download();

        [DispId(21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Reset();
    }

    [ComImport]
    [Guid("5641327C-5A39-454A-B231-B807AF333FA4")]
    [CoClass(typeof(SamParameterSetClass))]
    public interface SamParameterSet : ISamParameterSet
    {
    }

    [ComImport]
    [Guid("0A687B31-E932-4237-9554-D739404BA273")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ISamParameterSetCollection
    {
        /// <summary>
        /// Returns the set at lParameterSetIndex typed as SamParameterSet, which through CoClass
        /// maps to SamParameterSetClass.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        SamParameterSet get_ItemAt(int lParameterSetIndex);
    }

    [ComImport]
    [Guid("0A687B31-E932-4237-9554-D739404BA273")]
    [CoClass(typeof(SamParameterSetCollectionClass))]
    public interface SamParameterSetCollection : ISamParameterSetCollection
    {
    }

    #endregion

    #region Ereignisse

    /// <summary>
    /// Ereignisschnittstelle (Dispatch) des Steuerelements. Der Sink AxSamDiaXEventMulticaster
    /// implementiert sie; jedes Ereignis kommt über seine DispId an.
    /// </summary>
    [ComImport]
    [Guid("F3A59292-16BE-4E48-BBF0-32BC667559C4")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DSamDiaXEvents
    {
        /// <summary>
        /// DispIds 1 to 23 run without gaps, one per event field of AxSamDiaX. The server picks the
        /// member by these numbers, so changing one routes that event to a different handler or to
        /// none.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RemoteNotify(int nCommand1, int nCommand2, int nCommand3, [MarshalAs(UnmanagedType.BStr)] string lpszCommandText);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CommStarted(int lBlockLen);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CommStopped(int lState);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DataReceived(int lBlockLen);

        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DeviceChanged(int lDevice);

        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ECUParameterChanged(int lState);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CanDeviceChanged(int lCanDevice);

        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Progress(int lMode, int lProgress, [MarshalAs(UnmanagedType.BStr)] string lpstrStatustext);

        /// <summary>
        /// Header, data and extended data arrive as BSTR strings, while state, timestamp and
        /// message ID come as 32-bit ints.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BusDataDetected(int lState, int lTimeStamp, int lMessageID, [MarshalAs(UnmanagedType.BStr)] string lpstrHeader, [MarshalAs(UnmanagedType.BStr)] string lpstrData, [MarshalAs(UnmanagedType.BStr)] string lpstrExtendedData);

        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void StatusMessage(int lType, int lNumber, [MarshalAs(UnmanagedType.BStr)] string lpstrShortMessage, [MarshalAs(UnmanagedType.BStr)] string lpstrLongMessage);

        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ParameterChanged(int lState, int lParameterSetId, int lParameterId, int lParameterArrayIndex);

        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ParameterFilenameChanged(int lParameterSetIndex);

        /// <summary>
        /// bShow is passed by value as bool; the other state values in this interface come as int.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ShowParameterDialog(bool bShow, int lState);

        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BlocksequencerStarted(int lRow);

        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BlocksequencerStopped(int lRow);

        /// <summary>
        /// Carries six ints and six strings in this fixed order. A sink must declare them in
        /// exactly this order and with these types, because dispatch arguments are matched by
        /// position.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BlocksequencerStatusChanged(int lStatus, int lStatus2, int lThreadNumber, int lCurrentRow, int lCurrentScriptRow, [MarshalAs(UnmanagedType.BStr)] string lpstrCurrentScriptFilename, int lCurrentThreadId, [MarshalAs(UnmanagedType.BStr)] string lpstrRowList, [MarshalAs(UnmanagedType.BStr)] string lpstrCurrentScriptRowList, [MarshalAs(UnmanagedType.BStr)] string lpstrCurrentScriptFilenameList, [MarshalAs(UnmanagedType.BStr)] string lpstrThreadIdList, [MarshalAs(UnmanagedType.BStr)] string lpstrReserved);

        [DispId(17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BlocksequencerError(int lSource, [MarshalAs(UnmanagedType.BStr)] string lpstrFilename, int lBlocksequencerRow, int lScriptRow, int lReserved, int lErrorType, int lErrorNumber, [MarshalAs(UnmanagedType.BStr)] string lpstrErrorText, [MarshalAs(UnmanagedType.BStr)] string lpstrReserved);

        /// <summary>
        /// The last two parameters are passed by reference: a handler can set pstrReturnData and
        /// pbStopBlocksequencer, and the values are written back to the server when the call
        /// returns.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BlocksequencerUserEvent(int lRow, int lCommand, [MarshalAs(UnmanagedType.BStr)] string lpstrFormat, [MarshalAs(UnmanagedType.BStr)] string lpstrParam1, [MarshalAs(UnmanagedType.BStr)] string lpstrParam2, [MarshalAs(UnmanagedType.BStr)] string lpstrParam3, [MarshalAs(UnmanagedType.BStr)] string lpstrParam4, [MarshalAs(UnmanagedType.BStr)] string lpstrParam5, [MarshalAs(UnmanagedType.BStr)] string lpstrParam6, [MarshalAs(UnmanagedType.BStr)] string lpstrParam7, [MarshalAs(UnmanagedType.BStr)] string lpstrParam8, [MarshalAs(UnmanagedType.BStr)] string lpstrParam9, [MarshalAs(UnmanagedType.BStr)] string lpstrParam10, [MarshalAs(UnmanagedType.BStr)] ref string pstrReturnData, ref bool pbStopBlocksequencer);

        [DispId(19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void HardwareDetectionFinished(int lNumberOfDevices);

        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ParameterActionCalled(int lActionId, int lParameterSetIndex, int lParameterIndex, int lParameterArrayIndex, [MarshalAs(UnmanagedType.BStr)] string lpstrData);

        /// <summary>
        /// Bus load arrives as a 32-bit float, the only floating-point argument among these events.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BusLoadReceived(float fBusLoad);

        /// <summary>
        /// MarshalAs(Struct) receives the argument as a VARIANT converted to object, so the handler
        /// sees whatever .NET type that VARIANT maps to and has to cast it.
        /// </summary>
        [DispId(22)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void FibexSignalsValueChanged([MarshalAs(UnmanagedType.Struct)] object changedSignals);

        /// <summary>
        /// Both arguments are passed by value, so nothing a handler does with lState or lBaudrate
        /// goes back to the server.
        /// </summary>
        [DispId(23)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BaudrateDetected(int lState, int lBaudrate);
    }

    #endregion
}
