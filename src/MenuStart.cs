/*
 * Shows menuStart only while the unset flag still reads 0, then stores 1 so later runs keep it
 * hidden.
 */
using UnityEngine;

public class MenuStart : MonoBehaviour
{
    public GameObject menuStart;
    void Start()
    {
        menuStart.SetActive(false);
        if (PlayerPrefs.GetInt("menustartlanguage") == 0)
        {
            menuStart.SetActive(true);
            PlayerPrefs.SetInt("menustartlanguage", 1);
        }
    }
}
