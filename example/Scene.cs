// The start: builds the scene as Unity would and clicks the buttons its arguments name.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class Scene
{
    public static void Main(string[] args)
    {
        // AddComponent runs Awake at once, so AudioClipManager.Instance is set before any click,
        // and clip 0 here is the one MenuSounds.Button selects.
        var sounds = new GameObject().AddComponent<AudioClipManager>();
        sounds.source = new AudioSource();
        sounds.clips = new[] { new AudioClip { name = "button" } };
        // Its Awake sets UIManager.obj the same way.
        var ui = new GameObject().AddComponent<UIManager>();
        ui.menu = new GameObject();
        ui.settings = new GameObject();
        // The settings object starts inactive, so the later SetActive(true) at the open step
        // counts as enabling and sends OnEnable to its components.
        ui.settings.SetActive(false);
        var settings = ui.settings.AddComponent<Settings>();
        settings.audtxt = new Text();
        settings.blackbg = new Image();
        settings.board = new GameObject();
        settings.animated = new[] { new GameObject(), new GameObject() };
        // This gives the "buttons 1 0.8" that each settings line shows once the screen is open.
        settings.animated[1].transform.localScale = new Vector3 { x = 0.8f, y = 0.8f };
        // Prepend puts "open" first, so each run starts on the settings screen; for example, args
        // {"close", "open"} runs open, close, open.
        foreach (var arg in args.Prepend("open"))
        {
            switch (arg)
            {
                case "sound": settings.OnAudioClick(); break;
                case "more": settings.OnMgCLick(); break;
                case "close": settings.OnCloseClick(); break;
                case "open":
                    ui.menu.SetActive(false);
                    ui.settings.SetActive(true);
                    break;
            }
            // After each step, it prints which screen is active and the fields that the tests
            // compare.
            Console.WriteLine($"{arg}: {(ui.menu.activeSelf ? "menu" : "settings")}, {settings.audtxt.text}, backdrop {settings.blackbg.color.a}, board {settings.board.transform.localPosition.y}, buttons {string.Join(" ", settings.animated.Select(b => b.transform.localScale.x))}");
        }
    }
}
