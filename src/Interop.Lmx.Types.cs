namespace LmxInterop {
    /// <summary>
    /// Coclass interface of the data client: new DataClient() creates a DataClientClass.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(DataClientClass))]
    [global::System.Runtime.InteropServices.GuidAttribute("D55C14E8-FB22-48F8-A092-EF9BC452A083")]
    public interface DataClient : IDataClient {
    }

    /// <summary>
    /// Data consumer API interface, with the extended unregister call.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.InteropServices.GuidAttribute("55678D19-9AFD-4174-92D5-9C5490FB0A7A")]
    public interface IDataConsumer1 : IDataConsumer {
        /// <summary>
        /// Method to Unregister a Reference, telling whether it was subscribed.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnregisterReferenceEx([global::System.Runtime.InteropServices.In] int lNamespaceId, [global::System.Runtime.InteropServices.In] int lItemId, [global::System.Runtime.InteropServices.In] int isSubscribed);
    }

    /// <summary>
    /// Coclass interface of the data consumer: new DataConsumer() creates a DataConsumerClass.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(DataConsumerClass))]
    [global::System.Runtime.InteropServices.GuidAttribute("55678D19-9AFD-4174-92D5-9C5490FB0A7A")]
    public interface DataConsumer : IDataConsumer1 {
    }

    /// <summary>
    /// Event callback that the consumer holds between RegisterCallback and UnregisterCallback.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.InteropServices.GuidAttribute("26E4556D-4CB8-4278-9D79-52EFF924D4CB")]
    public interface IDataConsumerCallback {
    }

    /// <summary>
    /// Text dictionary API interface.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.InteropServices.GuidAttribute("6FCE25EF-14EA-44E2-944E-C4515A6D2ACC")]
    public interface IDictionary {
        /// <summary>
        /// Opens the dictionary file.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Initialize([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string vendorName, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string groupID, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string dictionaryFileName);

        /// <summary>
        /// Sets the locale of the lookups that follow.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetLocaleOverride([global::System.Runtime.InteropServices.In] int localeId);

        /// <summary>
        /// Returns the text at the index.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetText([global::System.Runtime.InteropServices.In] int index);

        /// <summary>
        /// Returns the text of the phrase key.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetTextWithPhraseKey([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string key);
    }

    /// <summary>
    /// Coclass interface of the dictionary: new Dictionary() creates a DictionaryClass.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(DictionaryClass))]
    [global::System.Runtime.InteropServices.GuidAttribute("6FCE25EF-14EA-44E2-944E-C4515A6D2ACC")]
    public interface Dictionary : IDictionary {
    }

    /// <summary>
    /// A 64-bit time in 100-nanosecond intervals since 1601 (UTC), in two halves.
    /// </summary>
    public struct _FILETIME {
        public uint dwLowDateTime;
        public uint dwHighDateTime;
    }

    /// <summary>
    /// A value, as text.
    /// </summary>
    public struct _IVariant {
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string Value;
    }

    /// <summary>
    /// A value, as text.
    /// </summary>
    public struct IDataVariant {
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string Value;
    }

    /// <summary>
    /// A user's token; nothing reads one.
    /// </summary>
    public struct _IUserToken {
    }

    /// <summary>
    /// A call's outcome: Code is 0 when the call succeeded.
    /// </summary>
    public struct IArchestrAResult {
        public int Code;
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string Description;
    }

    /// <summary>
    /// One item's result code.
    /// </summary>
    public struct ASBResultCode {
        public ulong ItemId;
        public int Code;
    }

    /// <summary>
    /// One response's result code.
    /// </summary>
    public struct MxResultCode {
        public int Code;
    }

    /// <summary>
    /// An item's id and name.
    /// </summary>
    public struct _IItemIdentity {
        public ulong ItemId;
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string ItemName;
    }

    /// <summary>
    /// An item's id and name.
    /// </summary>
    public struct IItemIdentity2 {
        public ulong ItemId;
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string ItemName;
    }

    /// <summary>
    /// A monitored item and whether it is active.
    /// </summary>
    public struct _IMonitoredItem {
        public ulong ItemId;
        public int ActiveState;
    }

    /// <summary>
    /// A monitored item and whether it is active.
    /// </summary>
    public struct IMonitoredItem2 {
        public ulong ItemId;
        public int ActiveState;
    }

    /// <summary>
    /// A value to write to an item.
    /// </summary>
    public struct _WriteRequest {
        public ulong ItemId;
        public _IVariant ItemValue;
    }

    /// <summary>
    /// A value to write to an item.
    /// </summary>
    public struct WriteRequest2 {
        public ulong ItemId;
        public IDataVariant ItemValue;
    }

    /// <summary>
    /// An item's value, quality and timestamp, as read or published.
    /// </summary>
    public struct DataChangeUpdate {
        public ulong ItemId;
        public IDataVariant ItemValue;
        public DataQuality ItemQuality;
        public _FILETIME ItemTimestamp;
    }

    /// <summary>
    /// A subscribed reference's new value, quality and timestamp.
    /// </summary>
    public struct ItemDataUpdate2 {
        public int lItemId;
        public ulong ulUserData;
        public IDataVariant ItemValue;
        public uint ItemQuality;
        public _FILETIME ItemTimestamp;
    }

    /// <summary>
    /// The response to ResolveReference.
    /// </summary>
    public struct ItemRegistrationResponse {
        public int lItemId;
        public ulong ulUserData;
    }

    /// <summary>
    /// The response to Subscribe.
    /// </summary>
    public struct ItemSubscriptionResponse {
        public int lItemId;
        public ulong ulUserData;
    }

    /// <summary>
    /// The response to a write.
    /// </summary>
    public struct ItemWriteResponse {
        public int lItemId;
        public ulong ulUserData;
    }

    /// <summary>
    /// The response to ActivateSuspend.
    /// </summary>
    public struct ItemActiveResponse {
        public int lItemId;
        public ulong ulUserData;
    }

    /// <summary>
    /// The response to an unregister.
    /// </summary>
    public struct ItemUnregisterResponse {
        public int lItemId;
    }
}
