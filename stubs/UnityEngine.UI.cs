// Stand-in for Unity's UI: a Text only holds its string and draws nothing.
namespace UnityEngine.UI;

public class Text {
    public string text;
}
