/*
 * Turns on the assigned object when any collider enters this trigger, whatever entered.
 */
using UnityEngine;

public class GhostAktive : MonoBehaviour
{

    public GameObject AktiveGhost;

    private void OnTriggerEnter(Collider other)
    {
        AktiveGhost.SetActive(true);
    }
}
