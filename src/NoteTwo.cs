/*
 * Shows NoteCanvas when this object starts, and NoteClose hides it again.
 */
using UnityEngine;

public class NoteTwo : MonoBehaviour
{
    public GameObject NoteCanvas;

    void Start()
    {
        NoteCanvas.SetActive(true);
    }
    public void NoteClose()
    {
        NoteCanvas.SetActive(false);
    }
}
