/*
 * Keeps one music player alive across scene loads, restarting the main-menu clip whenever scene 0
 * loads and stopping playback when scene 6 loads.
 */
using UnityEngine;

[System.Serializable]
public class MusicSingleton : MonoBehaviour 
{
	[System.NonSerialized]
	public static MusicSingleton instance;
	public AudioClip musicMainMenu;

	// Use this for initialization
	public virtual void Awake()
	{
		// Any later copy destroys its whole game object, so the first player keeps running and its
		// music continues uninterrupted.
		if (instance != null && instance != this) {
    		Destroy(this.gameObject);
    	} else {
        	instance = this;
        	DontDestroyOnLoad(this.gameObject);
   		}
	}

	//Gets called when ANY level gets loaded
	public virtual void OnLevelWasLoaded(int level)
	{
		if(level == 0) {
			// Each load of scene 0 restarts the menu clip from its beginning, even if it was
			// already playing.
			GetComponent<AudioSource>().Stop();
			GetComponent<AudioSource>().clip = musicMainMenu;
			GetComponent<AudioSource>().Play();
		} else if(level == 6) {
			GetComponent<AudioSource>().Stop();
		}
	}

	public static MusicSingleton GetInstance() {
		if (instance != null) {
			return instance;
		} else {
			instance = new MusicSingleton();
			return null;
		}
	}
	

	// Update is called once per frame
	public virtual void Update() {

    }
}
