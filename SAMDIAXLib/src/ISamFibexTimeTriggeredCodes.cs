/*
 * Declares a late-bound COM interface over a collection of entries that each pair a float time
 * with a string code and a background flag. The runtime routes every call to the native object
 * through IDispatch, choosing the member by its DispId. Entries are read, replaced, removed and
 * inserted by integer index, while Append takes no index.
 */
namespace SAMDIAXLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// TypeLibType 4096 is FDispatchable and InterfaceType 2 is InterfaceIsIDispatch, so no vtable
    /// binding is used; with ComImport, the Guid must match the native interface or the cast from a
    /// COM object fails.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("CADABF96-D125-4C1C-BE51-D71FF589C639")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ISamFibexTimeTriggeredCodes {
        
        /// <summary>
        /// The DispIds, not the method names or their order, select the native member, so each
        /// number must stay paired with its method.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Append(float time, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sCode, bool runInBackground);
        
        /// <summary>
        /// The returned interface pointer is wrapped by the runtime as a managed object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        SamFibexTimeTriggeredCode GetItemAt(int Index);
        
        /// <summary>
        /// ReplaceAt and InsertAt take the same time, code and flag values as Append, plus the
        /// target Index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ReplaceAt(int Index, float time, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sCode, bool inBckg);
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveAt(int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void InsertAt(int Index, float time, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sCode, bool inBckg);
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reset();
    }
}
