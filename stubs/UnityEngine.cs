// A plain stand-in for the Unity engine, with only what the project calls and no frames.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public struct Vector3
{
    public float x, y;
    public static Vector3 zero;
    public static Vector3 one = new Vector3 { x = 1, y = 1 };
}
public struct Color
{
    public float a;
}
public class Transform
{
    public Vector3 localPosition, localScale = Vector3.one;
}
public class MonoBehaviour
{
    public GameObject gameObject;
    /// <summary>
    /// Calls the method at once and ignores time, unlike Unity, which calls it after time seconds.
    /// </summary>
    public void Invoke(string methodName, float time)
    {
        Call(methodName);
    }
    internal void Call(string methodName, object[] args = null)
    {
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, args);
    }
}
public class GameObject
{
    public Transform transform = new();
    public bool activeSelf = true;
    List<MonoBehaviour> components = new();
    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        component.Call("Awake");
        return component;
    }
    public void SetActive(bool value)
    {
        bool enabling = value && !activeSelf;
        activeSelf = value;
        if (enabling)
        {
            SendMessage("OnEnable");
        }
    }
    public void SendMessage(string methodName, params object[] args)
    {
        components.ForEach(c => c.Call(methodName, args));
    }
}
public static class AudioListener
{
    public static float volume = 1;
}
public static class Application
{
    /// <summary>
    /// Prints the URL instead of opening it as Unity does.
    /// </summary>
    public static void OpenURL(string url)
    {
        Console.WriteLine("opens " + url);
    }
}
public class AudioClip
{
    public string name;
}
public class AudioSource
{
    public void PlayOneShot(AudioClip clip)
    {
        if (AudioListener.volume > 0)
        {
            Console.WriteLine("plays " + clip.name);
        }
    }
}
