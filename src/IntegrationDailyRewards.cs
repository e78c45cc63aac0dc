using LanleRex;
using UnityEngine;

public class IntegrationDailyRewards : MonoBehaviour
{

  void OnEnable ()
  {
    DailyRewardsCore<DailyRewards>.instance.onClaimPrize += OnClaimPrizeDailyRewards;
  }

  void OnDisable ()
  {
    // Unsubscribing keeps a disabled object from receiving claims and balances the subscription
    // made in OnEnable.
    DailyRewardsCore<DailyRewards>.instance.onClaimPrize -= OnClaimPrizeDailyRewards;
  }

  // This event will be called whenever a Daily Reward is claimed by the user
  public void OnClaimPrizeDailyRewards (int day)
  {
    Reward reward = DailyRewardsCore<DailyRewards>.instance.GetReward(day);

    print(reward.unit);
    print(reward.reward);
    // A missing key reads as 0, so the first claim starts the saved total.
    int i = PlayerPrefs.GetInt("MY_REWARD_KEY", 0);
    i += reward.reward;
    PlayerPrefs.SetInt("MY_REWARD_KEY", i);
    
    // Writing to disk now keeps the claim if the game stops before quitting.
    PlayerPrefs.Save();
  }
}
