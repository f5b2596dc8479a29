/*
 * Keeps a fixed table of map records and looks them up by key.
 */
using System.Collections.Generic;
using GameDataEditor;

public class GameData
{
    /// <summary>
    /// Forest starts unlocked and free. Desert costs 300 coins or 0.99 USD under pay key
    /// map_desert.
    /// </summary>
    Dictionary<string, GDESceneDataData> scenes = new Dictionary<string, GDESceneDataData>
    {
        { "Forest", new GDESceneDataData { Key = "Forest", sceneShowName = "Forest", viewImage = "forest", isunlcok = true } },
        { "Desert", new GDESceneDataData { Key = "Desert", sceneShowName = "Desert", viewImage = "desert", money = 300, usd = 0.99f, paykey = "map_desert" } },
    };

    /// <summary>
    /// For an unknown key this returns false and data is null.
    /// </summary>
    public bool TryGetCustom(string key, out GDESceneDataData data)
    {
        return scenes.TryGetValue(key, out data);
    }
}
