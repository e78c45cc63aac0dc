using System;
using System.Collections.Generic;
using UnityEngine;

namespace LanleRex
{
  // Holds the rewards and tells listeners the day claimed; T derives from it.
  public class DailyRewardsCore<T> : MonoBehaviour where T : DailyRewardsCore<T>
  {
    public static T instance;
    public List<Reward> rewards = new List<Reward>();
    public Action<int> onClaimPrize;

    protected void Awake ()
    {
      instance = (T)this;
    }

    // Days count from 1.
    public Reward GetReward (int day)
    {
      return rewards[day - 1];
    }
  }

  public class DailyRewards : DailyRewardsCore<DailyRewards>
  {
    // One claim a calendar day; the days run in order, then from day 1 again.
    public void ClaimPrize ()
    {
      int today = (DateTime.Today - DateTime.MinValue).Days;
      if (PlayerPrefs.GetInt("LAST_CLAIM_DATE", 0) == today)
        return;
      int day = PlayerPrefs.GetInt("LAST_CLAIMED_DAY", 0) % rewards.Count + 1;
      PlayerPrefs.SetInt("LAST_CLAIM_DATE", today);
      PlayerPrefs.SetInt("LAST_CLAIMED_DAY", day);
      onClaimPrize?.Invoke(day);
    }
  }
}
