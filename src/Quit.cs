/*
 * Holds a quit panel reference; its Start and Update take no action.
 */
using UnityEngine;

public class Quit : MonoBehaviour {

	public GameObject quitPanel;


	void Start () {
		
	}

	void Update () {
		
	}
}
