/*
 * Plain data for one daily reward: a unit label, an amount and a sprite.
 */
using UnityEngine;

namespace LanleRex
{
  [System.Serializable]
  public class Reward
  {
    public string unit;
    /// <summary>
    /// The claim handler adds this amount to the total saved in PlayerPrefs.
    /// </summary>
    public int reward;
    public Sprite sprite;
  }
}
