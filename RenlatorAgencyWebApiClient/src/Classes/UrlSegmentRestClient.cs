using System;
using System.Linq;
using RestSharp;

namespace Renlator.Agency.WebApiClient.Classes
{
    /// <summary>
    /// The request templates put their values in the query ("Service1/GetX?id={id}") and fill them
    /// with AddUrlSegment, as RestSharp did up to 106.5. Later versions move the query of the
    /// resource into query parameters and fill only the path; this client gives each query
    /// parameter whose value is "{name}" the URL-encoded value of the url segment "name" before
    /// each execution, sync or async. Those versions also sent a GET without the body some
    /// requests add to it, where 106.15 refuses the request; the body of a GET is left out.
    /// </summary>
    public class UrlSegmentRestClient : RestSharp.RestClient
    {
        public UrlSegmentRestClient(string baseUrl) : base(baseUrl)
        {
        }

        public override IRestResponse Execute(IRestRequest request)
        {
            FillQueryPlaceholders(request);
            return base.Execute(request);
        }

        public override IRestResponse Execute(IRestRequest request, Method httpMethod)
        {
            FillQueryPlaceholders(request);
            return base.Execute(request, httpMethod);
        }

        public override RestRequestAsyncHandle ExecuteAsync(IRestRequest request, Action<IRestResponse, RestRequestAsyncHandle> callback)
        {
            FillQueryPlaceholders(request);
            return base.ExecuteAsync(request, callback);
        }

        public override RestRequestAsyncHandle ExecuteAsync(IRestRequest request, Action<IRestResponse, RestRequestAsyncHandle> callback, Method httpMethod)
        {
            FillQueryPlaceholders(request);
            return base.ExecuteAsync(request, callback, httpMethod);
        }

        private static void FillQueryPlaceholders(IRestRequest request)
        {
            if (request.Method == Method.GET) request.Parameters.RemoveAll(p => p.Type == ParameterType.RequestBody);
            var segments = request.Parameters.Where(p => p.Type == ParameterType.UrlSegment && p.Name != null).ToList();
            foreach (var parameter in request.Parameters.Where(p => p.Type == ParameterType.QueryString || p.Type == ParameterType.QueryStringWithoutEncode))
            {
                var text = parameter.Value as string;
                if (text == null || text.Length < 3 || text[0] != '{' || text[text.Length - 1] != '}')
                    continue;
                var segment = segments.LastOrDefault(s => s.Name == text.Substring(1, text.Length - 2));
                if (segment != null && segment.Value != null)
                    parameter.Value = Uri.EscapeDataString(segment.Value.ToString());
            }
        }
    }
}
