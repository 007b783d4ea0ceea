// The start, in the engine's place: loads scene "text_sence", then plays a frame a typed line.
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// Builds the scene's objects, with inactive pin and music templates, and wires them into a
// GameManager, then loads that scene. After that, each line from standard input runs one frame:
// the line can fire, restart, or trigger a named collider. Each frame then prints the score, the
// sphere's angle, the count of kept music objects and the second text.
GameManager manager = null;
SceneManager.scenes["text_sence"] = () => {
    var pinPrefab = new GameObject("pin", new pin(), new BoxCollider());
    var pinhead = new GameObject("Pinhead", new Collider());
    var music = new GameObject("music");
    pinhead.transform.parent = pinPrefab.transform;
    pinPrefab.SetActive(false);
    pinhead.SetActive(false);
    music.SetActive(false);
    manager = new GameManager {
        pinPrefabs = pinPrefab,
        shpere = new GameObject("Sphere", new Circle(), new Collider()),
        spawnPoint = new GameObject("spawnPoint").transform,
        restar = new GameObject("restar"),
        music = music,
        tt = new Text(),
        jiem = new Text()
    };
    new GameObject("GameManager", manager);
};
SceneManager.LoadScene("text_sence");

string line;
while ((line = Console.ReadLine()) != null) {
    // "fire" makes GetMouseButtonDown(1) true for this frame only; any other line sets the value
    // back to -1.
    Input.pressed = line == "fire" ? 1 : -1;
    if (line == "restart" && manager.restar.activeSelf) {
        manager.cxkaish();
    }
    if (GameObject.Find(line)?.GetComponent<Collider>() is Collider touched) {
        MonoBehaviour.Broadcast("OnTriggerEnter", touched);
    }
    MonoBehaviour.Broadcast("Update");
    var turn = manager.shpere.transform.rotation;
    var music = GameObject.objects.Count(o => o.kept && o.name == "music");
    // For a rotation about the Z axis, Atan2(Z, W) is half the angle in radians, so multiplying by
    // 360/π gives degrees.
    Console.WriteLine($"score {manager.tt.text} circle {Math.Atan2(turn.Z, turn.W) * 360 / Math.PI:0.#} music {music} {manager.jiem.text}");
}
