/*
 * Spins its object clockwise about the view axis at speed degrees per second.
 */
using UnityEngine;

public class Circle : MonoBehaviour {
    public int speed = 90;
    private void Start () {

    }

    private void Update () {
        transform.Rotate( -Vector3.forward, speed * Time.deltaTime);
    }
}
