// 유니티 엔진 네트워킹(UnityEngine.Networking)의 대역(stand-in)입니다.
// 진짜 HTTP GET 을 보낸다 (표준 http_proxy 설정을 따른다).
using System;
using System.Net.Http;

namespace UnityEngine.Networking
{
    public class DownloadHandler
    {
        public string text { get; internal set; }
    }

    public class UnityWebRequestAsyncOperation : AsyncOperation
    {
    }

    public class UnityWebRequest : IDisposable
    {
        readonly string _주소;

        UnityWebRequest(string url)
        {
            _주소 = url;
            downloadHandler = new DownloadHandler();
        }

        public bool isNetworkError { get; private set; }
        public bool isHttpError { get; private set; }
        public string error { get; private set; }
        public DownloadHandler downloadHandler { get; private set; }

        public static UnityWebRequest Get(string uri)
        {
            return new UnityWebRequest(uri);
        }

        /// <summary>
        /// Sends the request and waits for the response before returning. Unity's SendWebRequest
        /// instead returns at once, and the request finishes over later frames.
        /// </summary>
        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            try
            {
                using (HttpClient 클라이언트 = new HttpClient { Timeout = TimeSpan.FromSeconds(10) })
                using (HttpResponseMessage 응답 = 클라이언트.GetAsync(_주소).Result)
                {
                    downloadHandler.text = 응답.Content.ReadAsStringAsync().Result;
                    isHttpError = !응답.IsSuccessStatusCode;
                    if (isHttpError) error = "HTTP/1.1 " + (int)응답.StatusCode + " " + 응답.ReasonPhrase;
                }
            }
            catch (Exception 예외)
            {
                isNetworkError = true;
                error = (예외.InnerException ?? 예외).Message;
            }
            return new UnityWebRequestAsyncOperation();
        }

        public UnityWebRequestAsyncOperation Send()
        {
            return SendWebRequest();
        }

        // 응답은 SendWebRequest 안에서 이미 닫혔다
        public void Dispose()
        {
        }
    }
}
