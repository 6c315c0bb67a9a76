/*
 * Localises this scene's note and pause-menu labels from the "Dil" PlayerPrefs key, the same key
 * StoryDil and TwoDil use, so a language picked in one scene carries over here. Tr and En store
 * the choice, and Update rewrites all seven labels every frame in the matching language.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ThreeDil : MonoBehaviour
{
    public Text NoteHead;
    public Text NoteInfo;
    public Text PausedText;
    public Text ResumeText;
    public Text MainText;
    public Text RestartText;
    public Text DevamText;

    public void Tr()
    {
        PlayerPrefs.SetString("Dil", "tr");
    }
    public void En()
    {
        PlayerPrefs.SetString("Dil", "en");
    }
    /// <summary>
    /// Any value other than "tr" or "en" leaves the labels untouched. Each of the seven Text fields
    /// must be assigned, or the first unassigned one throws and stops the rest.
    /// </summary>
    void Update()
    {
        if (PlayerPrefs.GetString("Dil") == "tr")
        {
            NoteHead.text = "BİLGİ";
            NoteInfo.text = "Gizli dosyalar bu katta veya alt katta olabilir.Alt kata inebilmek için farklı bir anahtar gerekiyor.";
            PausedText.text = "DURAKRATILDI";
            ResumeText.text = "DEVAM ET";
            MainText.text = "ANA MENU";
            RestartText.text = "TEKRAR";
            DevamText.text = "Devam etmek için lütfen dokununuz..";
        }
        else if (PlayerPrefs.GetString("Dil") == "en")
        {
            NoteHead.text = "INFO";
            NoteInfo.text = "Secret files can be on this floor or lower floor. To entering lower floor you need a different key..";
            PausedText.text = "PAUSED";
            ResumeText.text = "RESUME";
            MainText.text = "MAIN MENU";
            RestartText.text = "RESTART";
            DevamText.text = "Please tap to continue..";
        }
    }
}
