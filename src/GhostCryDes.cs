using UnityEngine;

/// <summary>
/// Off until GhostCry starts the chase; then counts the seconds and removes the ghost once sonsure
/// is reached.
/// </summary>
public class GhostCryDes : MonoBehaviour
{
    public float sure;
    public float sonsure;

    void Update()
    {
        sure += Time.deltaTime;

        if (sure >= sonsure)
        {
            Destroy(gameObject);
        }
    }
}
