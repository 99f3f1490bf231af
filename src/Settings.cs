/*
 * Runs a settings panel's open and close animations and its sound toggle. Enabling it sets the
 * label from the global listener volume, resets element scales, fades the black backdrop in
 * through FadeAlp, slides the board in and pops the elements in one by one. Closing reverses this,
 * then shows the menu after one second.
 */
using UnityEngine;
using UnityEngine.UI;

public class Settings : MonoBehaviour
{
    public GameObject soundbtn, mg;
    public Text audtxt;
    public GameObject[] animated;
    private Vector3[] initscales;

    public Image blackbg;
    public GameObject board;
    float initalpha = 0.8f;
    private void OnEnable()
    {
        if (AudioListener.volume == 0)
        {
            audtxt.text = "Sound off";
        }
        else
        {
            audtxt.text = "Sound on";
        }

        // Scales are captured only on the first enable. Later enables restore them, because
        // CloseAnim leaves every element at zero and ScaleFrom grows each one back to its current
        // scale.
        if (initscales == null)
        {
            initscales = new Vector3[animated.Length];
            for (int i = 0; i < animated.Length; i++)
            {
                initscales[i] = animated[i].transform.localScale;
            }
        }
        else
        {
            for (int i = 0; i < animated.Length; i++)
            {
                animated[i].transform.localScale = initscales[i];
            }
        }

        iTween.ValueTo(gameObject, iTween.Hash("from", 0, "to", initalpha, "delay", 0f, "time", 0.5f, "onupdate", "FadeAlp"));
        board.transform.localPosition = Vector3.zero;
        iTween.MoveFrom(board, iTween.Hash("y", 1000, "time", 0.5f, "islocal", true, "easetype", iTween.EaseType.easeOutBack));
        float delay = 0.5f;
        for (int i = 0; i < animated.Length; i++)
        {
            iTween.ScaleFrom(animated[i], iTween.Hash("x", 0, "y", 0, "time", 0.5f, "delay", delay, "easeType", iTween.EaseType.spring));
            // Elements appear after the board's 0.5 s slide, 0.25 s apart: three elements start at
            // 0.5, 0.75 and 1.0 s.
            delay += 0.25f;
        }

    }
    void CloseAnim()
    {
        float del = 0;
        for (int i = animated.Length - 1; i >= 0; i--)
        {
            iTween.ScaleTo(animated[i], iTween.Hash("x", 0, "y", 0, "time", 0.4f, "delay", del, "easeType", iTween.EaseType.easeInBack));
            del += 0.1f;
        }
        // Halts any unfinished board tween so the slide-out starts from where the board is now.
        iTween.Stop(board);
        iTween.MoveTo(board, iTween.Hash("y", 1000, "time", 0.5f, "delay", 0.5f, "islocal", true, "easetype", iTween.EaseType.easeOutBack));

        iTween.ValueTo(gameObject, iTween.Hash("from", initalpha, "to", 0, "delay", 0.4f, "time", 0.5f, "onupdate", "FadeAlp"));
    }
    /// <summary>
    /// iTween calls this by name every frame with the tweened value. Only the alpha changes.
    /// </summary>
    void FadeAlp(float val)
    {
        var tempcolor = blackbg.color;
        tempcolor.a = val;
        blackbg.color = tempcolor;

    }
    public void OnCloseClick()
    {
        AudioClipManager.Instance.Play(MenuSounds.Button);
        CloseAnim();
        // The one-second wait lets the board's 0.5 s delay plus its 0.5 s move finish before the
        // menu shows.
        Invoke("GoMenu", 1f);
    }
    void GoMenu()
    {
        UIManager.obj.ShowMenu();
    }
    public void OnAudioClick()
    {
        AudioClipManager.Instance.Play(MenuSounds.Button);
        // Any nonzero volume counts as on, so it is muted. Otherwise full volume is restored.
        if (AudioListener.volume == 0)
        {
            AudioListener.volume = 1;
            audtxt.text = "Sound on";
        }
        else
        {
            AudioListener.volume = 0;
            audtxt.text = "Sound off";
        }
    }
    public void OnMgCLick()
    {
        AudioClipManager.Instance.Play(MenuSounds.Button);
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample%20Studio&hl=en");
    }
    private void Update()
    {

    }
}
