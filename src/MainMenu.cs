/*
 * Sets up the main menu by making sure the sound and music preferences exist in PlayerPrefs,
 * defaulting both to "ON". It then picks the matching on/off toggle textures and mutes the
 * "BgSound" object's audio when music is off. Each frame on Android, the Escape key raises the
 * quit flag and plays a click if sound is on.
 */
using UnityEngine;

[System.Serializable]
public class MainMenu : MonoBehaviour {
	
	float native_width;
	float native_height;
	
	int yPos;
	
	bool isSettingsOpened;
	public GameObject objLoader;
	public GUIStyle btnTimeAttack;
	public GUIStyle btnTargetMode;
	public GUIStyle btnRandomMode;
	public GUIStyle btnQuit;
	public GUIStyle btnQuit2;
	public GUIStyle tryme;
	public GUIStyle emptyStyle;
	public Texture bg;
	public Texture btnSetting;
	public Texture settingBg;
	public Texture btnHelp;
	public Texture help;
	public Vector2 scrollPosition = Vector2.zero;
	public Texture musicOn,musicOff;
	Texture musicOnOff;
	public Texture quit_bg,quit_heading;
	public Texture soundOn,soundOff;
	Texture soundOnOff;
	public Texture helpTex;
	float targetHeight,groupHeight;
	bool isHelpShown;
	bool isquit;
	
	public GUIStyle contentLabel;
	
	public AudioClip buttonClick;
	
	// Use this for initialization
	public  void Start ()
	{
		native_width = 1280;
		native_height = 800;
		soundOnOff = soundOn;
		musicOnOff = musicOn;
		Constants.SHOULD_SKIP = false;
		
		
		// If either key is empty, both keys are reset to "ON". A stored "OFF" for one is therefore
		// lost when the other is blank.
		if(PlayerPrefs.GetString(Constants.SOUND).Equals(string.Empty) ||
			PlayerPrefs.GetString(Constants.MUSIC).Equals(string.Empty))
		{
			PlayerPrefs.SetString(Constants.SOUND,"ON");
			PlayerPrefs.SetString(Constants.MUSIC,"ON");
		}
		
		if(PlayerPrefs.GetString(Constants.SOUND).Equals("ON"))
			soundOnOff = soundOn;
		else
			soundOnOff = soundOff;
		
		if(PlayerPrefs.GetString(Constants.MUSIC).Equals("ON"))
			musicOnOff = musicOn;
		else
			musicOnOff = musicOff;
		
		isHelpShown = false;
		if( ! PlayerPrefs.GetString(Constants.MUSIC).Equals("ON"))
		{
			GameObject bgSound = GameObject.Find("BgSound");
			bgSound.GetComponent<AudioSource>().mute = true;
		}
	}
	
	// Update is called once per frame
	public  void Update ()
	{
		if(Application.platform == RuntimePlatform.Android){
			if(Input.GetKeyDown(KeyCode.Escape)){
				// Nothing in this class clears the flag, so it stays set after the first press.
				isquit = true;
				if(PlayerPrefs.GetString(Constants.SOUND).Equals("ON"))
					this.GetComponent<AudioSource>().PlayOneShot(buttonClick);
			}
		}
	}
}
