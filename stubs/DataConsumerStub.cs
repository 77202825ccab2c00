// Stands in for the native data server's data consumer, which .NET on Linux cannot create (it has
// no COM): a plain in-memory consumer that keeps the resolved namespaces and references, and queues
// each call's response until its Process call hands it over.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace LmxInterop.Stubs
{
    public class DataConsumerStub : DataConsumer
    {
        class Reference
        {
            public string Name;
            public bool Subscribed, Active;
            public ulong UserData;
        }

        /// <summary>Responses that wait, each with its result code, for their Process call.</summary>
        class Responses<T> : List<(T Record, MxResultCode Code)>
        {
            public void Add(T record, bool succeeded) => Add((record, new MxResultCode { Code = succeeded ? 0 : 1 }));

            public uint Take(out int lSize, out Array responses, out Array pResultCode)
            {
                lSize = Count;
                responses = this.Select(r => r.Record).ToArray();
                pResultCode = this.Select(r => r.Code).ToArray();
                Clear();
                return 0;
            }

            public uint Take(out int lSize, IntPtr responses, IntPtr pResultCode)
            {
                Take(out lSize, out Array records, out Array codes);
                Records.Write((T[])records, responses);
                Records.Write((MxResultCode[])codes, pResultCode);
                return 0;
            }
        }

        readonly List<string> namespaces = new();
        readonly Dictionary<(int Namespace, int Item), Reference> references = new();
        readonly Responses<ItemRegistrationResponse> registrations = new();
        readonly Responses<ItemSubscriptionResponse> subscriptions = new();
        readonly Responses<ItemActiveResponse> activations = new();
        readonly Responses<ItemWriteResponse> writes = new();
        readonly Responses<ItemUnregisterResponse> unregisters = new();
        readonly Responses<ItemDataUpdate2> messages = new();
        /// <summary>Held only so that the callback stays reachable while it is registered.</summary>
        IDataConsumerCallback callback;

        public void RegisterCallback(IDataConsumerCallback pCallback) => callback = pCallback;

        public void UnregisterCallback() => callback = null;

        public int ResolveNamespace(string bstrNamespace)
        {
            if (!namespaces.Contains(bstrNamespace))
                namespaces.Add(bstrNamespace);
            return namespaces.IndexOf(bstrNamespace) + 1;
        }

        public void IsConnected(int namespaceId, out int connected) => connected = Resolved(namespaceId) ? 1 : 0;

        public void ResolveReference(int lNamespaceId, string bstrName, string bstrContext, int lItemId, ulong ulUserData)
        {
            bool resolved = Resolved(lNamespaceId) && !string.IsNullOrEmpty(bstrName);
            if (resolved && references.GetValueOrDefault((lNamespaceId, lItemId))?.Name != bstrName)
                references[(lNamespaceId, lItemId)] = new Reference { Name = bstrName };
            registrations.Add(new ItemRegistrationResponse { lItemId = lItemId, ulUserData = ulUserData }, resolved);
        }

        public void Subscribe(int lNamespaceId, int lItemId, ulong ulUserData, int bActive)
        {
            bool found = references.TryGetValue((lNamespaceId, lItemId), out var reference);
            if (found)
            {
                reference.Subscribed = true;
                reference.Active = bActive != 0;
                reference.UserData = ulUserData;
            }
            subscriptions.Add(new ItemSubscriptionResponse { lItemId = lItemId, ulUserData = ulUserData }, found);
        }

        public void ActivateSuspend(int lNamespaceId, int lItemId, ulong ulUserData, int bActive)
        {
            bool found = references.TryGetValue((lNamespaceId, lItemId), out var reference);
            if (found)
                reference.Active = bActive != 0;
            activations.Add(new ItemActiveResponse { lItemId = lItemId, ulUserData = ulUserData }, found);
        }

        public void Write(int lNamespaceId, int lItemId, ulong ulUserData, ref Guid userId, ref Guid verifierId, bool bUserVerified, _FILETIME ItemTimestamp, uint ItemQuality, ref _IVariant ItemValue, uint MxOperationType, int arrayIndex, bool bArrayIndexValid) =>
            Write(lNamespaceId, lItemId, ulUserData, ItemValue.Value, ItemQuality, ItemTimestamp);

        public void Write2(int lNamespaceId, int lItemId, ulong ulUserData, ref Guid userId, ref Guid verifierId, bool bUserVerified, uint ItemQuality, Array ItemValue, uint MxOperationType, int arrayIndex, bool bArrayIndexValid) =>
            Write(lNamespaceId, lItemId, ulUserData, ItemValue.Cast<IDataVariant>().First().Value, ItemQuality, Records.Now());

        public void WriteWithReasonDesc(int lNamespaceId, int lItemId, ulong ulUserData, ref Guid userId, ref Guid verifierId, bool bUserVerified, _FILETIME ItemTimestamp, short ItemQuality, ref _IVariant ItemValue, string reasonDescription, uint MxOperationType, int arrayIndex, bool bArrayIndexValid) =>
            Write(lNamespaceId, lItemId, ulUserData, ItemValue.Value, (ushort)ItemQuality, ItemTimestamp);

        public void UnregisterReference(int lNamespaceId, int lItemId) => Unregister(lNamespaceId, lItemId);

        public void UnregisterReferenceEx(int lNamespaceId, int lItemId, int isSubscribed) => Unregister(lNamespaceId, lItemId);

        public uint ProcessMessages(out int lSize, IntPtr updates, IntPtr pResultCode) => messages.Take(out lSize, updates, pResultCode);

        public uint ProcessMessages2(out int lSize, out Array updates, out Array pResultCode) => messages.Take(out lSize, out updates, out pResultCode);

        public uint ProcessRegistration(out int lSize, IntPtr responses, IntPtr pResultCode) => registrations.Take(out lSize, responses, pResultCode);

        public uint ProcessRegistration2(out int lSize, out Array responses, out Array pResultCode) => registrations.Take(out lSize, out responses, out pResultCode);

        public uint ProcessSubscription(out int lSize, IntPtr responses, IntPtr pResultCode) => subscriptions.Take(out lSize, responses, pResultCode);

        public uint ProcessSubscription2(out int lSize, out Array responses, out Array pResultCode) => subscriptions.Take(out lSize, out responses, out pResultCode);

        public uint ProcessUnregister(out int lSize, IntPtr responses, IntPtr pResultCode) => unregisters.Take(out lSize, responses, pResultCode);

        public uint ProcessUnregister2(out int lSize, out Array responses, out Array pResultCode) => unregisters.Take(out lSize, out responses, out pResultCode);

        public uint ProcessWriteComplete(out int lSize, IntPtr responses, IntPtr pResultCode) => writes.Take(out lSize, responses, pResultCode);

        public uint ProcessWriteComplete2(out int lSize, out Array responses, out Array pResultCode) => writes.Take(out lSize, out responses, out pResultCode);

        public uint ProcessActivateSuspend(out int lSize, IntPtr responses, IntPtr pResultCode) => activations.Take(out lSize, responses, pResultCode);

        public uint ProcessActivateSuspend2(out int lSize, out Array responses, out Array pResultCode) => activations.Take(out lSize, out responses, out pResultCode);

        public void Shutdown()
        {
            namespaces.Clear();
            references.Clear();
            foreach (IList queue in new IList[] { registrations, subscriptions, activations, writes, unregisters, messages })
                queue.Clear();
            callback = null;
        }

        bool Resolved(int namespaceId) => namespaceId >= 1 && namespaceId <= namespaces.Count;

        /// <summary>
        /// Sets the value of the reference's name in its namespace: each active subscribed reference
        /// to that name gets the update.
        /// </summary>
        void Write(int namespaceId, int itemId, ulong userData, string value, uint quality, _FILETIME timestamp)
        {
            bool found = references.TryGetValue((namespaceId, itemId), out var written);
            writes.Add(new ItemWriteResponse { lItemId = itemId, ulUserData = userData }, found);
            if (!found)
                return;
            foreach (var ((space, id), reference) in references)
            {
                if (space == namespaceId && reference.Name == written.Name && reference.Subscribed && reference.Active)
                    messages.Add(new ItemDataUpdate2 { lItemId = id, ulUserData = reference.UserData, ItemValue = new IDataVariant { Value = value }, ItemQuality = quality, ItemTimestamp = timestamp }, true);
            }
        }

        void Unregister(int namespaceId, int itemId) =>
            unregisters.Add(new ItemUnregisterResponse { lItemId = itemId }, references.Remove((namespaceId, itemId)));
    }
}
