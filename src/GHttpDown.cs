/*
 * Downloads one URL to one file path in the background, starting as soon as the object is
 * constructed. initWebClient builds a fresh WebClient, wires the progress and completion handlers
 * and starts the transfer. The progress handler keeps down_size and max_size current. The
 * completion handler either sets finishDown, or disposes the client and calls initWebClient again.
 * Callers poll finishDown, YiChang and the two sizes. Start failures and failed transfers add to
 * the same errorCount, and the tenth failure sets YiChang and ends retrying.
 */
using System;
using System.Net;

public class GHttpDown
{
    private string url = "";
    private string savePath = "";
    private WebClient webClient;
    /// <summary>
    /// Values from the latest progress event; a retry does not clear them, so they show the
    /// previous attempt until the new one reports.
    /// </summary>
    public long down_size = 0;
    public long max_size = 0;

    public bool finishDown = false;//完成下载
    public bool YiChang = false;
    private int errorCount = 0;

    /// <summary>
    /// Http单个下载器
    /// </summary>
    /// <param name="_url">URL地址</param>
    /// <param name="_savePath">保存地址</param>
    public GHttpDown(string _url, string _savePath)
    {
        url = _url;
        savePath = _savePath;
        initWebClient(url, savePath);

    }
    private void initWebClient(string url, string savePath)
    {
        try
        {
            webClient = new System.Net.WebClient();
            webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(webClient_DownloadProgressChanged);
            webClient.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(webClient_DownloadFileCompleted);
            // DownloadFileAsync returns at once, so the catch below only sees errors raised while
            // starting, such as the Uri constructor throwing on a malformed url; a url that never
            // parses blocks the caller for about one second, ten sleeps of 100 ms, before YiChang
            // is set.
            webClient.DownloadFileAsync(new Uri(url), savePath);
        }
        catch
        {
            UnityEngine.Debug.Log("2222");
            System.Threading.Thread.Sleep(100);
            errorCount++;
            if (errorCount >= 10)
            {
                UnityEngine.Debug.Log("1111");
                YiChang = true;
                webClient.Dispose();
            }
            else
            {
                initWebClient(url, savePath);
            }
        }

    }
    private void webClient_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
    {
        // A completed file counts only if it ended without error, a total size was reported and
        // every byte arrived. Otherwise the whole file is downloaded again. Start errors and short
        // downloads share one errorCount, so together they allow 10 attempts.
        if (e.Error != null || e.Cancelled || max_size == 0 || down_size != max_size)
        {
            errorCount++;
            if (errorCount >= 10)
            {
                UnityEngine.Debug.Log("url" + url);
                UnityEngine.Debug.Log("savePath" + savePath);
                YiChang = true;
                webClient.Dispose();
            }
            else
            {
                webClient.Dispose();
                initWebClient(url, savePath);
            }
            return;
        }

        finishDown = true;
        webClient.Dispose();
    }

    private void webClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
    {
        down_size = e.BytesReceived;
        max_size = e.TotalBytesToReceive;
    }
}
