// Stand-in for UnityEngine.UI.Image: keeps its colour.
namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
        public Color color = Color.white;
    }
}
