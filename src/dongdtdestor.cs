/*
 * Adds an empty behaviour whose Start and Update do nothing.
 */
using UnityEngine;
  public class dongdtdestor:MonoBehaviour {
    private void Start () {
    }

    private void Update () {
    }
}
