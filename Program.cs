// Example host playing Unity's part: builds the scene, calls Start, then Update once a key.
// Arguments: KEY=VALUE player prefs, a RuntimePlatform, KeyCodes pressed a frame each.
using System;
using UnityEngine;

AudioSource bgSound = new GameObject("BgSound").AddComponent<AudioSource>();
GameObject menuObject = new GameObject("MainMenu");
AudioSource audio = menuObject.AddComponent<AudioSource>();
MainMenu menu = menuObject.AddComponent<MainMenu>();
foreach (string arg in args)
{
	string[] pair = arg.Split('=');
	if (pair.Length == 2)
		PlayerPrefs.SetString(pair[0], pair[1]);
	else if (Enum.TryParse(arg, out RuntimePlatform platform))
		Application.platform = platform;
}
menu.Start();
Console.WriteLine($"SOUND={PlayerPrefs.GetString(Constants.SOUND)} MUSIC={PlayerPrefs.GetString(Constants.MUSIC)} BgSound muted={bgSound.mute}");
foreach (string arg in args)
{
	if (Enum.TryParse(arg, out KeyCode key))
	{
		Input.keyDown = key;
		menu.Update();
		Console.WriteLine($"{arg}: clicks played {audio.played}");
	}
}
