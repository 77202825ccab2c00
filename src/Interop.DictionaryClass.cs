/*
 * Wraps a COM class that returns text strings, either by numeric index or by string key, after it
 * has been configured through Initialize and optionally given a locale id.
 */
namespace LmxInterop {
    using System.Runtime.InteropServices;
    
    
    [GuidAttribute("FB55EF60-8D1F-11D4-A9A3-0060976445E9")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ComImportAttribute()]
    public class DictionaryClass : IDictionary, LmxInterop.Dictionary {
        
        /// <summary>
        /// All three strings go over as null-terminated UTF-16 pointers (LPWStr), not as BSTRs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        virtual public extern void Initialize([In() ] [MarshalAs(UnmanagedType.LPWStr)] string vendorName, [In() ] [MarshalAs(UnmanagedType.LPWStr)] string groupID, [In() ] [MarshalAs(UnmanagedType.LPWStr)] string dictionaryFileName) ;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        virtual public extern void SetLocaleOverride([In() ] int localeId) ;
        
        /// <summary>
        /// The marshaler converts the returned BSTR into a managed string and frees the native
        /// copy. GetTextWithPhraseKey returns text the same way but takes its key as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        virtual public extern string GetText([In() ] int index) ;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        virtual public extern string GetTextWithPhraseKey([In() ] [MarshalAs(UnmanagedType.BStr)] string key) ;
    }
}
