/*
 * When anything enters its trigger, this starts a chasing ghost. It enables the ghost's AI_System
 * and GhostCryDes components and a box collider, turns off two colliders, destroys the
 * crying-sound object, activates the ghost sound and fires the "walk" animation trigger.
 */
using UnityEngine;

public class GhostCry : MonoBehaviour{

public GameObject NavEnable;
public GameObject BoxCol;
public GameObject CrySound;
public GameObject GhostSound;

public GameObject ColliderOne;
public GameObject ColliderTwo;

public GameObject DestroyEnable;

Animator anim;
bool walkanim;

void Start () {

walkanim = false;
// ghost() sets triggers on this Animator, so the Animator must sit on this same object.
anim = GetComponent<Animator>();

}

void OnTriggerEnter(Collider other){

NavEnable.GetComponent<AI_System> ().enabled = true;
DestroyEnable.GetComponent<GhostCryDes> ().enabled = true;
BoxCol.GetComponent<BoxCollider> ().enabled = true;
ColliderOne.SetActive (false);
ColliderTwo.SetActive (false);
Destroy (CrySound);
GhostSound.SetActive (true);
walkanim = true;

ghost ("walk");

}

void ghost(string trigger)
{
anim.SetTrigger(trigger);
}
}
