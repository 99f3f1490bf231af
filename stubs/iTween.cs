// A plain stand-in for iTween, Unity's tweens: with no frames, each tween ends at once.
using System;
using System.Collections;
using UnityEngine;

public class iTween
{
    public enum EaseType { easeOutBack, spring, easeInBack }
    public static Hashtable Hash(params object[] args)
    {
        var hash = new Hashtable();
        for (int i = 0; i < args.Length; i += 2)
        {
            hash[args[i]] = args[i + 1];
        }
        return hash;
    }
    public static void ValueTo(GameObject target, Hashtable args)
    {
        target.SendMessage((string)args["onupdate"], Convert.ToSingle(args["to"]));
    }
    public static void MoveTo(GameObject target, Hashtable args)
    {
        To(ref target.transform.localPosition, args);
    }
    public static void ScaleTo(GameObject target, Hashtable args)
    {
        To(ref target.transform.localScale, args);
    }
    // A From tween ends where its target already is; a tween that has ended leaves nothing to stop.
    public static void MoveFrom(GameObject target, Hashtable args) { }
    public static void ScaleFrom(GameObject target, Hashtable args) { }
    public static void Stop(GameObject target) { }
    static void To(ref Vector3 value, Hashtable args)
    {
        value.x = Convert.ToSingle(args["x"] ?? value.x);
        value.y = Convert.ToSingle(args["y"] ?? value.y);
    }
}
