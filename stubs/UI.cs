// A plain stand-in for the Unity engine's UnityEngine.UI: a Text's string and an Image's colour;
// drawing them is the engine's.
namespace UnityEngine.UI
{
    public class Graphic : MonoBehaviour
    {
        public Color color = new Color(1, 1, 1, 1);
    }

    public class Image : Graphic
    {
    }

    public class Text : Graphic
    {
        public string text = "";
    }
}
