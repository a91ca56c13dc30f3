/*
 * Stores a sound flag in PlayerPrefs, 1 for on and 2 for off, mirrored by this Image's sprite.
 */
using UnityEngine;
using UnityEngine.UI;

public class soundSettings : MonoBehaviour {

	// Use this for initialization
	
	private int sound;
	public Sprite soundOn;
	public Sprite soundOff;
	
	void Start () {

		// Zero means no saved choice; it is saved as 1, so sound starts on.
		sound = PlayerPrefs.GetInt("sound", 0);
		if (sound == 0) {
			sound = 1;
			PlayerPrefs.SetInt("sound", sound);
		}
		if (sound == 1) {
			GetComponent<Image> ().sprite = soundOn;
		} else {
			GetComponent<Image> ().sprite = soundOff;
		}
		
	}
	public void ChangeSound()
	{
		sound = PlayerPrefs.GetInt ("sound");
		if (sound == 1) {
			PlayerPrefs.SetInt("sound", 2);
			GetComponent<Image> ().sprite = soundOff;
		}
		// Checks the old value, so a 1 switched to 2 is not switched back.
		if (sound == 2) {
			PlayerPrefs.SetInt("sound", 1);
			GetComponent<Image> ().sprite = soundOn;
		}
	}
	
}
