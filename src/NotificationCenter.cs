/*
 * Stores observer and name pairs. Posting a name calls the same-named method on every matching
 * observer's GameObject.
 */
using System.Collections.Generic;
using UnityEngine;

public class NotificationCenter
{
    public static NotificationCenter DefaultCenter = new NotificationCenter();
    List<(Component observer, string name)> observers = new List<(Component, string)>();

    public void AddObserver(Component observer, string name)
    {
        observers.Add((observer, name));
    }

    public void PostNotification(Component sender, string name)
    {
        // FindAll copies the matches first. An observer registered twice is called twice.
        foreach (var o in observers.FindAll(o => o.name == name))
        {
            o.observer.gameObject.SendMessage(name);
        }
    }
}
