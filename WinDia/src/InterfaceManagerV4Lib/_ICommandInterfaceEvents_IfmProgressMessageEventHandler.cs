/*
 * Declares the callback signature for progress messages from a COM command interface: a short
 * block id, a short progress value and an info string marshalled as a BSTR.
 */
namespace InterfaceManagerV4Lib {
    
    
    /// <summary>
    /// The type identifier lets the runtime treat this locally declared delegate as the same type
    /// as the one with this scope and name in the interop library.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("f06cae86-f55c-4b71-8b5c-428d4c696e76", "InterfaceManagerV4Lib._ICommandInterfaceEvents_IfmProgressMessageEventHandler")]
    public delegate void _ICommandInterfaceEvents_IfmProgressMessageEventHandler(
                    [System.Runtime.InteropServices.InAttribute()] short iBlockId, 
                    [System.Runtime.InteropServices.InAttribute()] short iProgress, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strInfo);
}
