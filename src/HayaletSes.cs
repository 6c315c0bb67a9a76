using UnityEngine;

public class HayaletSes : MonoBehaviour
{
    public GameObject HayaletSoundEnable;
    // Start is called before the first frame update
    void Start()
    {
        // Turns the sound object on when the scene starts, with no trigger needed.
        HayaletSoundEnable.SetActive(true);
    }

}
