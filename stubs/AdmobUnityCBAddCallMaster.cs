// Stand-in for the ad component (AdmobUnityCBAddCallMaster, AdMob and Chartboost). Not the plug-in:
// it shows no ad and prints that one was asked for; a reward_N call counts as a rewarded video
// watched to its end and adds N coins to PlayerPrefs "coins".
using UnityEngine;

public class AdmobUnityCBAddCallMaster : MonoBehaviour
{
	public void UnityAdmobChartboost() { print("Ad: interstitial asked for, none shown"); }
	public void ChartboostUnityAdmob() { print("Ad: ads asked to load"); }
	public void reward_500() { Reward(500); }
	public void reward_1000() { Reward(1000); }
	public void reward_1500() { Reward(1500); }

	void Reward(int coins)
	{
		print("Ad: rewarded video watched, " + coins + " coins");
		PlayerPrefs.SetInt("coins", PlayerPrefs.GetInt("coins") + coins);
		PlayerPrefs.Save();
	}
}
