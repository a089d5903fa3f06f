/*
 * Wraps WebClient and HttpWebRequest for blocking HTTP GET and form-encoded POST calls. Failures
 * become null returns, with a UI tip for some calls and a log line for requestPost.
 */
using System.Net;
using game;
using UnityEngine;
using System.IO;
using System;
using System.Text;

namespace net{
	public class GHttp
	{
		public static int plamId = 1;

		private static string postUrl="http://192.168.15.19:5000";
		private static string getUrl="";

		public static byte[] getBytesByUrl(string url)
		{
			try{
				return new WebClient().DownloadData(url);
			}catch (System.Exception) {
				UIAlert.showTips ("网络连接异常,请您检查一下网络!");
			}
			return null;
		}

		public static string getStrByUrl(string url){
			byte[] hData = getBytesByUrl (url);
			// A null from getBytesByUrl, which means the download failed and a tip was shown, is
			// passed on as null rather than decoded.
			if(hData==null) return null;
			return Encoding.UTF8.GetString (hData);
		}

		public static string postStr(string url,string handler,string content){
			try {
				WebClient client = new WebClient ();
				client.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
				client.Headers.Add ("handler", handler);
				return client.UploadString (url, content);
			} catch (System.Exception) {
				UIAlert.showTips ("网络连接异常,请您检查一下网络");
			}
			return null;
		}

		//WebRequest 对象    
		public static string HttpPost(string Url,string postDataStr)   
		{   
			HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Url);   
			request.Method = "POST";   
			request.ContentType = "application/x-www-form-urlencoded";
			// ContentLength must equal the bytes actually written, so it uses the UTF-8 byte count
			// rather than the character count. UTF8Encoding(false) writes no byte-order mark, so
			// the stream holds exactly that many bytes.
			request.ContentLength = Encoding.UTF8.GetByteCount(postDataStr);   
			using (StreamWriter writer = new StreamWriter(request.GetRequestStream(), new UTF8Encoding(false))) {
				writer.Write(postDataStr);
			}
			return "";
		}   

		//requestPost
		public static byte[] requestPost(string url,string handler,string content){

			// Every requestPost call locks the same object, so uploads run one at a time across
			// threads.
			lock (postUrl){
				try{

					if(url==null || url.Equals("")){
						return null ;
					}
					// The body is sent as UTF-8 bytes, while the logged size counts characters:
					// "é" logs 1 but sends 2 bytes.
					byte[] dataArray = Encoding.GetEncoding("utf-8").GetBytes(content);

					WebClient client = new WebClient ();

					client.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
					client.Headers.Add ("handler", handler);
					Debug.Log( url);
					Debug.Log("size:"+content.Length);
					dataArray = client.UploadData (url, "POST", dataArray);

					Debug.Log("收到:"+dataArray.Length);

					return dataArray;
				}catch(System.Exception){
					Debug.Log ("requestPost请求出错");
					return null;
				}
			}
		}

	}
}
