/*
 * Runs a ghost encounter that freezes the player until a button has been pressed enough times.
 * When the object named Player enters the trigger, camera look and movement are disabled and the
 * ghost and two buttons are shown. The buttons call tussayimi, which counts presses and restores
 * control once the count reaches basmasigereken. Meanwhile, while the ghost is shown, Update
 * raises sure, and if sure reaches sonsure first the dead screen appears.
 */
using UnityEngine;
using UnityEngine.UI;

public class GhostOne : MonoBehaviour
{

    public GameObject DeadScreen;
    public GameObject DeadButton;
    public GameObject DeadButtonTwo;
    public GameObject LookScript;
    public GameObject ControlScript;
    public int basimsayisi;
    public int basmasigereken;
    public float sure;
    public float artishizi;
    public float sonsure;
    public GameObject hayalet;
    // Start is called before the first frame update
    void Start()
    {
        // The ghost starts hidden, so the timer in Update does not advance until the trigger shows
        // it.
        hayalet.SetActive(false);
        DeadButton.SetActive(false);
        DeadButtonTwo.SetActive(false);
    }

    private void OnTriggerEnter(Collider other)
    {
        // The player is matched by object name, not by tag.
        if (other.gameObject.name== "Player")
        {
            LookScript.GetComponent<FP_CameraLook>().enabled = false;
            ControlScript.GetComponent<FP_Controller>().enabled = false;
            hayalet.SetActive(true);
            DeadButton.SetActive(true);
            DeadButtonTwo.SetActive(true);

        }
    }

    public void tussayimi()
    {
        basimsayisi += 1;
        if (basimsayisi >= basmasigereken)
        {
            LookScript.GetComponent<FP_CameraLook>().enabled = true;
            ControlScript.GetComponent<FP_Controller>().enabled = true;
            DeadButton.SetActive(false);
            DeadButtonTwo.SetActive(false);
            hayalet.SetActive(false);
            // Removing this object ends the encounter, so neither the trigger nor the timer runs
            // again.
            Destroy(gameObject);
            sure = 0;

        }
    }

    void Update()
    {
        if (hayalet.activeSelf)
        {
            // artishizi is added per second. For example, with artishizi 2 and sonsure 10 the
            // player has 5 seconds.
            sure += artishizi * Time.deltaTime;
        }

        // Time has run out before enough presses arrived, so the dead screen is shown and this
        // encounter is removed.
        if (sure>=sonsure)
        {
            basimsayisi = 0;
            sure = 0;
            DeadScreen.SetActive(true);
            Destroy(gameObject);

        }
    }
}
