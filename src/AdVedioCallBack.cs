/*
 * Counts game launches in PlayerPrefs, shows a full-screen ad one second after Awake on every
 * launch after the first, and exposes a one-shot callback that handleResult fires on a result of
 * "1". Awake also stores the instance for the static accessor and keeps the object alive across
 * scene loads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AdVedioCallBack : MonoBehaviour
{
    private Action callback;
    private static AdVedioCallBack mInstance;
    public static AdVedioCallBack Instance
    {
        get
        {
            return mInstance;
        }
    }
    void Awake()
    {
        Debug.Log("+++AdVedioCallBack Awake: ");
        // GetInt returns 0 for a missing key, so the first launch stores 1 and later launches add
        // one.
        if (PlayerPrefs.GetInt("Times") == 0)
        {
            Debug.Log("+++ First time playing");
            PlayerPrefs.SetInt("Times", 1);
        }
        else
        {
            PlayerPrefs.SetInt("Times", PlayerPrefs.GetInt("Times") + 1);
        }
        StartCoroutine(ShowFirstAd());
        mInstance = this;
        DontDestroyOnLoad(gameObject);
    }

    public void handleResult(string result)
    {
        Debug.Log("+++AdVedioCallBack handleResult: " + result);
        if (!string.IsNullOrEmpty(result))
        {
            // A non-numeric result makes int.Parse throw. Clearing the callback makes each
            // SetCallback fire at most once.
            int state = int.Parse(result);
            if (state == 1)
            {
                Debug.Log("+++AdVedioCallBack");
                if (callback != null)
                {
                    callback();
                    callback = null;
                }
            }
        }
    }

    public void SetCallback(Action action)
    {
        // This replaces any pending callback without invoking it.
        callback = action;
    }

    IEnumerator ShowFirstAd()
    {
        // Awake has already incremented the count, so this holds from the second launch on.
        if (PlayerPrefs.GetInt("Times") > 1)
        {
            Debug.Log("+++ Show First FullScreenAd After 1.0 Second ...");
            yield return new WaitForSeconds(1f); // delay
            Adunion4Unity.Instance.ShowFullScreenAd("10");
        }
    }

    public void DoDelay(string type)
    {
        StartCoroutine(AdDelay(type));
    }

    /// <summary>
    /// AdDelay waits this many seconds, so DoScreenAd runs 0.4 s after DoDelay.
    /// </summary>
    float adTime = 0.4f;
    IEnumerator AdDelay(string type)
    {
        Debug.Log("+++ ad delay 0.4s");
        yield return new WaitForSeconds(adTime);
        Adunion4Unity.Instance.DoScreenAd(type);
    }
}
