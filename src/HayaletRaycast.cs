/*
 * On each physics step, this casts a ray straight ahead from this object and activates Ghost if
 * the first collider it hits is tagged Hayalet and lies within 10 units.
 */
using UnityEngine;

public class HayaletRaycast : MonoBehaviour
{

    public GameObject Ghost;

    void FixedUpdate()
    {
        Ray ray = new Ray(transform.position, transform.forward);

        // Because forward has unit length, this debug ray is drawn one unit long, and only in the
        // Scene view.
        Debug.DrawRay(transform.position, ray.direction, Color.red);

         RaycastHit hit;

        if (Physics.Raycast(ray,out hit))
        {
            if (hit.distance<=10)
            {
                if (hit.collider.tag=="Hayalet")
                {
                    Ghost.SetActive(true);
                }
            }
        }
    }
}
