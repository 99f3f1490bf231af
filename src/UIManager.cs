/*
 * Switches from settings back to the menu, reached through the static obj that Awake sets.
 */
using UnityEngine;

public class UIManager : MonoBehaviour
{
    public static UIManager obj;
    public GameObject menu, settings;
    private void Awake()
    {
        obj = this;
    }
    public void ShowMenu()
    {
        settings.SetActive(false);
        menu.SetActive(true);
    }
}
