// Stand-in for Unity's UI: the label Score writes.
namespace UnityEngine.UI
{
    public class Text : MonoBehaviour { public string text; }
}
