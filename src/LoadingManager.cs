using System;
using UnityEngine;

public class LoadingManager : MonoBehaviour
{
    private long oldTime = System.DateTime.Now.Ticks;
    public UISprite loading;
    public UILabel lab_tips;
    public UITexture tex_bg;
    private long startTime;

    private int loadTime = 5;

    private int key;

    /// <summary>
    /// The spinner's place beside the tips, put back when tips follow a call without them.
    /// </summary>
    private Vector3 tipsPosition;

    void Awake()
    {
        tipsPosition = loading.transform.localPosition;
    }

    void Start()
    {

    }

    /// <summary>
    /// Resets the timeout on each call. An empty tip hides the backdrop and centres the spinner, and
    /// a tip shows them as the prefab has them. A time of 0 or below keeps the 5 second default.
    /// </summary>
    private void init(int keys, string tips , int time)
    {
        startTime = System.DateTime.Now.Ticks;
        if(!loading.gameObject.activeSelf)
        {
            loading.gameObject.SetActive(true);
        }
        key = keys;
        if(tips != null)
        {
            lab_tips.text = tips;
        }
        else
        {
            lab_tips.text = "";
        }

        if (string.IsNullOrEmpty(lab_tips.text))
        {
            tex_bg.enabled = false;
            loading.transform.localPosition = new Vector3(0, 0,0);
        }
        else
        {
            tex_bg.enabled = true;
            loading.transform.localPosition = tipsPosition;
        }

        loadTime = 5;
        if (time > 0)
            loadTime = time;
    }

    /// <summary>
    /// Stops only if the key matches the latest ShowLoading, so a stale caller cannot close a newer
    /// spinner.
    /// </summary>
    private void _StopLoadingByKey(int keys)
    {
        if (key == keys)
            StopLoading();
    }

    public static void StopLoadingByKey(int key)
    {
        GameObject m_loading = GameObject.Find("UILoading");
        if (m_loading != null)
            m_loading.GetComponent<LoadingManager>()._StopLoadingByKey(key);
    }

    // Update is called once per frame
    void Update()
    {
        if (loading.gameObject.activeSelf)
        {
            long newTime = System.DateTime.Now.Ticks;
            // Timeout is checked at most once a second. Elapsed seconds are counted from the last
            // init and must exceed loadTime, so 5 closes after about 6 s.
            int timeLen = (int)((newTime - oldTime) / TimeSpan.TicksPerSecond);
            if (timeLen >= 1)
            {
                timeLen = (int)((newTime - startTime) / TimeSpan.TicksPerSecond);
                if (timeLen > loadTime)
                {
                    StopLoading();
                }
                oldTime = newTime;
            }

            float dt = Time.deltaTime * 500f;
            loading.transform.Rotate(Vector3.back * dt);
        }
    }

    public static void StopLoading()
    {
        GameObject m_loading = GameObject.Find("UILoading");
        if (m_loading != null)
        {
            GameObject.Destroy(m_loading);
        }
    }

    public static void ShowLoading(int key, string tips, int time)
    {
        // Reuses the single "UILoading" object if present; a second ShowLoading re-inits it and
        // replaces its key.
        GameObject m_loading = GameObject.Find("UILoading");
        if (m_loading == null)
        {
            m_loading = (GameObject)GameObject.Instantiate(Resources.Load("Prefabs/UILoading"));
            m_loading.name = "UILoading";
            m_loading.transform.localScale = new Vector3(1f, 1f, 1f);
        }

        m_loading.GetComponent<LoadingManager>().init(key, tips, time);
    }
}
