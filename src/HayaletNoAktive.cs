/*
 * Activates the assigned object when anything enters, then removes this trigger object so later
 * entries do nothing.
 */
using UnityEngine;

public class HayaletNoAktive : MonoBehaviour
{

    public GameObject HayaletNoRaycast;

    private void OnTriggerEnter(Collider other)
    {
        HayaletNoRaycast.SetActive(true);
        Destroy(gameObject);
    }
}
