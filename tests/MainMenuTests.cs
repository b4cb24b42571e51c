/*
 * Checks MainMenu against the stub engine: Start fills empty SOUND and MUSIC prefs with ON, clears
 * the skip flag and mutes the BgSound source when music is OFF, while Update clicks on Escape only
 * on Android with sound ON.
 */
using UnityEngine;
using Xunit;

public class MainMenuTests {
	[Fact]
	public void StartStoresPrefsOnFirstRunAndMutesMusicWhenOff()
	{
		// Prefs are static and shared by the tests, so clearing them makes Start see a first run.
		PlayerPrefs.DeleteAll();
		AudioSource bgSound = new GameObject("BgSound").AddComponent<AudioSource>();
		MainMenu menu = new GameObject("Menu").AddComponent<MainMenu>();
		Constants.SHOULD_SKIP = true;
		menu.Start();
		Assert.Equal("ON", PlayerPrefs.GetString(Constants.SOUND));
		Assert.Equal("ON", PlayerPrefs.GetString(Constants.MUSIC));
		Assert.False(Constants.SHOULD_SKIP);
		PlayerPrefs.SetString(Constants.MUSIC, "OFF");
		menu.Start();
		Assert.True(bgSound.mute);
	}

	[Fact]
	public void BackKeyClicksOnlyOnAndroidWithSoundOn()
	{
		GameObject menuObject = new GameObject("Menu");
		AudioSource audio = menuObject.AddComponent<AudioSource>();
		MainMenu menu = menuObject.AddComponent<MainMenu>();
		PlayerPrefs.SetString(Constants.SOUND, "ON");
		Input.keyDown = KeyCode.Escape;
		menu.Update();
		Assert.Equal(0, audio.played);
		Application.platform = RuntimePlatform.Android;
		menu.Update();
		Assert.Equal(1, audio.played);
		PlayerPrefs.SetString(Constants.SOUND, "OFF");
		menu.Update();
		Assert.Equal(1, audio.played);
	}
}
