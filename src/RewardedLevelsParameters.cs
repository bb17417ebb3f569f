/*
 * Asset created from the editor's Create menu that holds rewarded-level settings, where each limit
 * and cooldown value comes with its own flag to switch it on.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "RewardedLevelsParameters", menuName = "Badly Interrogated/RewardedLevelsParameters")]
public class RewardedLevelsParameters : ScriptableObject
{
	public bool rewardedLevelsEnabled;
	public bool dailyLimitEnabled;
	public int dailyLimit;
	public bool cooldownInSecondsEnabled;
	public int cooldownInSeconds;
	public bool cooldownInLevelsEnabled;
	public int cooldownInLevels;
	public int rewardedLevelsFreeLevelNumber;
	public float callToActionDuration;
}
