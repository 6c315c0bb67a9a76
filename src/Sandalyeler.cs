/*
 * Activates Sandalye once any collider enters this trigger, then destroys this object.
 */
using UnityEngine;

public class Sandalyeler : MonoBehaviour
{
    public GameObject Sandalye;
    private void OnTriggerEnter(Collider other)
    {
        Sandalye.SetActive(true);
        Destroy(gameObject);
    }
}
