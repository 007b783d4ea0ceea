/*
 * Moves the pin up its local Y axis at Pin_speed units per second until its trigger hits the
 * object named "Sphere", where it stops and sticks. A hit on an object named "Pinhead" ends the
 * round through GameManager.
 */
using UnityEngine;

public class pin:MonoBehaviour {
    public int Pin_speed = 5;
    private Transform pinTransform;

    private void Start () {
        pinTransform = GetComponent<Transform>();
    }

    private void Update () {
        pinTransform.Translate(new Vector3(0,Pin_speed*Time.deltaTime,0),Space.Self);
    }

    public void OnTriggerEnter(Collider collision) {
        if (collision.name == "Sphere") {
            Transform sphereTransform = collision.GetComponent<Transform>();
                Pin_speed =0;
            // Parenting makes the pin rotate with the sphere and counts it toward the score.
            transform.parent = sphereTransform;
            GetComponent<BoxCollider>().enabled = false;
            GetComponent<pin>().enabled = false;
            print("ziwut ");
        }
        if (collision.name == "Pinhead") {
            GameObject.Find ( "GameManager" ).GetComponent<GameManager> ().GameOver ();
        }
    }
}
