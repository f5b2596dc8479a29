using Xunit;

public class SceneButtonTests
{
    /// <summary>
    /// This is the expected tail after a refresh. The line before it ends grey, and Desert then
    /// shows white, with no lock or buy marks but with enter.
    /// </summary>
    const string Refreshed = "grey\nDesert: 300 coins, 0.99 USD, Icon/desert, white, enter\n";

    static string Run(string taps, int coins)
    {
        var o = new StringWriter();
        Console.SetIn(new StringReader(taps));
        Console.SetOut(o);
        // Passing 'coins', "Forest" and "Desert" makes Forest the current map and gives both maps
        // a button.
        typeof(SceneSelect).Assembly.EntryPoint.Invoke(null, new[] { new[] { coins + "", "Forest", "Desert" } });
        return o + "";
    }

    [Theory]
    [InlineData(300, "", "Sound: Buy", "coins 0, current Desert", Refreshed)]
    [InlineData(299, "InfoWindow OnYes\n", "window: Not enough coins!", "Scene loaded: Shop")]
    public void BuyWithCoins(int coins, string moreTaps, params string[] shown)
    {
        // Both cases confirm the purchase with a tap on yes. With 300 coins the balance drops to 0
        // and Desert becomes current. With 299 coins a second yes loads Shop.
        var o = Run("Desert OnBuy\nInfoWindow OnYes\n" + moreTaps, coins);
        Assert.Contains("Do you wanna unlock", o);
        foreach (var s in shown) Assert.Contains(s, o);
    }

    [Fact]
    public void EnterOnlyTheCurrentMap()
    {
        var o = Run("Desert OnClick\nForest OnClick\n", 0);
        // Exactly one scene load is expected, and it is Forest.
        Assert.Equal("Scene loaded: Forest", Assert.Single(o.Split('\n'), l => l.StartsWith("Scene")));
    }

    [Fact]
    public void BuyWithRealMoney()
    {
        var o = Run("Desert OnBuyByRealMoney\n", 0);
        Assert.Contains("map_desert", o);
        Assert.DoesNotContain("current Desert", o);
        // The billing instance is static and shared across runs. So paid is set only for this run
        // and reset right after.
        ZallalinSDK.Instance().paid = true;
        o = Run("Desert OnBuyByRealMoney\n", 0);
        ZallalinSDK.Instance().paid = false;
        Assert.Contains(Refreshed, o);
    }
}
