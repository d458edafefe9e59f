/*
 * Sends HTTP GET and form-encoded POST requests through HttpWebRequest without blocking. The
 * outcome goes to a caller-supplied callback as an HttpWebRequestCallbackState, which holds either
 * the open response stream with the caller's state or an exception. PostAsync and GetAsync chain
 * Begin/End callbacks: a POST first writes its encoded body in BeginGetRequestStreamCallback, and
 * both then end in BeginGetResponseCallback. PostAsyncTask and GetAsyncTask run the same steps as
 * Task continuations. HttpWebRequestAsyncState carries the request, body, callback and caller
 * state between steps, and the response is closed once the callback returns.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading.Tasks;

namespace Renlator.Agency.WebApiClient
{
    public static class HttpSocket
    {
        /// <summary>
        /// Works only for URLs whose scheme makes WebRequest.Create return an HttpWebRequest (http
        /// or https); any other scheme fails the cast with an InvalidCastException. The content
        /// type is set for GET requests as well.
        /// </summary>
        static HttpWebRequest CreateHttpWebRequest(string url, string httpMethod, string contentType)
        {
            var httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
            httpWebRequest.ContentType = contentType;
            httpWebRequest.Method = httpMethod;
            return httpWebRequest;
        }
        /// <summary>
        /// Joins parameters as key=value pairs separated by ampersands, URL-encoding each key and
        /// value. For example, {a=1, b=2} gives "a=1&amp;b=2", and values holding &amp; or = are
        /// escaped so they do not change how the server splits the body.
        /// </summary>
        static byte[] GetRequestBytes(System.Collections.Specialized.NameValueCollection postParameters)
        {
            // A null or empty collection yields a zero-length body, so a POST then sends
            // Content-Length 0.
            if (postParameters == null || postParameters.Count == 0)
                return new byte[0];
            var result = new StringBuilder();
            // The indexer joins the values of a key added more than once with commas, so a=1 and
            // a=2 become the single pair a=1%2C2.
            foreach (string key in postParameters.AllKeys)
                result.Append(WebUtility.UrlEncode(key) + "=" + WebUtility.UrlEncode(postParameters[key]) + "&");
            // Drops the trailing ampersand. The early return above guarantees that at least one
            // pair was written, so the length is never zero here.
            result.Length--;
            return Encoding.UTF8.GetBytes(result.ToString());
        }
        /// <summary>
        /// Second step of PostAsync. It ends the request-stream call and writes the whole prepared
        /// body. It then starts the response phase with a fresh state that carries the request,
        /// callback and caller state but not the body bytes.
        /// </summary>
        static void BeginGetRequestStreamCallback(IAsyncResult asyncResult)
        {
            Stream responseStream = null;
            HttpWebRequestAsyncState asyncState = null;
            try
            {
                asyncState = (HttpWebRequestAsyncState)asyncResult.AsyncState;
                responseStream = asyncState.HttpWebRequest.EndGetRequestStream(asyncResult);
                responseStream.Write(asyncState.RequestBytes, 0, asyncState.RequestBytes.Length);
                // Closing the request stream completes the body, and that must happen before the
                // response is requested.
                responseStream.Close();
                asyncState.HttpWebRequest.BeginGetResponse(new AsyncCallback(BeginGetResponseCallback), new HttpWebRequestAsyncState { HttpWebRequest = asyncState.HttpWebRequest, ResponseCallback = asyncState.ResponseCallback, State = asyncState.State });
            }
            catch (Exception exception)
            {
                // Once the state is known, any failure, including one from EndGetRequestStream or
                // the write, goes to the caller's callback as an exception state with no caller
                // state. Only a failure to read the async state itself is rethrown.
                if (asyncState != null) asyncState.ResponseCallback(new HttpWebRequestCallbackState(exception));
                else throw;
            }
            finally
            {
                // A second Close after the one above is harmless. This one matters when the write
                // threw before the stream was closed.
                if (responseStream != null) responseStream.Close();
            }
        }
        /// <summary>
        /// Final step of both PostAsync and GetAsync: ends the response call and passes the open
        /// response stream, with the caller's state, to the callback.
        /// </summary>
        static void BeginGetResponseCallback(IAsyncResult asyncResult)
        {
            WebResponse webResponse = null;
            Stream streamResponse = null;
            HttpWebRequestAsyncState asyncState = null;
            try
            {
                asyncState = (HttpWebRequestAsyncState)asyncResult.AsyncState;
                webResponse = asyncState.HttpWebRequest.EndGetResponse(asyncResult);
                streamResponse = webResponse.GetResponseStream();
                HttpWebRequestCallbackState httpWebRequestCallbackState = new HttpWebRequestCallbackState(streamResponse, asyncState.State);
                // The callback runs synchronously here and must finish reading the stream before
                // it returns, because the stream and the response are closed right after.
                asyncState.ResponseCallback(httpWebRequestCallbackState);
                streamResponse.Close();
                // Nulling the locals keeps the finally block from closing them again. If the
                // callback throws, they stay set and the finally block closes them.
                streamResponse = null;
                webResponse.Close();
                webResponse = null;
            }
            catch (Exception exception)
            {
                // Errors from EndGetResponse reach the callback through this path, including HTTP
                // error statuses, which HttpWebRequest raises as WebException. An exception thrown
                // by the callback itself also comes back through this path.
                if (asyncState != null) asyncState.ResponseCallback(new HttpWebRequestCallbackState(exception));
                else throw;
            }
            finally
            {
                if (streamResponse != null) streamResponse.Close();
                if (webResponse != null) webResponse.Close();
            }
        }
        /// <summary>
        /// Reads the whole stream as text, with the StreamReader's default UTF-8 decoding.
        /// Disposing the reader also closes the given stream, so the stream cannot be read again
        /// afterwards.
        /// </summary>
        public static string GetResponseText(Stream responseStream)
        {
            using (var streamReader = new StreamReader(responseStream))
            {
                return streamReader.ReadToEnd();
            }
        }

        /// <summary>
        /// Takes ownership of the stream and closes it after DataContractJsonSerializer reads one
        /// object of type T, so T must be a type that serializer can map.
        /// </summary>
        static T DeSerializeToJson<T>(Stream stream)
        {
            using (stream)
            {
                var serializer = new DataContractJsonSerializer(typeof(T));
                return (T)serializer.ReadObject(stream);
            }
        }
        /// <summary>
        /// Returns as soon as the request-stream call starts, and the result arrives later through
        /// responseCallback. The default contentType matches the form-encoded body that
        /// GetRequestBytes builds.
        /// </summary>
        public static void PostAsync(string url, NameValueCollection postParameters, Action<HttpWebRequestCallbackState> responseCallback, object state = null, string contentType = "application/x-www-form-urlencoded")
        {
            var httpWebRequest = CreateHttpWebRequest(url, "POST", contentType);
            var requestBytes = GetRequestBytes(postParameters);
            // ContentLength must be set before the request stream is requested, and it must equal
            // the number of bytes written in BeginGetRequestStreamCallback.
            httpWebRequest.ContentLength = requestBytes.Length;
            httpWebRequest.BeginGetRequestStream(new AsyncCallback(BeginGetRequestStreamCallback), new HttpWebRequestAsyncState { RequestBytes = requestBytes, HttpWebRequest = httpWebRequest, ResponseCallback = responseCallback, State = state });
        }
        /// <summary>
        /// A GET has no body to write, so the request goes straight to the response phase.
        /// </summary>
        public static void GetAsync(string url, Action<HttpWebRequestCallbackState> responseCallback, object state = null, string contentType = "application/x-www-form-urlencoded")
        {
            var httpWebRequest = CreateHttpWebRequest(url, "GET", contentType);
            httpWebRequest.BeginGetResponse(new AsyncCallback(BeginGetResponseCallback), new HttpWebRequestAsyncState { HttpWebRequest = httpWebRequest, ResponseCallback = responseCallback, State = state });
        }

        /// <summary>
        /// Task-based form of PostAsync. The first continuation writes the body, the second starts
        /// the response call, and a nested continuation hands the response stream to the callback.
        /// </summary>
        public static void PostAsyncTask(string url, System.Collections.Specialized.NameValueCollection postParameters, Action<HttpWebRequestCallbackState> responseCallback, object state = null, string contentType = "application/x-www-form-urlencoded")
        {
            var httpWebRequest = CreateHttpWebRequest(url, "POST", contentType);
            var requestBytes = GetRequestBytes(postParameters);
            httpWebRequest.ContentLength = requestBytes.Length;
            var httpWebRequestAsyncState = new HttpWebRequestAsyncState { RequestBytes = requestBytes, HttpWebRequest = httpWebRequest, ResponseCallback = responseCallback, State = state };
            // In the task variant, a failed step is passed to the callback as an exception state,
            // as in PostAsync.
            Task.Factory.FromAsync<Stream>(httpWebRequest.BeginGetRequestStream, httpWebRequest.EndGetRequestStream, httpWebRequestAsyncState, TaskCreationOptions.None).ContinueWith<HttpWebRequestAsyncState>(task =>
            {
                // task.AsyncState is the state object that was passed to FromAsync, so the body
                // bytes come back without capturing them in a closure.
                HttpWebRequestAsyncState asyncState = (HttpWebRequestAsyncState)task.AsyncState;
                // If the stream request failed, task.Result throws an AggregateException. That
                // faults this continuation, and the IsFaulted check in the next continuation
                // catches it.
                using (Stream responseStream = task.Result)
                {
                    responseStream.Write(asyncState.RequestBytes, 0, asyncState.RequestBytes.Length);
                }
                return asyncState;
            }).ContinueWith(task =>
            {
                if (task.IsFaulted)
                {
                    // GetBaseException unwraps the AggregateException, possibly nested through
                    // both continuations, down to the original error such as a WebException.
                    responseCallback(new HttpWebRequestCallbackState(task.Exception.GetBaseException()));
                    return;
                }
                var asyncState = task.Result;
                var httpRequest = asyncState.HttpWebRequest;
                Task.Factory.FromAsync<WebResponse>(httpRequest.BeginGetResponse, httpRequest.EndGetResponse, asyncState, TaskCreationOptions.None).ContinueWith(
                    task2 =>
                    {
                        if (task2.IsFaulted)
                        {
                            // A failed response call, such as one raising a WebException for an
                            // HTTP error status, is unwrapped and reported the same way.
                            responseCallback(new HttpWebRequestCallbackState(task2.Exception.GetBaseException()));
                            return;
                        }
                        WebResponse webResponse = null;
                        Stream streamResponse = null;
                        try
                        {
                            HttpWebRequestAsyncState asyncStatus = (HttpWebRequestAsyncState)task2.AsyncState;
                            webResponse = task2.Result;
                            streamResponse = webResponse.GetResponseStream();
                            // The second argument is the caller's state carried by the async
                            // state object.
                            responseCallback(new HttpWebRequestCallbackState(streamResponse, asyncStatus.State));
                        }
                        finally
                        {
                            // The stream and response are closed right after the callback returns,
                            // so the callback has to consume the stream synchronously.
                            if (streamResponse != null) streamResponse.Close();
                            if (webResponse != null) webResponse.Close();
                        }
                    }
                );
            });
        }
        /// <summary>
        /// Task-based form of GetAsync. The caller's state is captured by the lambda rather than
        /// passed through FromAsync, whose state argument is null.
        /// </summary>
        public static void GetAsyncTask(string url, Action<HttpWebRequestCallbackState> responseCallback, object state = null, string contentType = "application/x-www-form-urlencoded")
        {
            var httpWebRequest = CreateHttpWebRequest(url, "GET", contentType);
            Task.Factory.FromAsync<WebResponse>(httpWebRequest.BeginGetResponse, httpWebRequest.EndGetResponse, null).ContinueWith(task =>
            {
                if (task.IsFaulted)
                {
                    // A failed request reaches the callback as an exception state with no caller
                    // state attached.
                    responseCallback(new HttpWebRequestCallbackState(task.Exception.GetBaseException()));
                    return;
                }
                WebResponse webResponse = task.Result;
                Stream streamResponse = webResponse.GetResponseStream();
                responseCallback(new HttpWebRequestCallbackState(webResponse.GetResponseStream(), state));
                streamResponse.Close();
                // Closing the response after the callback returns releases the connection, so the
                // callback must be done with the stream by then.
                webResponse.Close();

            });

        }
    }

    /// <summary>
    /// Mutable bag passed between the Begin/End steps as the async state. RequestBytes is only set
    /// for the request-stream step of a POST.
    /// </summary>
    public class HttpWebRequestAsyncState
    {
        public byte[] RequestBytes { get; set; }
        public HttpWebRequest HttpWebRequest { get; set; }
        public Action<HttpWebRequestCallbackState> ResponseCallback { get; set; }
        public object State { get; set; }
    }

    /// <summary>
    /// On success, ResponseStream and State are set and Exception is null. On failure, only
    /// Exception is set, so State stays null unless it is assigned later. Testing Exception first
    /// tells the two cases apart.
    /// </summary>
    public class HttpWebRequestCallbackState
    {
        public Stream ResponseStream { get; private set; }
        public Exception Exception { get; private set; }
        public object State { get; set; }

        public HttpWebRequestCallbackState(Stream responseStream, object state)
        {
            this.ResponseStream = responseStream;
            this.State = state;
        }
        public HttpWebRequestCallbackState(Exception exception)
        {
            this.Exception = exception;
        }
    }
}
