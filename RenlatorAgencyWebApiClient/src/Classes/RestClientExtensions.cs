using System;
using System.Threading.Tasks;
using RestSharp;

namespace Renlator.Agency.WebApiClient.Classes
{
    public static class RestClientExtensions
    {
        /// <summary>
        /// Executes the request asynchronously and gives the response content, whatever its
        /// status; the task fails when the request could not be sent or no answer came.
        /// </summary>
        public static Task<string> GetContentAsync(this IRestClient client, IRestRequest request)
        {
            var source = new TaskCompletionSource<string>();
            client.ExecuteAsync(request, (response, handle) =>
            {
                if (response.ResponseStatus == ResponseStatus.Completed)
                    source.SetResult(response.Content);
                else
                    source.SetException(response.ErrorException ?? new Exception(response.ErrorMessage ?? response.ResponseStatus.ToString()));
            });
            return source.Task;
        }
    }
}
