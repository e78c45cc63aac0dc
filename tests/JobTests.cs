/*
 * Runs the scripts and checks what they leave behind: the color from three sliders, an object
 * holding False hidden after Start, the activity methods logged by ADController, and the reward
 * total in PlayerPrefs over several claims. PlayerPrefs is static and shared by every test, so the
 * reward test resets its keys first.
 */
using System;
using System.IO;
using LanleRex;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class JobTests
{
	[Fact]
	public void SlidersMakeTheColor()
	{
		ColorPickerBySliders colorPicker = new GameObject("ColorPicker").AddComponent<ColorPickerBySliders>();
		colorPicker.redSlider = new Slider { value = 0.25f };
		colorPicker.greenSlider = new Slider { value = 0.5f };
		colorPicker.blueSlider = new Slider { value = 0.75f };
		colorPicker.gameObject.SendMessage("Update");
		Assert.Equal(new Color(0.25f, 0.5f, 0.75f), colorPicker.color);
	}

	[Fact]
	public void FalseHidesItsObjectAtStart()
	{
		GameObject hidden = new GameObject("Hidden");
		hidden.AddComponent<False>();
		hidden.SendMessage("Start");
		Assert.False(hidden.activeSelf);
	}

	[Fact]
	public void ButtonsCallTheActivity()
	{
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		ADController.instance.ShowChaPing();
		ADController.instance.YinSi();
		ADController.instance.KeFu();
		ADController.instance.GameVideo();
		foreach (string method in new[] { "Move", "Yinsi", "Kefu", "RewardBuyCar" })
			Assert.Contains("currentActivity." + method + "()", output.ToString());
	}

	[Fact]
	public void ClaimsAddOneRewardADayInOrderWhileEnabled()
	{
		PlayerPrefs.SetInt("MY_REWARD_KEY", 0);
		PlayerPrefs.SetInt("LAST_CLAIMED_DAY", 0);
		DailyRewards dailyRewards = new GameObject("DailyRewards").AddComponent<DailyRewards>();
		dailyRewards.rewards.Add(new Reward { reward = 1 });
		dailyRewards.rewards.Add(new Reward { reward = 10 });
		GameObject integration = new GameObject("Integration");
		integration.AddComponent<IntegrationDailyRewards>();
		int ClaimOnANewDay()
		{
			// Zeroing LAST_CLAIM_DATE makes ClaimPrize treat the call as a new day, since today's
			// day count is never 0.
			PlayerPrefs.SetInt("LAST_CLAIM_DATE", 0);
			dailyRewards.ClaimPrize();
			return PlayerPrefs.GetInt("MY_REWARD_KEY", 0);
		}

		Assert.Equal(1, ClaimOnANewDay());
		// Same date: ClaimPrize returns before touching the day counter, so the total stays 1.
		dailyRewards.ClaimPrize();
		Assert.Equal(1, PlayerPrefs.GetInt("MY_REWARD_KEY", 0));
		// Day becomes 1 % 2 + 1 = 2, whose reward 10 gives 11; the next claim wraps to 2 % 2 + 1 =
		// 1 for 12.
		Assert.Equal(11, ClaimOnANewDay());
		Assert.Equal(12, ClaimOnANewDay());
		integration.SetActive(false);
		Assert.Equal(12, ClaimOnANewDay());
	}
}
