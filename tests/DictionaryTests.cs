using System.IO;
using LmxInterop;
using LmxInterop.Stubs;
using Xunit;

public class DictionaryTests
{
    [Fact]
    public void LooksUpByIndexAndKeyInTheFirstLocaleThenTheOverride()
    {
        var file = Path.GetTempFileName();
        // Initialize skips the blank line; otherwise int.Parse would throw on it.
        File.WriteAllLines(file, ["1033\t1\tStart\tStart pump", "", "1031\t1\tStart\tPumpe starten", "1033\t2\tStop\tStop pump"]);
        Dictionary dictionary = new DictionaryStub();
        Assert.Equal("", dictionary.GetText(1));

        dictionary.Initialize("Vendor", "Group", file);
        Assert.Equal(("Start pump", "Stop pump", "", ""), (dictionary.GetText(1), dictionary.GetTextWithPhraseKey("Stop"), dictionary.GetText(3), dictionary.GetTextWithPhraseKey("Pause")));

        dictionary.SetLocaleOverride(1031);
        Assert.Equal(("Pumpe starten", "Pumpe starten", ""), (dictionary.GetText(1), dictionary.GetTextWithPhraseKey("Start"), dictionary.GetText(2)));
        File.Delete(file);
    }
}
