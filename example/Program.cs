// The library's example: the data client, the data consumer and the text dictionary, on the
// in-memory stand-in of the server (stubs/), since .NET on Linux has no COM to create the native ones.
using System;
using System.IO;
using System.Text.Json;
using System.Text.Json.Serialization;
using LmxInterop;
using LmxInterop.Stubs;

var options = new JsonSerializerOptions { IncludeFields = true, Converters = { new JsonStringEnumConverter() } };
// Serializing by runtime type lets anonymous objects and arrays of the records print in full;
// IncludeFields is needed because the record structs expose public fields, not properties.
string Json(object records) => JsonSerializer.Serialize(records, records.GetType(), options);
void Show(string call, Array outcome, object records = null)
{
    var result = (IArchestrAResult)outcome.GetValue(0);
    Console.WriteLine($"{call}: code {result.Code} {result.Description}");
    if (records != null)
        Console.WriteLine("  " + Json(records));
}
void Handed(string call, int size, Array responses, Array codes) =>
    Console.WriteLine($"{call}: {size} handed over\n  {Json(responses)}\n  codes {Json(codes)}");

DataClient client = new DataClientStub();
var token = new _IUserToken();
client.Initialize("Plant");
Show("Connect2", client.Connect2("opc.tcp://localhost:4840", 5000, ref token, out uint clientId), new { clientId });
IItemIdentity2[] identities =
[
    new() { ItemId = 1, ItemName = "Tank1.Level" },
    new() { ItemId = 2, ItemName = "Pump1.Speed" },
];
Show("RegisterItems2", client.RegisterItems2(identities, 2, out var codes, out _), codes);
WriteRequest2[] writes =
[
    new() { ItemId = 1, ItemValue = new() { Value = "42.5" } },
    new() { ItemId = 2, ItemValue = new() { Value = "1500" } },
];
Show("Write2", client.Write2(writes, 2, 0, ref token, ref token, out codes, out _), codes);
Show("PublishWriteComplete2", client.PublishWriteComplete2(out codes, out _), codes);
Show("Read2", client.Read2(identities, 2, out var updates, out _), updates);
Show("CreateSubscription2", client.CreateSubscription2(100, 1000, 1, out long subscriptionId), new { subscriptionId });
IMonitoredItem2[] monitored = [new() { ItemId = 1, ActiveState = 1 }, new() { ItemId = 2, ActiveState = 1 }];
Show("AddMonitoredItems2", client.AddMonitoredItems2(subscriptionId, monitored, 2, out codes, out _), codes);
// Both items were written after monitoring began, so this first publish yields both; the write
// below changes only item 1, so the next publish yields item 1 alone.
Show("Publish2", client.Publish2(subscriptionId, out updates, out _), updates);
Show("Write2", client.Write2(new[] { new WriteRequest2 { ItemId = 1, ItemValue = new() { Value = "43.0" } } }, 1, 0, ref token, ref token, out codes, out _), codes);
Show("Publish2", client.Publish2(subscriptionId, out updates, out _), updates);
Show("Disconnect2", client.Disconnect2());

DataConsumer consumer = new DataConsumerStub();
int namespaceId = consumer.ResolveNamespace("Plant");
Console.WriteLine($"ResolveNamespace: {namespaceId}");
consumer.ResolveReference(namespaceId, "Tank1.Level", "", 1, 101);
consumer.ResolveReference(namespaceId, "Pump1.Speed", "", 2, 102);
consumer.Subscribe(namespaceId, 1, 101, 1);
Guid user = Guid.Empty, verifier = Guid.Empty;
long now = DateTime.UtcNow.ToFileTimeUtc();
var level = new _IVariant { Value = "44.0" };
// The 64-bit file time is split into its low and high 32 bits.
consumer.Write(namespaceId, 1, 101, ref user, ref verifier, false, new _FILETIME { dwLowDateTime = (uint)now, dwHighDateTime = (uint)(now >> 32) }, 192, ref level, 0, 0, false);
consumer.Write2(namespaceId, 2, 102, ref user, ref verifier, false, 192, new[] { new IDataVariant { Value = "1600" } }, 0, 0, false);
// Each Process call hands over and clears what earlier calls queued: here two registrations, one
// subscription and two write responses.
consumer.ProcessRegistration2(out int size, out var responses, out var results);
Handed("ProcessRegistration2", size, responses, results);
consumer.ProcessSubscription2(out size, out responses, out results);
Handed("ProcessSubscription2", size, responses, results);
consumer.ProcessWriteComplete2(out size, out responses, out results);
Handed("ProcessWriteComplete2", size, responses, results);
// Only reference 1 was subscribed, so only its write (44.0) queues a data update; the write to
// item 2 gives a write response but no message.
consumer.ProcessMessages2(out size, out responses, out results);
Handed("ProcessMessages2", size, responses, results);
consumer.Shutdown();

Dictionary dictionary = new DictionaryStub();
dictionary.Initialize("Example", "Texts", Path.Combine(AppContext.BaseDirectory, "dictionary.txt"));
void Texts(string locale) =>
    Console.WriteLine($"{locale}: GetText(2) {dictionary.GetText(2)}; GetTextWithPhraseKey(PumpRunning) {dictionary.GetTextWithPhraseKey("PumpRunning")}");
Texts("First locale");
dictionary.SetLocaleOverride(1031);
Texts("SetLocaleOverride(1031)");
