/*
 * Localises this scene's Behind label, note, pause menu and death screen from the "Dil"
 * PlayerPrefs key shared with StoryDil and ThreeDil. Tr and En store the choice, and Update
 * rewrites all eleven labels every frame, so a change shows on the next frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class TwoDil : MonoBehaviour
{
    public Text Behind;
    public Text NoteHead;
    public Text NoteInfo;
    public Text PausedText;
    public Text ResumeText;
    public Text MainText;
    public Text RestartText;
    /// <summary>
    /// DeadText, DeadRestart and DeadMain hold the death-screen labels, separate from the pause
    /// menu's RestartText and MainText.
    /// </summary>
    public Text DeadText;
    public Text DeadRestart;
    public Text DeadMain;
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
    /// The two branches set the same eleven fields in a different order, which does not matter
    /// since each is a plain assignment. Any other key value changes nothing.
    /// </summary>
    void Update()
    {
        if (PlayerPrefs.GetString("Dil") == "tr")
        {
            Behind.text = "ARKANDA";
            NoteHead.text = "BİLGİ";
            NoteInfo.text = "Gizli dosyalara ulaşmak için hastaneye gir..";
            PausedText.text = "DURAKRATILDI";
            ResumeText.text = "DEVAM ET";
            MainText.text = "ANA MENU";
            RestartText.text = "TEKRAR";
            DeadText.text = "OLDUN";
            DeadMain.text = "ANA MENU";
            DeadRestart.text = "TEKRAR";
            DevamText.text = "Devam etmek için lütfen dokununuz..";
        }
        else if (PlayerPrefs.GetString("Dil") == "en")
        {
            Behind.text = "BEHIND YOU";
            NoteHead.text = "INFO";
            NoteInfo.text = "To access secret files, go into hospital..";
            PausedText.text = "PAUSED";
            ResumeText.text = "RESUME";
            MainText.text = "MAIN MENU";
            RestartText.text = "RESTART";
            DeadText.text = "YOU DIED";
            DeadRestart.text = "RESTART";
            DeadMain.text = "MAIN MENU";
            DevamText.text = "Please tap to continue..";
        }
    }
}
