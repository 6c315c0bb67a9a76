/*
 * These are button handlers that each load a fixed scene through LoadingEkrani.LevelYukle, so the
 * screen fades while the scene loads. They lead from LevelTwo to LevelThree to LevelFour, then
 * back to Menu.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class LevelAtlama : MonoBehaviour
{
    public void Play()
    {

        LoadingEkrani.LevelYukle("LevelTwo");

    }

    public void PlayTwo()
    {

        LoadingEkrani.LevelYukle("LevelThree");
    }

    public void PlayThree()
    {

        LoadingEkrani.LevelYukle("LevelFour");
    }

    /// <summary>
    /// LevelFour and PlayMenu both load the Menu scene.
    /// </summary>
    public void LevelFour()
    {
        LoadingEkrani.LevelYukle("Menu");
    }

    public void PlayMenu()
    {

        LoadingEkrani.LevelYukle("Menu");    }

}
