// The start: plays the engine.
using LanleRex;
using UnityEngine;
using UnityEngine.UI;

// AddComponent runs Awake at once, so DailyRewards.instance is set before the Integration object's
// component is added.
DailyRewards dailyRewards = new GameObject("DailyRewards").AddComponent<DailyRewards>();
// ClaimPrize takes the stored day modulo rewards.Count, so at least one reward must exist before
// the claim below.
dailyRewards.rewards.Add(new Reward { unit = "coins", reward = 100 });
new GameObject("Integration").AddComponent<IntegrationDailyRewards>();

ColorPickerBySliders colorPicker = new GameObject("ColorPicker").AddComponent<ColorPickerBySliders>();
colorPicker.redSlider = new Slider { value = 1 };
colorPicker.greenSlider = new Slider { value = 0.5f };
colorPicker.blueSlider = new Slider { value = 0 };

GameObject hidden = new GameObject("Hidden");
hidden.AddComponent<False>();

// With no frame loop, Start and Update are sent by hand; SendMessage reaches only that object's
// own components.
hidden.SendMessage("Start");
colorPicker.gameObject.SendMessage("Update");

dailyRewards.ClaimPrize();
Debug.Log("MY_REWARD_KEY: " + PlayerPrefs.GetInt("MY_REWARD_KEY", 0));
Debug.Log("color: " + colorPicker.color);
Debug.Log("Hidden active: " + hidden.activeSelf);

ADController.instance.ShowChaPing();
ADController.instance.YinSi();
ADController.instance.KeFu();
ADController.instance.GameVideo();
