// Stand-in for the Unity engine's UI components: the fields that the game's scripts set.
namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
        public Sprite sprite;
    }

    public class Text : MonoBehaviour
    {
        public string text = "";
    }
}
