/*
 * Lets .NET code create and call the creatable COM classes of SAMDIAXLib. Each class is marked
 * ComImport and carries a CLSID in its Guid attribute, so `new` asks COM to activate that class,
 * and the runtime-callable wrapper forwards each extern method to the native object.
 * Collection-style classes hand out item objects through index-taking accessors, and those items
 * are COM objects in their own right. Every method is PreserveSig, so the native return value
 * reaches the caller unchanged and no failure is turned into an exception. Callers must inspect
 * each returned bool, int or object themselves. The C# compiler requires every member of a
 * ComImport class to be extern, so no managed logic can be added inside these classes.
 */
namespace SAMDIAXLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Die Klasse "SamFibexGatewayPropertiesClass" stellt die Creatable-Klasse "SamFibexGatewayProperties"
    /// für die COM-Bibliothek "SAMDIAXLib" dar.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("BBE50FA1-AC27-4279-9B53-66D98769A24A")]
    public class SamFibexGatewayPropertiesClass : SAMDIAXLib.ISamFibexGatewayProperties, SAMDIAXLib.SamFibexGatewayProperties {
        /// <summary>
        /// Returns the item at Index as a SamFibexGatewayProperty wrapper. Because of PreserveSig,
        /// a null interface pointer from the server arrives as a null reference rather than an
        /// exception, so check the result before use. DispId 2 only has meaning inside this class's
        /// dispatch space and must equal the id the COM server publishes; a different number would
        /// send late-bound IDispatch calls to another member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern SAMDIAXLib.SamFibexGatewayProperty GetItemAt(int Index);
    }
    
    /// <summary>
    /// Die Klasse "SamFibexPropertiesClass" stellt die Creatable-Klasse "SamFibexProperties"
    /// für die COM-Bibliothek "SAMDIAXLib" dar.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("CE6576EB-9870-4544-B80B-4AF7B5DC873B")]
    public class SamFibexPropertiesClass : SAMDIAXLib.ISamFibexProperties, SAMDIAXLib.SamFibexProperties {
        /// <summary>
        /// Works the same way as the gateway accessor above but yields a SamFibexProperty. The
        /// valid range of Index is set by the native object; nothing on the managed side checks it
        /// before the call crosses into COM, so an unusable index shows up only in the result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern SAMDIAXLib.SamFibexProperty GetItemAt(int Index);
    }
    
    /// <summary>
    /// Die Klasse "SamFibexSignalClass" stellt die Creatable-Klasse "SamFibexSignal"
    /// für die COM-Bibliothek "SAMDIAXLib" dar.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("66BD0006-ECEA-47E5-B0E7-A47441FA8877")]
    public class SamFibexSignalClass : SAMDIAXLib.ISamFibexSignal, SAMDIAXLib.SamFibexSignal {
        /// <summary>
        /// Deselect returns the native int unchanged. With PreserveSig the runtime does not examine
        /// that value, so any status the server reports reaches the caller only as this number,
        /// never as a COMException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int Deselect();
        
        /// <summary>
        /// braiseEvent is declared as int, so the exact 32-bit value the caller supplies is passed
        /// through, with no normalisation to 0 or 1. The int result is again the raw native return
        /// and has to be checked by the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int SelectForRX(int braiseEvent);
        
        /// <summary>
        /// Mirrors SelectForRX with the same int flag and raw int result, at DispId 12 instead of
        /// 11. Swapping the two ids here would quietly route late-bound calls to the other method
        /// while every call site still compiles.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int SelectForTX(int braiseEvent);
    }
    
    /// <summary>
    /// Die Klasse "SamFibexTimeTriggeredCodesClass" stellt die Creatable-Klasse "SamFibexTimeTriggeredCodes"
    /// für die COM-Bibliothek "SAMDIAXLib" dar.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("E68773B9-DFCE-41A6-8261-342EA0261803")]
    public class SamFibexTimeTriggeredCodesClass : SAMDIAXLib.ISamFibexTimeTriggeredCodes, SAMDIAXLib.SamFibexTimeTriggeredCodes {
        /// <summary>
        /// sCode is marshaled as a BSTR: the marshaler allocates a copy for the call and frees it
        /// afterwards, so under COM's in-parameter rules the server must copy the text if it keeps
        /// it. The method is void and PreserveSig, so no outcome reaches the caller; a failed
        /// append can only be noticed by reading entries back through GetItemAt.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void Append(float time, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sCode, bool runInBackground);
        
        /// <summary>
        /// DispIds in this class run 2 to 7 in the order Append, GetItemAt, ReplaceAt, RemoveAt,
        /// InsertAt, Reset, and each must stay paired with its native member. The returned
        /// SamFibexTimeTriggeredCode wrapper is null whenever the server returns no object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern SAMDIAXLib.SamFibexTimeTriggeredCode GetItemAt(int Index);
        
        /// <summary>
        /// Takes Append's time, BSTR code and flag, preceded by an Index. The flag is named inBckg
        /// here and runInBackground in Append. Parameter names play no part in early-bound COM
        /// calls; only position and type do, so the argument order is what must match the server.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void ReplaceAt(int Index, float time, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sCode, bool inBckg);
        
        /// <summary>
        /// RemoveAt reports nothing back, so an index the server rejects produces no managed
        /// signal. To confirm an entry is gone, read the list again through GetItemAt.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void RemoveAt(int Index);
        
        /// <summary>
        /// Uses the same parameter order as ReplaceAt (Index, time, sCode, inBckg). For example,
        /// InsertAt(0, 1.5f, code, false) passes 0 as Index and 1.5 as the 4-byte float time. The
        /// native object decides where the new entry lands relative to Index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void InsertAt(int Index, float time, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sCode, bool inBckg);
        
        /// <summary>
        /// Reset takes no arguments and returns nothing; its effect on the stored entries is
        /// decided entirely by the native object and cannot be checked from this call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void Reset();
    }
    
    /// <summary>
    /// Die Klasse "SamFileClass" stellt die Creatable-Klasse "SamFile"
    /// für die COM-Bibliothek "SAMDIAXLib" dar.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("8904ABCC-A64E-44F0-96A8-E2937B099DF7")]
    public class SamFileClass : SAMDIAXLib.ISamFile, SAMDIAXLib.SamFile {
        /// <summary>
        /// Copy takes no arguments, so whatever it copies and to where must come from state already
        /// held by the native SamFile object. Its bool is the only outcome signal.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool Copy();
        
        /// <summary>
        /// Like Copy, Remove takes no arguments and reports only through its bool. Under
        /// PreserveSig a false result raises no exception, so ignoring it hides the failure.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool Remove();
    }
    
    /// <summary>
    /// Die Klasse "SamFileCollectionClass" stellt die Creatable-Klasse "SamFileCollection"
    /// für die COM-Bibliothek "SAMDIAXLib" dar.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("8AC1BE5D-1496-4F46-AB2B-172741CB0F2F")]
    public class SamFileCollectionClass : SAMDIAXLib.ISamFileCollection, SAMDIAXLib.SamFileCollection {
        /// <summary>
        /// get_ItemAt is an index-taking property getter exposed as a plain method, because C#
        /// cannot declare a named indexed property; SpecialName marks it as an accessor. It returns
        /// a SamFile wrapper for lIndex, or null when the server hands back no object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern SAMDIAXLib.SamFile get_ItemAt(int lIndex);
        
        /// <summary>
        /// Collection-level Copy, like SamFileClass.Copy, takes no arguments. Which files it
        /// affects therefore follows from the collection's own native state, and the bool result is
        /// the only report.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool Copy();
        
        /// <summary>
        /// Both strings are allocated as BSTRs only for the duration of the call.
        /// lDestinationFiletype is passed as a raw int whose accepted values the server defines. A
        /// false return is the only failure signal this method gives.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool Import([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszDestinationShortFilename, int lDestinationFiletype, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszBlockTemplate);
        
        /// <summary>
        /// Remove at collection level returns the native bool unchanged; check it before assuming
        /// the collection's contents changed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool Remove();
    }
    
    /// <summary>
    /// Die Klasse "SamFileTransmissionClass" stellt die Creatable-Klasse "SamFileTransmission"
    /// für die COM-Bibliothek "SAMDIAXLib" dar.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("E58FC879-9C2D-47FC-9667-642416702458")]
    public class SamFileTransmissionClass : SAMDIAXLib.ISamFileTransmission, SAMDIAXLib.SamFileTransmission {
        /// <summary>
        /// Start, Stop, Pause and Resume each return a bool straight from the server, and Start is
        /// the only one of them that takes an index. The server alone decides whether a call is
        /// accepted in the transfer's current state, so each result needs checking.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool Start(int lIndex);
        
        /// <summary>
        /// Stop reports its outcome only through the bool; a false result leaves the native
        /// transfer in whatever state the server keeps, with no exception raised.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool Stop();
        
        /// <summary>
        /// Pause takes no index, so it acts on whatever transfer the native object is currently
        /// running, and reports through its bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool Pause();
        
        /// <summary>
        /// Resume takes no index either; its bool tells whether the server accepted the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool Resume();
        
        /// <summary>
        /// This getter and the six after it (DispIds 16 to 22) each take lIndex and return a signed
        /// 32-bit int. If the server delivers an unsigned 32-bit quantity, 0x80000000 arrives as
        /// -2147483648, and unchecked((uint)value) restores 2147483648.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int get_BlockSize(int lIndex);
        
        /// <summary>
        /// Returns the raw int for lIndex. When this value is treated as an address, apply the same
        /// unsigned reinterpretation noted above before any comparison or arithmetic.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int get_BlockMemoryAddress(int lIndex);
        
        /// <summary>
        /// Returns the raw native int for lIndex. Nothing here relates it to get_BlockSize, so any
        /// consistency between the two values rests with the server.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int get_BlockMemorySize(int lIndex);
        
        /// <summary>
        /// Returns the raw native int for lIndex at DispId 19. The same signed-range caveat applies
        /// as for the block address getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int get_ChecksumMemoryAddress(int lIndex);
        
        /// <summary>
        /// Returns the raw native int for lIndex at DispId 20; with PreserveSig there is no
        /// separate status, so a failed lookup cannot be told apart from a returned value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int get_ChecksumMemorySize(int lIndex);
        
        /// <summary>
        /// Returns the raw native int for lIndex; when this is compared with a value computed
        /// elsewhere, both sides must use the same signedness.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int get_ChecksumValue(int lIndex);
        
        /// <summary>
        /// Returns the raw native int for lIndex at DispId 22. Its range of values is defined by
        /// the server.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int get_ChecksumType(int lIndex);
    }
    
    /// <summary>
    /// Die Klasse "SamHardwareDetectionClass" stellt die Creatable-Klasse "SamHardwareDetection"
    /// für die COM-Bibliothek "SAMDIAXLib" dar.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("4418E15A-079C-4E15-BF26-4028C89660F0")]
    public class SamHardwareDetectionClass : SAMDIAXLib.ISamHardwareDetection, SAMDIAXLib.SamHardwareDetection {
        /// <summary>
        /// Start and Stop return nothing, so whether detection began or ended cannot be read from
        /// these calls. AppendToConfiguration is the only member of this class that reports an
        /// outcome.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void Start();
        
        /// <summary>
        /// Stop is void and PreserveSig, so any failure on the native side stays invisible to the
        /// caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void Stop();
        
        /// <summary>
        /// Returns the native bool unchanged; a false result raises nothing and has to be handled
        /// by the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool AppendToConfiguration();
    }
    
    /// <summary>
    /// Die Klasse "SamParameterArrayElementClass" stellt die Creatable-Klasse "SamParameterArrayElement"
    /// für die COM-Bibliothek "SAMDIAXLib" dar.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("83E445B2-71B9-4552-A3F2-8D5AA928C1FE")]
    public class SamParameterArrayElementClass : SAMDIAXLib.ISamParameterArrayElement, SAMDIAXLib.SamParameterArrayElement {
        /// <summary>
        /// Remove takes no arguments, so the element it acts on is the one this native object
        /// represents. The bool is the only outcome signal.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool Remove();
    }
    
    /// <summary>
    /// Die Klasse "SamParameterArrayElementCollectionClass" stellt die Creatable-Klasse "SamParameterArrayElementCollection"
    /// für die COM-Bibliothek "SAMDIAXLib" dar.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("547A28E7-D56F-4157-94B9-28213981FEA7")]
    public class SamParameterArrayElementCollectionClass : SAMDIAXLib.ISamParameterArrayElementCollection, SAMDIAXLib.SamParameterArrayElementCollection {
        /// <summary>
        /// Both ints are passed by value in this order. A call with the two arguments swapped still
        /// compiles, since both are int, so check the order by hand or use named arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool Add(int lNewValueFromIndex, int lNumber);
        
        /// <summary>
        /// Three ints in the order insert-before index, source index, count. Any permutation of
        /// them compiles, so named arguments are the practical guard against mixing them up.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool Insert(int lInsertBeforeIndex, int lNewValueFromIndex, int lNumber);
        
        /// <summary>
        /// The destination comes before the source, unlike Array.Copy, which takes the source
        /// first. For example, Move(0, 5, 2) passes 0 as lDestinationIndex, 5 as lSourceIndex and 2
        /// as lNumber.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool Move(int lDestinationIndex, int lSourceIndex, int lNumber);
        
        /// <summary>
        /// Remove at collection level reports only through its bool, which PreserveSig passes
        /// through unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool Remove();
    }
    
    /// <summary>
    /// Die Klasse "SamParameterClass" stellt die Creatable-Klasse "SamParameter"
    /// für die COM-Bibliothek "SAMDIAXLib" dar.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("4A9E7D8D-B9FF-4D44-9C0A-E16CD047C3C8")]
    public class SamParameterClass : SAMDIAXLib.ISamParameter, SAMDIAXLib.SamParameter {
        /// <summary>
        /// Reset on a single parameter uses DispId 29 in this class's own dispatch space; its bool
        /// is the only report of the outcome.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool Reset();
    }
    
    /// <summary>
    /// Die Klasse "SamParameterCollectionClass" stellt die Creatable-Klasse "SamParameterCollection"
    /// für die COM-Bibliothek "SAMDIAXLib" dar.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("82BE0AF1-BD7D-48B4-9345-65F21F1EA1C2")]
    public class SamParameterCollectionClass : SAMDIAXLib.ISamParameterCollection, SAMDIAXLib.SamParameterCollection {
        /// <summary>
        /// DispIds do not follow declaration order: get_ItemAt is declared first yet carries 22,
        /// while the members below use 15 to 21, 25 and 30. IDispatch uses only the numbers. A null
        /// result means the server returned no SamParameter for lParameterIndex.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern SAMDIAXLib.SamParameter get_ItemAt(int lParameterIndex);
        
        /// <summary>
        /// lMode is passed through as a raw int whose accepted values the server defines. The bool
        /// result is the only outcome signal.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool SelectFilename(int lMode);
        
        /// <summary>
        /// Load takes no arguments, so what it reads must come from state the native collection
        /// already holds, for instance a file name chosen beforehand. A false result raises no
        /// exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool Load();
        
        /// <summary>
        /// Save, like Load, takes no arguments and reports through its bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool Save();
        
        /// <summary>
        /// Upload reports through its bool alone; check it before relying on the transferred
        /// values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool Upload();
        
        /// <summary>
        /// Download reports through its bool alone; if the result is false, the managed side gets
        /// no other sign that nothing changed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool Download();
        
        /// <summary>
        /// Collection Reset at DispId 20 is distinct from SamParameterClass.Reset at DispId 29,
        /// because each class has its own dispatch space.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool Reset();
        
        /// <summary>
        /// Edit is void, so the caller receives no result from it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void Edit();
        
        /// <summary>
        /// DestroyDialog is void and reports nothing; calling it more than once is handled, or not,
        /// entirely by the server.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void DestroyDialog();
        
        /// <summary>
        /// lUseUndo is a raw int passed unchanged, so the caller picks the exact value the server
        /// sees.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void UseUndo(int lUseUndo);
    }
    
    /// <summary>
    /// Die Klasse "SamParameterSetClass" stellt die Creatable-Klasse "SamParameterSet"
    /// für die COM-Bibliothek "SAMDIAXLib" dar.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("7DBE0C83-E4F5-4793-8191-5A7654CC757E")]
    public class SamParameterSetClass : SAMDIAXLib.ISamParameterSet, SAMDIAXLib.SamParameterSet {
        /// <summary>
        /// SamParameterSetClass numbers these members 16 to 21, while SamParameterCollectionClass
        /// uses 15 to 20 for the same names. DispId 16 is therefore SelectFilename here but Load in
        /// the collection, so ids must not be copied between the two classes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool SelectFilename(int lMode);
        
        /// <summary>
        /// Load takes no arguments and returns the native bool; whatever it loads from comes from
        /// the set's existing native state.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool Load();
        
        /// <summary>
        /// Save returns the native bool unchanged; a false result raises no exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool Save();
        
        /// <summary>
        /// Upload at DispId 19 here corresponds to DispId 18 in the collection class. Its bool is
        /// the only outcome.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool Upload();
        
        /// <summary>
        /// Download's bool result has to be checked, because PreserveSig suppresses any exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool Download();
        
        /// <summary>
        /// Reset is the last member of this class, at DispId 21; its bool reports the native
        /// outcome.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool Reset();
    }

    /// <summary>
    /// Die Klasse "SamParameterSetCollectionClass" stellt die Creatable-Klasse "SamParameterSetCollection"
    /// für die COM-Bibliothek "SAMDIAXLib" dar.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("26DD4DF4-48BA-46F3-BE0F-1DBEA1937165")]
    public class SamParameterSetCollectionClass : SAMDIAXLib.ISamParameterSetCollection, SAMDIAXLib.SamParameterSetCollection {
        /// <summary>
        /// Returns the SamParameterSet at lParameterSetIndex as a wrapper, or null if the server
        /// returns no object. As with the other get_ItemAt accessors, SpecialName marks this
        /// index-taking getter, which callers invoke as a method.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern SAMDIAXLib.SamParameterSet get_ItemAt(int lParameterSetIndex);
    }
}
