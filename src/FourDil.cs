/*
 * Sets six UI text labels every frame from the "Dil" PlayerPrefs string, which Tr and En write, so
 * a language change shows on the next Update.
 */
using UnityEngine;
using UnityEngine.UI;

public class FourDil : MonoBehaviour
{
    public Text NoteHead;
    public Text NoteInfo;
    public Text PausedText;
    public Text ResumeText;
    public Text MainText;
    public Text RestartText;
    public void Tr()
    {
        // Storing the choice in PlayerPrefs keeps it across scenes and sessions.
        PlayerPrefs.SetString("Dil", "tr");
    }

    public void En()
    {
        PlayerPrefs.SetString("Dil", "en");
    }

    void Update()
    {
        if (PlayerPrefs.GetString("Dil") == "tr")
        {
            NoteHead.text = "BİLGİ";
            NoteInfo.text = "Dosyaları bul..";
            PausedText.text = "DURAKRATILDI";
            ResumeText.text = "DEVAM ET";
            MainText.text = "ANA MENU";
            RestartText.text = "TEKRAR";
        }
        else if (PlayerPrefs.GetString("Dil") == "en")
        {
            NoteHead.text = "INFO";
            NoteInfo.text = "Find the files..";
            PausedText.text = "PAUSED";
            ResumeText.text = "RESUME";
            MainText.text = "MAIN MENU";
            RestartText.text = "RESTART";
        }
    }
}
