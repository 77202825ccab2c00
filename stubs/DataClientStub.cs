// Stands in for the native data server's data client, which .NET on Linux cannot create (it has no
// COM): a plain in-memory server that keeps the registered items, their values, the subscriptions
// and the write completes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace LmxInterop.Stubs
{
    public class DataClientStub : DataClient
    {
        class Item
        {
            public ulong Id;
            public string Name;
            public string Value = "";
            public DataQuality Quality = DataQuality.DataQualityInitializing;
            public _FILETIME Time;
            public long Version;
        }

        class Monitored
        {
            public int Active;
            public long Published = -1;
        }

        class Subscription
        {
            public int Active;
            public readonly Dictionary<ulong, Monitored> Items = new();
        }

        readonly Dictionary<ulong, Item> items = new();
        readonly Dictionary<long, Subscription> subscriptions = new();
        readonly List<ASBResultCode> writeCompletes = new();
        readonly List<IntPtr> heap = new();
        string space, lastError = "";
        bool connected;
        uint lastClient;
        long lastSubscription;

        public void Initialize(string bstrNamespace) => space = bstrNamespace;

        public string GetLastError() => lastError;

        public void ResetHeap()
        {
            foreach (var result in heap)
            {
                Marshal.DestroyStructure<IArchestrAResult>(result);
                Marshal.FreeHGlobal(result);
            }
            heap.Clear();
        }

        public IntPtr Connect(string endPointUri, ulong timeout, ref _IUserToken userToken, out uint clientId) => Ptr(Connecting(endPointUri, out clientId));

        public Array Connect2(string endPointUri, ulong timeout, ref _IUserToken userToken, out uint clientId) => Arr(Connecting(endPointUri, out clientId));

        public IntPtr DisConnect() => Ptr(Disconnecting());

        public Array Disconnect2() => Arr(Disconnecting());

        public int IsIDataClientConnected() => connected ? 1 : 0;

        public IntPtr CreateSubscription(long MaxQueueSize, ulong SampleInterval, int ActiveState, out long SubscriptionId) => Ptr(Create(ActiveState, out SubscriptionId));

        public Array CreateSubscription2(long MaxQueueSize, ulong SampleInterval, int ActiveState, out long SubscriptionId) => Arr(Create(ActiveState, out SubscriptionId));

        public IntPtr ChangeSubscription(long SubscriptionId, int ActiveState) => Ptr(Change(SubscriptionId, ActiveState));

        public Array ChangeSubscription2(long SubscriptionId, int ActiveState) => Arr(Change(SubscriptionId, ActiveState));

        public IntPtr DeleteSubscription(long SubscriptionId) => Ptr(Delete(SubscriptionId));

        public Array DeleteSubscription2(long SubscriptionId) => Arr(Delete(SubscriptionId));

        public IntPtr AddMonitoredItems(long SubscriptionId, ref _IMonitoredItem MonItems, uint ItemsCount, IntPtr pResultCode, out uint ResultCount) =>
            Ptr(AddMonitored(SubscriptionId, Records.Read(ref MonItems, ItemsCount).Select(m => (m.ItemId, m.ActiveState)), out var codes), codes, pResultCode, out ResultCount);

        public Array AddMonitoredItems2(long SubscriptionId, Array MonItems, uint ItemsCount, out Array pResultCode, out uint ResultCount) =>
            Arr(AddMonitored(SubscriptionId, Records.Read<IMonitoredItem2>(MonItems, ItemsCount).Select(m => (m.ItemId, m.ActiveState)), out var codes), codes, out pResultCode, out ResultCount);

        public IntPtr ChangeMonitoredItems(long SubscriptionId, ref _IMonitoredItem MonItems, uint ItemsCount, IntPtr pResultCode, out uint ResultCount) =>
            Ptr(ChangeMonitored(SubscriptionId, Records.Read(ref MonItems, ItemsCount).Select(m => (m.ItemId, m.ActiveState)), out var codes), codes, pResultCode, out ResultCount);

        public Array ChangeMonitoredItems2(long SubscriptionId, Array MonItems, uint ItemsCount, out Array pResultCode, out uint ResultCount) =>
            Arr(ChangeMonitored(SubscriptionId, Records.Read<IMonitoredItem2>(MonItems, ItemsCount).Select(m => (m.ItemId, m.ActiveState)), out var codes), codes, out pResultCode, out ResultCount);

        public IntPtr DeleteMonitoredItems(long SubscriptionId, ref ulong ItemIds, uint ItemsCount, IntPtr pResultCode, out uint ResultCount) =>
            Ptr(DeleteMonitored(SubscriptionId, Records.Read(ref ItemIds, ItemsCount), out var codes), codes, pResultCode, out ResultCount);

        public Array DeleteMonitoredItems2(long SubscriptionId, Array ItemIds, uint ItemsCount, out Array pResultCode, out uint ResultCount) =>
            Arr(DeleteMonitored(SubscriptionId, Records.Read<ulong>(ItemIds, ItemsCount), out var codes), codes, out pResultCode, out ResultCount);

        public IntPtr RegisterItems(ref _IItemIdentity IdItems, uint ItemsCount, IntPtr pResultCode, out uint ResultCount) =>
            Ptr(Register(Records.Read(ref IdItems, ItemsCount).Select(i => (i.ItemId, i.ItemName)), out var codes), codes, pResultCode, out ResultCount);

        public Array RegisterItems2(Array IdItems, uint ItemsCount, out Array pResultCode, out uint ResultCount) =>
            Arr(Register(Records.Read<IItemIdentity2>(IdItems, ItemsCount).Select(i => (i.ItemId, i.ItemName)), out var codes), codes, out pResultCode, out ResultCount);

        public IntPtr UnregisterItems(ref ulong varItems, uint ItemsCount, IntPtr pResultCode, out uint ResultCount) =>
            Ptr(Unregister(Records.Read(ref varItems, ItemsCount), out var codes), codes, pResultCode, out ResultCount);

        public Array UnregisterItems2(Array varItems, uint ItemsCount, out Array pResultCode, out uint ResultCount) =>
            Arr(Unregister(Records.Read<ulong>(varItems, ItemsCount), out var codes), codes, out pResultCode, out ResultCount);

        public IntPtr Write(ref _WriteRequest pWriteRequests, uint RequestsCount, uint WriteHandle, ref _IUserToken User, ref _IUserToken userToken, IntPtr pResultCode, out uint ResultCount) =>
            Ptr(Write(Records.Read(ref pWriteRequests, RequestsCount).Select(r => (r.ItemId, r.ItemValue.Value)), out var codes), codes, pResultCode, out ResultCount);

        public Array Write2(Array pWriteRequests, uint RequestsCount, uint WriteHandle, ref _IUserToken User, ref _IUserToken userToken, out Array pResultCode, out uint ResultCount) =>
            Arr(Write(Records.Read<WriteRequest2>(pWriteRequests, RequestsCount).Select(r => (r.ItemId, r.ItemValue.Value)), out var codes), codes, out pResultCode, out ResultCount);

        public IntPtr Publish(long SubscriptionId, IntPtr pDataUpdates, out uint UpdatesCount) =>
            Ptr(Run(SubscriptionId, Changes, out var updates), updates, pDataUpdates, out UpdatesCount);

        public Array Publish2(long SubscriptionId, out Array pDataUpdates, out uint ResultCount) =>
            Arr(Run(SubscriptionId, Changes, out var updates), updates, out pDataUpdates, out ResultCount);

        public IntPtr PublishWriteComplete(IntPtr pResultCode, out uint ResultCount) =>
            Ptr(Run(null, _ => TakeWriteCompletes(), out var codes), codes, pResultCode, out ResultCount);

        public Array PublishWriteComplete2(out Array pResultCode, out uint ResultCount) =>
            Arr(Run(null, _ => TakeWriteCompletes(), out var codes), codes, out pResultCode, out ResultCount);

        public IntPtr Read(ref _IItemIdentity IdItems, uint ItemsCount, IntPtr pDataUpdates, out uint UpdatesCount) =>
            Ptr(Read(Records.Read(ref IdItems, ItemsCount).Select(i => (i.ItemId, i.ItemName)), out var updates), updates, pDataUpdates, out UpdatesCount);

        public Array Read2(Array IdItems, uint ItemsCount, out Array pDataUpdates, out uint UpdatesCount) =>
            Arr(Read(Records.Read<IItemIdentity2>(IdItems, ItemsCount).Select(i => (i.ItemId, i.ItemName)), out var updates), updates, out pDataUpdates, out UpdatesCount);

        /// <summary>
        /// Only checks that the client is initialized and the endpoint is non-empty, ignoring the
        /// timeout and opening no connection, whereas the native client connects to the server at
        /// that endpoint.
        /// </summary>
        IArchestrAResult Connecting(string endPointUri, out uint clientId)
        {
            clientId = 0;
            if (space == null)
                return Fail("The client is not initialized");
            if (string.IsNullOrEmpty(endPointUri))
                return Fail("No endpoint to connect to");
            connected = true;
            clientId = ++lastClient;
            return new IArchestrAResult();
        }

        IArchestrAResult Disconnecting()
        {
            if (!connected)
                return Fail("The client is not connected");
            connected = false;
            return new IArchestrAResult();
        }

        IArchestrAResult Create(int active, out long subscriptionId)
        {
            var result = Run<long>(null, _ =>
            {
                subscriptions[++lastSubscription] = new Subscription { Active = active };
                return [lastSubscription];
            }, out var created);
            subscriptionId = created.FirstOrDefault();
            return result;
        }

        IArchestrAResult Change(long subscriptionId, int active) => Run<int>(subscriptionId, s =>
        {
            s.Active = active;
            return [];
        }, out _);

        IArchestrAResult Delete(long subscriptionId) => Run<int>(subscriptionId, _ =>
        {
            subscriptions.Remove(subscriptionId);
            return [];
        }, out _);

        IArchestrAResult AddMonitored(long subscriptionId, IEnumerable<(ulong Id, int Active)> monitored, out ASBResultCode[] codes) =>
            Run(subscriptionId, s => monitored.Select(m =>
            {
                if (!items.ContainsKey(m.Id))
                    return Code(m.Id, false);
                s.Items[m.Id] = new Monitored { Active = m.Active };
                return Code(m.Id, true);
            }), out codes);

        IArchestrAResult ChangeMonitored(long subscriptionId, IEnumerable<(ulong Id, int Active)> monitored, out ASBResultCode[] codes) =>
            Run(subscriptionId, s => monitored.Select(m =>
            {
                if (!s.Items.TryGetValue(m.Id, out var item))
                    return Code(m.Id, false);
                item.Active = m.Active;
                return Code(m.Id, true);
            }), out codes);

        IArchestrAResult DeleteMonitored(long subscriptionId, ulong[] ids, out ASBResultCode[] codes) =>
            Run(subscriptionId, s => ids.Select(id => Code(id, s.Items.Remove(id))), out codes);

        IArchestrAResult Register(IEnumerable<(ulong Id, string Name)> identities, out ASBResultCode[] codes) =>
            Run(null, _ => identities.Select(i =>
            {
                if (string.IsNullOrEmpty(i.Name))
                    return Code(i.Id, false);
                if (items.GetValueOrDefault(i.Id)?.Name != i.Name)
                    items[i.Id] = new Item { Id = i.Id, Name = i.Name };
                return Code(i.Id, true);
            }), out codes);

        IArchestrAResult Unregister(ulong[] ids, out ASBResultCode[] codes) =>
            Run(null, _ => ids.Select(id => Code(id, items.Remove(id))), out codes);

        IArchestrAResult Write(IEnumerable<(ulong Id, string Value)> requests, out ASBResultCode[] codes) =>
            Run(null, _ => requests.Select(r =>
            {
                if (!items.TryGetValue(r.Id, out var item))
                    return Code(r.Id, false);
                item.Value = r.Value;
                item.Quality = DataQuality.DataQualityGood;
                item.Time = Records.Now();
                item.Version++;
                writeCompletes.Add(Code(r.Id, true));
                return Code(r.Id, true);
            }), out codes);

        IEnumerable<ASBResultCode> TakeWriteCompletes()
        {
            var completes = writeCompletes.ToArray();
            writeCompletes.Clear();
            return completes;
        }

        IArchestrAResult Read(IEnumerable<(ulong Id, string Name)> identities, out DataChangeUpdate[] updates) =>
            Run(null, _ => identities.Select(i => Update(items.Values.FirstOrDefault(item => item.Name == i.Name)
                ?? new Item { Id = i.Id, Quality = DataQuality.DataQualityBad })), out updates);

        /// <summary>The active monitored items whose value changed since the subscription last published.</summary>
        IEnumerable<DataChangeUpdate> Changes(Subscription subscription)
        {
            if (subscription.Active == 0)
                yield break;
            foreach (var (id, monitored) in subscription.Items)
            {
                if (monitored.Active != 0 && items.TryGetValue(id, out var item) && item.Version != monitored.Published)
                {
                    monitored.Published = item.Version;
                    yield return Update(item);
                }
            }
        }

        static DataChangeUpdate Update(Item item) => new()
        {
            ItemId = item.Id,
            ItemValue = new IDataVariant { Value = item.Value },
            ItemQuality = item.Quality,
            ItemTimestamp = item.Time,
        };

        static ASBResultCode Code(ulong id, bool succeeded) => new() { ItemId = id, Code = succeeded ? 0 : 1 };

        /// <summary>
        /// Runs a call that needs the connection and, given its id, a subscription; the call fails
        /// with no records without them.
        /// </summary>
        IArchestrAResult Run<T>(long? subscriptionId, Func<Subscription, IEnumerable<T>> work, out T[] records)
        {
            records = [];
            Subscription subscription = null;
            if (!connected)
                return Fail("The client is not connected");
            if (subscriptionId is long id && !subscriptions.TryGetValue(id, out subscription))
                return Fail($"No subscription {id}");
            records = work(subscription).ToArray();
            return new IArchestrAResult();
        }

        IArchestrAResult Fail(string description)
        {
            lastError = description;
            return new IArchestrAResult { Code = 1, Description = description };
        }

        /// <summary>The outcome, in memory that the stand-in keeps until ResetHeap.</summary>
        IntPtr Ptr(IArchestrAResult result)
        {
            var pointer = Marshal.AllocHGlobal(Marshal.SizeOf<IArchestrAResult>());
            Marshal.StructureToPtr(result, pointer, false);
            heap.Add(pointer);
            return pointer;
        }

        IntPtr Ptr<T>(IArchestrAResult result, T[] records, IntPtr buffer, out uint count)
        {
            count = Records.Write(records, buffer);
            return Ptr(result);
        }

        static Array Arr(IArchestrAResult result) => new[] { result };

        static Array Arr<T>(IArchestrAResult result, T[] records, out Array array, out uint count)
        {
            array = records;
            count = (uint)records.Length;
            return Arr(result);
        }
    }
}
