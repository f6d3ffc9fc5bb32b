/*
 * Opens the shop scene and checks how its arrow buttons step through riders and bikes, and how
 * purchases and rewards set the lock keys in PlayerPrefs. It also checks what the scene shows
 * afterwards. Seven lock keys cover riders 1 to 7, so rider n's lock key, lock button and watch
 * button all sit at index n minus 1, and rider 0 has none.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Scene;

public class ShopTests
{
	static readonly string[] LockKeys = { "locksecond", "lockthird", "lockfour", "lockfive", "locksix", "lockseven", "lockeight" };

	[Fact]
	public void OpeningUnlocksEveryRiderAndShowsRiderZero()
	{
		// The key is cleared before the load, so the expected 1 afterwards shows that opening the
		// shop sets it.
		PlayerPrefs.SetInt("lockfour", 0);
		Scenes.Load("1");
		Assert.All(LockKeys, key => Assert.Equal(1, PlayerPrefs.GetInt(key)));
		for (int i = 0; i < 7; i++) {
			Assert.Equal("Want this Character?\nWatch Ads Now", Object("WatchvedioBtn[" + i + "]").GetComponent<Text>().text);
		}
		Assert.Equal(new[] { "Characters[0]" }, ShownOf("Characters"));
		Assert.False(Shown("Reverse_Btn_charac"));
	}

	[Fact]
	public void ArrowsStepThroughTheRidersAndStopAtBothEnds()
	{
		Scenes.Load("1");
		for (int rider = 1; rider <= 8; rider++) {
			Run("click Forward_cha");
			// There are eight forward clicks for riders 0 to 7, so the last click stays on rider
			// 7.
			Assert.Equal(new[] { "Characters[" + System.Math.Min(rider, 7) + "]" }, ShownOf("Characters"));
			Assert.Equal(System.Math.Min(rider, 7), PlayerPrefs.GetInt("character"));
			Assert.True(Shown("Reverse_Btn_charac"));
		}
		Assert.False(Shown("Forward_Btn_ChrC"));
		for (int rider = 6; rider >= -1; rider--) {
			Run("click Reverse_cha");
			Assert.Equal(new[] { "Characters[" + System.Math.Max(rider, 0) + "]" }, ShownOf("Characters"));
			Assert.Equal(System.Math.Max(rider, 0), PlayerPrefs.GetInt("character"));
			Assert.True(Shown("Forward_Btn_ChrC"));
		}
		Assert.False(Shown("Reverse_Btn_charac"));
	}

	[Theory]
	[InlineData("character2", 1)]
	[InlineData("character3", 2)]
	[InlineData("character4", 3)]
	[InlineData("character5", 4)]
	[InlineData("character6", 5)]
	[InlineData("character7", 6)]
	[InlineData("character8", 7)]
	public void PurchaseUnlocksThatRiderSavesAndRedraws(string button, int rider)
	{
		Scenes.Load("1");
		string key = LockKeys[rider - 1];
		// The rider is locked after the load, so stepping to it shows its lock and watch buttons.
		// For rider 3, the key is lockfour and both buttons are at index 2.
		PlayerPrefs.SetInt(key, 0);
		for (int i = 0; i < rider; i++) {
			Run("click Forward_cha");
		}
		Assert.Equal(new[] { "LockBtn[" + (rider - 1) + "]" }, ShownOf("LockBtn"));
		Assert.Equal(new[] { "WatchvedioBtn[" + (rider - 1) + "]" }, ShownOf("WatchvedioBtn"));
		// The file is deleted so the next asserts prove that the purchase wrote it itself.
		File.Delete("PlayerPrefs.txt");
		// Program.Run passes the named store object as the argument.
		Run("click PurchaseIAP " + button);
		Assert.Equal(1, PlayerPrefs.GetInt(key));
		Assert.Contains(key + "=1", File.ReadAllLines("PlayerPrefs.txt"));
		Assert.Empty(ShownOf("LockBtn"));
		Assert.Empty(ShownOf("WatchvedioBtn"));
		Assert.Equal(new[] { "Characters[" + rider + "]" }, ShownOf("Characters"));
	}

	[Fact]
	public void RemoveAdsPurchaseWritesNoKey()
	{
		Scenes.Load("1");
		Run("click Forward_cha");
		PlayerPrefs.SetInt("locksecond", 0);
		Run("click PurchaseIAP RemoveAds");
		Assert.Equal(0, PlayerPrefs.GetInt("locksecond"));
		Assert.Equal(new[] { "LockBtn[0]" }, ShownOf("LockBtn"));
	}

	[Fact]
	public void EachRewardUnlocksItsOwnRider()
	{
		string[] rewards = { "SecndLocking", "thirdLocking", "fourLocking", "fiveLocking", "sixLocking", "SevenLocking", "EightLocking" };
		Scenes.Load("1");
		for (int i = 0; i < 7; i++) {
			foreach (string key in LockKeys) {
				// Every key is reset each round, so only the reward just clicked can leave a 1.
				PlayerPrefs.SetInt(key, 0);
			}
			Run("click " + rewards[i]);
			Assert.Equal(LockKeys.Select(key => key == LockKeys[i] ? 1 : 0), LockKeys.Select(PlayerPrefs.GetInt));
		}
	}

	[Fact]
	public void PanelsSwitchBetweenRidersAndBikes()
	{
		Scenes.Load("1");
		// Rider 2 is chosen before switching, so the return to the riders panel can be checked
		// against it.
		Run("click Forward_cha", "click Forward_cha", "click Bikes_Pnel");
		Assert.Empty(ShownOf("Characters"));
		Assert.False(Shown("character_Panel"));
		Assert.True(Shown("biker_Panel"));
		Assert.True(Shown("firstbike"));
		Run("click Forward_bike", "click Characters_Panels");
		Assert.Empty(ShownOf("Bikers"));
		Assert.False(Shown("biker_Panel"));
		Assert.True(Shown("character_Panel"));
		Assert.Equal(new[] { "Characters[2]" }, ShownOf("Characters"));
	}

	[Fact]
	public void BikeArrowsShowTheNextAndPreviousBike()
	{
		Scenes.Load("1");
		Run("click Bikes_Pnel");
		for (int bike = 0; bike < 6; bike++) {
			// The first forward click shows Bikers[0], and the back arrow is expected only from
			// the second bike on.
			Run("click Forward_bike");
			Assert.Equal(new[] { "Bikers[" + bike + "]" }, ShownOf("Bikers"));
			Assert.Equal(bike > 0, Shown("Reverse_BtnBike"));
		}
		Assert.False(Shown("Forward_BtnBike"));
		Run("click Reverse_bike");
		Assert.Equal(new[] { "Bikers[4]" }, ShownOf("Bikers"));
		Assert.True(Shown("Forward_BtnBike"));
	}

	[Fact]
	public void BackLoadsTheMenuAndStoreButtonsOnlyPrint()
	{
		Scenes.Load("1");
		string printed = Run("click RemoveAds", "click RestorePurchases");
		Assert.Contains("Remove Ads", printed);
		Assert.Contains("Restore Purchases", printed);
		// The store buttons are expected to print their names and load nothing; Back loads level
		// 0.
		Assert.Contains("loaded level 0", Run("click Back"));
	}
}
