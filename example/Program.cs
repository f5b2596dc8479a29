// The start: the engine's part, one map button a map, then taps from standard input.
using UnityEngine;
using UnityEngine.UI;

// The shared user data takes its coins from the first argument and its current scene from the
// second.
var user = Main.Sington().GetUserData();
(user.money, user.nowScene) = (int.Parse(args[0]), args[1]);
var window = Part<InfoWindowsCtrl>();
window.info = Part<Text>();
window.gameObject.SetActive(false);
// Maps the first word of each input line to the component that receives it. The hidden window is
// reached as InfoWindow.
var taps = new Dictionary<string, Component> { ["InfoWindow"] = window };
// args[1..] begins at the current scene. So with 300 Forest Desert, both Forest and Desert get a
// button.
foreach (var key in args[1..])
{
    var b = Part<SceneButton>();
    (b.sceneName, b.needCoin, b.needMoney, b.view, b.lockImage) = (Part<Text>(), Part<Text>(), Part<Text>(), Part<Image>(), Part<Image>());
    (b.buyButton, b.buyButton2, b.tabToEnterItem, b.sceneSelect) = (new(), new(), new(), Part<SceneSelect>());
    b.tabToEnterItem.SetActive(false);
    b.LoadData(key);
    taps[key] = b;
}
NotificationCenter.DefaultCenter.PostNotification(null, "FreashSceneChoose");
Screen();
for (string line; (line = Console.ReadLine()) != null; Screen())
{
    var w = line.Split(' ');
    // Only lines with exactly two words are delivered, and only if they name a known key and a
    // method starting with On. Everything else is ignored.
    if (w.Length == 2 && w[1].StartsWith("On") && taps.TryGetValue(w[0], out var g)) g.gameObject.SendMessage(w[1]);
}

T Part<T>() where T : Component, new() => new GameObject().AddComponent<T>();
// Appends ", part" only while the object is active.
string On(GameObject g, string part) => g.activeSelf ? ", " + part : "";
void Screen()
{
    Console.WriteLine($"coins {user.money}, current {user.nowScene}");
    if (window.gameObject.activeSelf) Console.WriteLine("window: " + window.info.text);
    foreach (var b in taps.Values.OfType<SceneButton>())
        Console.WriteLine($"{b.sceneName.text}: {b.needCoin.text} coins, {b.needMoney.text} USD, {b.view.sprite?.name}, {(b.view.color.r == 1 ? "white" : "grey")}{On(b.lockImage.gameObject, "lock")}{On(b.buyButton, "buy")}{On(b.buyButton2, "buy2")}{On(b.tabToEnterItem, "enter")}");
}
