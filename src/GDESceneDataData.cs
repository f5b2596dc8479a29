/*
 * Holds one map's record: key, display name, image, prices, pay key and unlock flag.
 */
namespace GameDataEditor
{
    public class GDESceneDataData
    {
        public string Key, sceneShowName, viewImage, paykey;
        public int money;
        public float usd;
        public bool isunlcok;
    }
}
