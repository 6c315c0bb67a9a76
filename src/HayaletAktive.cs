/*
 * Activates the assigned object each time any collider enters this trigger.
 */
using UnityEngine;

public class HayaletAktive : MonoBehaviour
{
    public GameObject BelirObje;
    private void OnTriggerEnter(Collider other)
    {
        BelirObje.SetActive(true);
    }
}
