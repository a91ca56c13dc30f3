/*
 * Keeps a music flag in PlayerPrefs, 1 for on and 2 for off, and shows the matching sprite.
 */
using UnityEngine;
using UnityEngine.UI;

public class musicSettings : MonoBehaviour {

	private int music;
	public Sprite musicOn;
	public Sprite musicOff;
	
	// Use this for initialization
	void Start () {

		// A missing key reads as 0 and is saved as 1, so the first run starts on.
		music = PlayerPrefs.GetInt("music", 0);
		if (music == 0) {
			music = 1;
			PlayerPrefs.SetInt("music", music);
		}
		if (music == 1) {
			GetComponent<Image> ().sprite = musicOn;
		} else {
			GetComponent<Image> ().sprite = musicOff;
		}
	
	}
	public void ChangeMusic()
	{
		music = PlayerPrefs.GetInt ("music");
		if (music == 1) {
			PlayerPrefs.SetInt("music", 2);
			GetComponent<Image> ().sprite = musicOff;
		}
		// Tests the value read before the first branch wrote, so 1 becomes 2 without flipping
		// back.
		if (music == 2) {
			PlayerPrefs.SetInt("music", 1);
			GetComponent<Image> ().sprite = musicOn;
		}
	}

}
