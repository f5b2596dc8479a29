/*
 * A single shared dialog. AddInfo shows the text and remembers a target and method. OnYes hides
 * the dialog and sends that method name to the target.
 */
using UnityEngine;
using UnityEngine.UI;

public class InfoWindowsCtrl : MonoBehaviour
{
    /// <summary>
    /// Set in Awake, so AddInfo needs a window component added first; the latest one wins.
    /// </summary>
    static InfoWindowsCtrl window;
    public Text info;
    GameObject target;
    string yesMethod;

    void Awake()
    {
        window = this;
    }

    public static void AddInfo(GameObject target, string text, string yesMethod, bool onlyYes, string noMethod)
    {
        window.target = target;
        window.yesMethod = yesMethod;
        window.info.text = text;
        window.gameObject.SetActive(true);
    }

    public void OnYes()
    {
        gameObject.SetActive(false);
        target.SendMessage(yesMethod);
    }
}
