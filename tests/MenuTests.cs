/*
 * Drives the menu scene through the example's command runner and checks what it shows, along with
 * PlayerPrefs and the audio volume. Each test loads level 0 itself. PlayerPrefs,
 * AudioListener.volume and game time are static and carry over between tests, so a test sets any
 * key it depends on before loading. Run returns what the commands printed, so a test can look for
 * the "loaded level" line that Scenes.Load writes.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Scene;

public class MenuTests
{
	[Fact]
	public void CoinTotalCountsUpAt15ASecondThenShowsSystem()
	{
		// The total is set before the load, whose zero-length first frame runs Start. At 15 a
		// second, 1.5 seconds is 22.5, and the text is expected to read 22; by 3 seconds it
		// reaches 45.
		PlayerPrefs.SetInt("coin", 45);
		Scenes.Load("0");
		Run("wait 1.5");
		Assert.Equal("22", Object("Score").GetComponent<Text>().text);
		Assert.False(Object("Score").GetComponent<Animator>().enabled);
		Assert.False(Shown("system"));
		Run("wait 1.5");
		Assert.Equal("45", Object("Score").GetComponent<Text>().text);
		Assert.True(Object("Score").GetComponent<Animator>().enabled);
		Assert.True(Shown("system"));
	}

	[Fact]
	public void ButtonsAppearOneByOneATenthOfASecondApart()
	{
		Scenes.Load("0");
		// The half-step offset puts each check between two appearances. Index 8 of a name such as
		// Buttons[3] is its digit, so the shown buttons must be exactly those numbered below the
		// count.
		Run("wait 0.05");
		for (int shown = 0; shown <= 5; shown++) {
			Assert.Equal(shown, ShownOf("Buttons").Length);
			Assert.All(ShownOf("Buttons"), name => Assert.True(int.Parse(name.Substring(8, 1)) < shown));
			Run("wait 0.1");
		}
	}

	[Fact]
	public void PlayButtonOpensGameModesAndBackCloses()
	{
		Scenes.Load("0");
		Run("click Play_Game_Button");
		Assert.False(Shown("Main_Menu"));
		Assert.True(Shown("GameModes"));
		Run("click BackGameMode");
		Assert.True(Shown("Main_Menu"));
		Assert.False(Shown("GameModes"));
	}

	[Theory]
	[InlineData("Mode_one", 1, "Endless")]
	[InlineData("Mode_two", 2, "TimeTrail")]
	[InlineData("Mode_four", 4, "Fiting")]
	public void ModeThenPlayLoadsItsSceneAfterTwoSeconds(string mode, int stored, string level)
	{
		Scenes.Load("0");
		Run("click Play_Game_Button", "click " + mode);
		Assert.True(Shown("GameModePlayButton"));
		Assert.Equal(stored, PlayerPrefs.GetInt("GameMode"));
		Assert.Equal(mode == "Mode_two", Shown("Env_Selection_Panel"));
		Assert.Equal(mode != "Mode_two", Shown("GameModes"));
		// The level is expected to load between 1.9 and 2.1 seconds after the click, because
		// Program.Run loads any requested level after every frame of a wait.
		Run("click GameModePlay", "wait 1.9");
		Assert.True(Shown("Turbo"));
		Assert.True(Shown("temp_cam"));
		Assert.Contains("loaded level " + level, Run("wait 0.2"));
		Assert.NotNull(Object("Player"));
	}

	[Fact]
	public void ModeThreeOnlyShowsThePopupAndPlayLoadsNothing()
	{
		// Mode three is stored before the load, so Play is expected to load nothing even after 3
		// seconds.
		PlayerPrefs.SetInt("GameMode", 3);
		Scenes.Load("0");
		Run("click Mode_three");
		Assert.True(Shown("PopupSoon"));
		Run("click ClosePopup");
		Assert.False(Shown("PopupSoon"));
		Assert.DoesNotContain("loaded", Run("click GameModePlay", "wait 3"));
		Assert.NotNull(Object("Main_Menu"));
	}

	[Fact]
	public void ShopLoadsLevelOne()
	{
		Scenes.Load("0");
		Assert.Contains("loaded level 1", Run("click Shop"));
		Assert.NotNull(Object("reverse_forward_character"));
	}

	[Fact]
	public void InfoPanelHidesTheMenuAndBackBringsTheButtonsAgain()
	{
		Scenes.Load("0");
		Run("wait 0.6", "click On_Press");
		Assert.Empty(ShownOf("Buttons"));
		Assert.False(Shown("Main_Menu"));
		Assert.True(Shown("Info_Panel"));
		Run("click On_Press_Back");
		Assert.False(Shown("Info_Panel"));
		Assert.True(Shown("Main_Menu"));
		Run("wait 0.15");
		Assert.Equal(new[] { "Buttons[0]" }, ShownOf("Buttons"));
		Run("wait 0.4");
		Assert.Equal(5, ShownOf("Buttons").Length);
	}

	[Fact]
	public void VolumeAndMusicButtonsToggle()
	{
		Scenes.Load("0");
		Run("click Volume_Off");
		Assert.Equal(0, AudioListener.volume);
		Run("click Volume_Off");
		Assert.Equal(1, AudioListener.volume);
		Run("click Music_Off");
		Assert.False(Shown("on_Off_Music"));
		Run("click Music_Off");
		Assert.True(Shown("on_Off_Music"));
	}

	[Fact]
	public void ShareOpensTheStoreAddress()
	{
		Scenes.Load("0");
		Assert.Contains("OpenURL https://play.google.com/store/", Run("click share"));
	}
}
