/*
 * Fills the story dialogue Text fields with Turkish or English lines, chosen by the "Dil"
 * PlayerPrefs key that Tr and En write. Update reads that key every frame and rewrites every
 * field. A choice made through Tr, En or another script that writes the same key, such as ThreeDil
 * or TwoDil, therefore shows on the next frame. When the key holds neither "tr" nor "en",
 * including before any choice is made, neither branch runs and the fields keep the text they
 * already had.
 */
using UnityEngine;
using UnityEngine.UI;

public class StoryDil : MonoBehaviour
{
    /// <summary>
    /// Every field, DevamText included, must be assigned in the Inspector. An unassigned one makes
    /// its assignment throw each frame and skips the lines after it in that branch.
    /// </summary>
    public Text TextAA;
    public Text TextAB;
    public Text TextBA;
    public Text TextBB;
    public Text TextBC;
    public Text TextBD;
    public Text TextBE;
    public Text TextBF;
    public Text TextBG;
    public Text TextBH;
    public Text TextBK;
    public Text TextBL;
    public Text TextCA;
    public Text TextCB;
    public Text TextCC;
    public Text TextCD;
    public Text TextCE;
    public Text TextCF;
    public Text TextCG;
    public Text TextCH;
    public Text TextCK;

    /// <summary>
    /// Holds the tap-to-continue prompt, which both branches set last.
    /// </summary>
    public Text DevamText;

    /// <summary>
    /// Takes no arguments, so it can be wired to a UI button; the stored value persists in
    /// PlayerPrefs across sessions and is read by Update.
    /// </summary>
    public void Tr()
    {
        PlayerPrefs.SetString("Dil", "tr");
    }
    public void En()
    {
        PlayerPrefs.SetString("Dil", "en");
    }
    /// <summary>
    /// Both branches assign the same fields, so a new line needs an entry in each. For example,
    /// after En is called, the next frame's GetString returns "en", the first test fails and TextAA
    /// becomes "Previously..".
    /// </summary>
    void Update()
    {
        if (PlayerPrefs.GetString("Dil") == "tr")
        {
            TextAA.text = "Daha önce...";
            TextAB.text = "- Hadi walter çıkalım bu lanet yerden..";
            TextBA.text = "Hey walter nasılsın?";
            TextBB.text = "İyiyim melisa, yeni makalem üzerinde çalışıyorum.";
            TextBC.text = "Sen nasılsın?";
            TextBD.text = "Sürekli gördüğüm kabuslar dışında..";
            TextBE.text = ".. iyi sayılırım.";
            TextBF.text = "Hmm.. Zamanla atlatacaksın.";
            TextBG.text = "Sana güveniyorum.";
            TextBH.text = "Hiç sanmıyorum walter.";
            TextBK.text = "Hastanede başımıza gelenleri bir türlü aklımdan çıkaramıyorum. Bu olayın asıl sebebini çözmeden rahat edemeyeceğim!";
            TextBL.text = "Bende çok merak ediyorum ama yapabileceğimiz bir şey yok sanırım.";
            TextCA.text = "Aslında bende seninle bu konu hakkında konuşacaktım. Yeni bir araştırma üzerindeyim.";
            TextCB.text = "Diğer hastanede ki olaylara bağlı olabileceğini düşündüğüm terk edilmiş faklı bir hastane var ve bu hastaneyi ziyaret etmek istiyorum.";
            TextCC.text = "Aklını mı kaçırdın sen?";
            TextCD.text = "Hayır asıl bu olayları çözemezsem kaçıracağım. Senden tekrar yardım istiyorum. Benimle birlikte bu olayları çözebilecek tek kişi sensin!";
            TextCE.text = "Bilemiyorum melisa. Çok tehlikeli ama açıkcası bende merak ediyorum.";
            TextCF.text = "O zaman benimle geliyorsun?";
            TextCG.text = "Tanrım, neden sana hayır diyemiyorum bilmiyorum.";
            TextCH.text = "Oraya tek başıma gireceğim.";
            TextCK.text = "Tamam seni burada bekliyorum.";
            DevamText.text = "Devam etmek için dokunun..";
        }
        else if (PlayerPrefs.GetString("Dil") == "en")
        {
            TextAA.text = "Previously..";
            TextAB.text = "- Come on walter let's get out of this damned place..";
            TextBA.text = "Hi Walter! How are you?";
            TextBB.text = "Thanks melissa, I am working on my new paper.";
            TextBC.text = "How are you?";
            TextBD.text = "I am fine except nightmares.";
            TextBE.text = "I see nightmares every night.";
            TextBF.text = "Hmm. You are gonna be fine.";
            TextBG.text = "I trust you.";
            TextBH.text = "I don't think so Walter.";
            TextBK.text = "I can't forget what was happen to use on hospital. I can't be okay until figure out what happened on that night.";
            TextBL.text = "I am also in curious but I suppose we can't do anything about this.";
            TextCA.text = "Actually I was planning to talk to you about this. I am on new research.";
            TextCB.text = "I found another hospital which connected to events on hospital that night and I want to visit that hospital.";
            TextCC.text = "Are you insane?";
            TextCD.text = "No but if I can't figure out what happens, I will be lunatic. I want to seek your help one more time. You are the only person to solve this events with me!";
            TextCE.text = "I dont know Melissa. This is too dangerous but I am also in curious.";
            TextCF.text = "Then you are come with me?";
            TextCG.text = "God, I don't know why I can't refused you.";
            TextCH.text = "I will go in there alone.";
            TextCK.text = "Okay, I will be waiting you here.";
            DevamText.text = "Tap to continue..";
        }
    }
}
