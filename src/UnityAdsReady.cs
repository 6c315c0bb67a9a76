/*
 * Its only callback, Start, has an empty body and does nothing.
 */
using UnityEngine;

public class UnityAdsReady : MonoBehaviour
{
    void Start()
    {

    }
}
