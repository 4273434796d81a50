// Plays Unity's part (adds the script, the game's calls) and the ad SDK's (hands each further argument to handleResult).
using UnityEngine;

// Construction runs Awake, as Unity does when adding the component.
new AdVedioCallBack();
AdVedioCallBack.Instance.SetCallback(() => Debug.Log("Reward given"));
if (args.Length > 0)
{
    AdVedioCallBack.Instance.DoDelay(args[0]);
}
for (int i = 1; i < args.Length; i++)
{
    AdVedioCallBack.Instance.handleResult(args[i]);
}
