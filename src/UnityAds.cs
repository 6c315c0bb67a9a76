/*
 * Start is empty, so attaching this component adds no behaviour.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class UnityAds : MonoBehaviour
{
    void Start()
    {
    }
}
