// Stand-in for the Adunion ad SDK's Unity bridge: it shows no ad, it only logs which one was asked for.
using UnityEngine;

public class Adunion4Unity
{
    public static readonly Adunion4Unity Instance = new Adunion4Unity();

    public void ShowFullScreenAd(string id) => Debug.Log("ShowFullScreenAd " + id);

    public void DoScreenAd(string type) => Debug.Log("DoScreenAd " + type);
}
