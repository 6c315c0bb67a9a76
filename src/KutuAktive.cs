/*
 * Activates the Kutular object the first time anything enters, then destroys this trigger object.
 */
using UnityEngine;

public class KutuAktive : MonoBehaviour {


public GameObject Kutular;


private void OnTriggerEnter(Collider other){

Kutular.SetActive (true);
Destroy (gameObject);

}


}
