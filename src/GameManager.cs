/*
 * Runs one round: right clicks spawn pins at spawnPoint, tt shows the child count of shpere as the
 * score, and GameOver stops the Sphere's Circle rotation and shows restar with the final score.
 * cxkaish reloads the scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameManager : MonoBehaviour {
    public GameObject pinPrefabs;
    public GameObject shpere;
    public Transform spawnPoint;
    bool isGameOver;
    public Text tt;
    public Text jiem;
    public GameObject restar;
    public GameObject music;
    /// <summary>
    /// Static, so it survives scene reloads; the music copy is created and kept only on the first
    /// Start.
    /// </summary>
    private static bool isHave;
    // Start is called before the first frame update
    void Start () {
       
        if (!isHave)
        {
            music = Instantiate(music);
            DontDestroyOnLoad(music);
            isHave = true;
        }
        restar.SetActive( false);
        tt.text = "0";
    }

    public void SpawnPin () {
        if (isGameOver) {
            return;
        }
        Instantiate ( pinPrefabs, spawnPoint.position, spawnPoint.rotation );

    }
    public void cxkaish () {
        SceneManager.LoadScene ( "text_sence" );
    }
    // Update is called once per frame
    void Update () {
        if (isGameOver) {
            return;
        }
        // Each pin that sticks is parented to the sphere, so for example three stuck pins show
        // "3".
        tt.text = shpere.transform.childCount.ToString ();
        if (Input.GetMouseButtonDown ( 1 )) {
            SpawnPin ();
        }
    }

    public void GameOver () {
        if (isGameOver) {
            return;
        }
       
        // Disabling Circle freezes the spin; the guard above keeps this and the score message from
        // running twice.
        GameObject.Find("Sphere").GetComponent<Circle >().enabled = false;
        print ( "游戏结束 " );
        restar.SetActive(true );
        jiem.text = "你的分数为" + tt.text + "分!";
        print ( "你的分数为" + tt.text + "分!" );
        isGameOver = true;
    }
}
