// Stand-in for Unity's scene loading: the host registers each scene's builder.
namespace UnityEngine.SceneManagement;

public static class SceneManager {
    public static Dictionary<string, Action> scenes = new();

    public static void LoadScene(string name) {
        GameObject.objects.RemoveAll(o => !o.kept);
        scenes[name]();
    }
}
