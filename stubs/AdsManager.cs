// Stand-in for the game's ad service, which wraps an ad SDK that is not here: it shows no ad and
// only logs which one was asked for.
using UnityEngine;

public class AdsManager : MonoBehaviour
{
	public void callLevelClearAd() => Debug.Log("AdsManager: level-clear ad asked for (no ad shown)");
	public void callPauseAd() => Debug.Log("AdsManager: pause ad asked for (no ad shown)");
}
