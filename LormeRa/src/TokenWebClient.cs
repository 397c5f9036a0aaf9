/*
 * Sends JSON requests to a card-token service and turns each reply into a
 * CreditCard.WebResponseResult. Create posts a JSON body through SendCreateRequest, Delete sends a
 * DELETE through SendDeleteRequest, and both read the reply with GetCreateResponse. Read and
 * ConnectionTest issue GETs through the inherited DownloadString. Whenever the reply (or an error
 * reply body) is JSON, GetPartialResponse maps its keys to an Action and a list of strings;
 * otherwise the raw text or the exception text becomes a single Error entry. The Request and Ex
 * properties are shared across calls and describe the most recent request and the most recent
 * non-web exception.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.IO;
using System.Text;
using System.Web.Script.Serialization;
using System.Security.Cryptography.X509Certificates;
using System.Security.Authentication;

namespace LormeRa
{
    /// <summary>
    /// Read and ConnectionTest use the inherited WebClient.DownloadString, while Create and Delete
    /// build separate HttpWebRequest objects, so WebClient settings on this instance do not affect
    /// those two.
    /// </summary>
    public class TokenWebClient : WebClient
    {
        public const string SuccessKey = "{\"result\":\"success\"}";
        /// <summary>
        /// This value is used both as the outgoing content type and as a substring test on reply
        /// content types, so "application/json; charset=utf-8" also counts as JSON.
        /// </summary>
        private const string ApplicationJSONContentType = "application/json";
        private readonly string url;
        /// <summary>
        /// This is set only from the general catch blocks, never for a WebException, and no later
        /// call clears it.
        /// </summary>
        public Exception Ex { get; private set; }
        public string Request { get; private set; }

        public TokenWebClient(string url)
        {
            this.url = url;
        }

        public TokenWebClient(string url, X509Certificate2 certificate)
        {
            this.url = url;
        }

        /// <summary>
        /// Timeout is in milliseconds and applies to the POST only.
        /// </summary>
        public CreditCard.WebResponseResult Create(Dictionary<string, object> postStringDictionary, int timeout = 10000)
        {
            CreditCard.WebResponseResult result = new CreditCard.WebResponseResult();
            string response = String.Empty;
            bool isJSON = false;
            try
            {
                WebRequest webRequest = SendCreateRequest(url, postStringDictionary, timeout);
                isJSON = GetCreateResponse(webRequest, out response);
            }
            catch (WebException wex)
            {
                // A WebException with no Response means no HTTP reply arrived (for example DNS,
                // connect or timeout failures), so the full exception text becomes the error
                // entry.
                if (wex.Response == null) 
                { 
                    response = wex.ToString();
                }
                else
                {
                    // HttpWebRequest throws for error status codes, but the server's body is still
                    // readable here. A JSON error body is then parsed like a normal reply.
                    Stream stream = wex.Response.GetResponseStream();
                    using (var reader = new StreamReader(stream))
                    {
                        response = reader.ReadToEnd();
                        if (wex.Response.ContentType.Contains(ApplicationJSONContentType)) isJSON = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Ex = ex;
                response = ex.ToString();
            }
            if (isJSON)
            {
                // This runs outside the try blocks, so a body that is not a JSON object, such as
                // an array, makes the cast in GetPartialResponse throw to the caller.
                result = GetPartialResponse(response);
            }
            else
            {
                result.Action = CreditCard.WebResponseResult.ActionEnum.Error;
                result.Add(response);
            }
            return result;
        }

        public CreditCard.WebResponseResult Delete(string hotelNo, string token)
        {
            CreditCard.WebResponseResult result = new CreditCard.WebResponseResult();
            string response = String.Empty;
            bool isJSON = false;
            // hotelNo and token are concatenated as given. For example, "12" and "abc" give
            // "/pans/12/abc".
            string path = "/pans/" + hotelNo + "/" + token;
            try
            {
                WebRequest webRequest = SendDeleteRequest(url, path);
                isJSON = GetCreateResponse(webRequest, out response);
            }
            catch (WebException wex)
            {
                if (wex.Response == null)
                {
                    // Unlike Create, only the message is kept here, not the full exception text.
                    response = wex.Message;
                }
                else
                {
                    Stream stream = wex.Response.GetResponseStream();
                    using (var reader = new StreamReader(stream))
                    {
                        response = reader.ReadToEnd();
                        if (wex.Response.ContentType.Contains(ApplicationJSONContentType)) isJSON = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Ex = ex;
                response = ex.Message;
            }
            if (isJSON)
            {
                result = GetPartialResponse(response);
            }
            else
            {
                result.Action = CreditCard.WebResponseResult.ActionEnum.Error;
                result.Add(response);
            }
            return result;
        }

        public string ConnectionTest()
        {
            string response = String.Empty;
            try
            {
                string uri = url;
                if (url.Length > 1 && url[url.Length - 1] != '/') uri += "/";
                uri += "test";
                ConstructRequest(uri);
                // The raw reply or the exception message is returned as is, without JSON parsing.
                response = DownloadString(uri);
            }
            catch (Exception ex)
            {
                Ex = ex;
                response = ex.Message;
            }
            return response;
        }

        public CreditCard.WebResponseResult Read(string hotelNo, string token)
        {
            CreditCard.WebResponseResult result = new CreditCard.WebResponseResult();
            string response = String.Empty;
            bool isJSON = false;

            try
            {
                string uri = url;
                // No slash check is made here, so a base URL ending in "/" yields a double slash
                // before "pans".
                uri += "/pans/" + hotelNo + "/" + token;
                ConstructRequest(uri);
                response = DownloadString(uri);
                // A successful download is treated as JSON without checking its content type.
                isJSON = true;
            }
            catch (WebException wex)
            {
                if (wex.Response == null)
                {
                    response = wex.Message;
                }
                else
                {
                    Stream stream = wex.Response.GetResponseStream();
                    using (var reader = new StreamReader(stream))
                    {
                        response = reader.ReadToEnd();
                        if (wex.Response.ContentType.Contains(ApplicationJSONContentType)) isJSON = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Ex = ex;
                response = ex.Message;
            }
            if (isJSON)
            {
                result = GetPartialResponse(response);
            }
            else
            {
                result.Action = CreditCard.WebResponseResult.ActionEnum.Error;
                result.Add(response);
            }
            return result;
        }

        private void ConstructRequest(string request)
        {
            // Request holds a readable description of the last call for callers that log or
            // display it. It is overwritten on every call.
            Request = "URI: " + request + Environment.NewLine + "Method: GET";
        }

        private void ConstructRequest(WebRequest webRequest, string jsonPostString)
        {
            // If reading RequestUri throws, the description is rebuilt without the URI line
            // instead of failing the request.
            try
            {
                Request = "URI: " + webRequest.RequestUri.AbsoluteUri + Environment.NewLine +
                        "Method: " + webRequest.Method + Environment.NewLine +
                            "Post string: " + jsonPostString;
            }
            catch
            {
                Request = "Method: " + webRequest.Method + Environment.NewLine +
                            "Post string: " + jsonPostString;
            }
        }
        /// <summary>
        /// This follows the same key rules as GetPartialResponse, but it requires "tokens" to be an
        /// object[].
        /// </summary>
        private CreditCard.WebResponseResult GetCompleteResponse(string response)
        {
            CreditCard.WebResponseResult result = new CreditCard.WebResponseResult();
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            Dictionary<string, object> dicJSON = (Dictionary<string, object>)serializer.Deserialize(response, typeof(object));
            Dictionary<string, object> dict = serializer.Deserialize<Dictionary<string, object>>(response);
            object oJSON = serializer.DeserializeObject(response);
            object o;
            Dictionary<string, object> d = (Dictionary<string, object>)oJSON;
            if (d.TryGetValue("pan", out o) || d.TryGetValue("result", out o) || d.TryGetValue("token", out o))
            {
                if (d.TryGetValue("pan", out o)) result.Action = CreditCard.WebResponseResult.ActionEnum.PAN;
                if (d.TryGetValue("result", out o)) result.Action = CreditCard.WebResponseResult.ActionEnum.Result;
                if (d.TryGetValue("token", out o)) result.Action = CreditCard.WebResponseResult.ActionEnum.Token;
                result.Add((string)o);
            }
            if (d.TryGetValue("tokens", out o))
            {
                result.Action = CreditCard.WebResponseResult.ActionEnum.Token;
                object[] ao = (object[])o;
                foreach (object s in ao) result.Add((string)s);
            }
            if (d.TryGetValue("name", out o))
            {
                result.Action = CreditCard.WebResponseResult.ActionEnum.Error;
                result.Add((string)o);
                if (d.TryGetValue("message", out o))
                {
                    result.Action = CreditCard.WebResponseResult.ActionEnum.Error;
                    result.Add((string)o);
                }                        
            }
            return result;
        }

        private bool GetCreateResponse(WebRequest webRequest, out string response)
        {
            bool isJSON = false;
            // Disposing the response releases the connection. A non-success status code throws a
            // WebException before this block runs, so that case is handled in the caller's catch.
            using (HttpWebResponse httpResponse = (HttpWebResponse)webRequest.GetResponse())
            {
                if (httpResponse.StatusCode == HttpStatusCode.OK)
                {
                }
                response = new StreamReader(httpResponse.GetResponseStream()).ReadToEnd();
                // The body is read before the content-type check, so response is always set when
                // no exception occurs.
                if (httpResponse.ContentType.Contains(ApplicationJSONContentType)) isJSON = true;
            }
            return isJSON;
        }

        /// <summary>
        /// The response must be a JSON object. Later assignments override earlier ones, so the
        /// final Action precedence is name over tokens over token over result over pan.
        /// </summary>
        private CreditCard.WebResponseResult GetPartialResponse(string response)
        {
            CreditCard.WebResponseResult result = new CreditCard.WebResponseResult();
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            Dictionary<string, object> dic = (Dictionary<string, object>)serializer.Deserialize(response, typeof(object));
            object o;            
            // For example, {"pan":"p","token":"t"} sets Action to Token and adds "p" and "t" in
            // the dictionary's order.
            if (dic.TryGetValue("pan", out o) || dic.TryGetValue("result", out o) || dic.TryGetValue("token", out o))
            {
                if (dic.TryGetValue("pan", out o)) result.Action = CreditCard.WebResponseResult.ActionEnum.PAN;
                if (dic.TryGetValue("result", out o)) result.Action = CreditCard.WebResponseResult.ActionEnum.Result;
                if (dic.TryGetValue("token", out o)) result.Action = CreditCard.WebResponseResult.ActionEnum.Token;
                // Only the values of the matched keys are added, each cast to string. Other
                // entries in the object, such as "count" in {"token":"x","count":1}, are skipped.
                foreach (var item in dic) if (item.Key == "pan" || item.Key == "result" || item.Key == "token") result.Add((string)item.Value);
            }
            // Each element of the "tokens" array is cast to string, so a non-string element throws
            // InvalidCastException.
            if (dic.TryGetValue("tokens", out o))
            {
                result.Action = CreditCard.WebResponseResult.ActionEnum.Token;
                System.Collections.IList ao = (System.Collections.IList)o; // object[] on .NET, ArrayList on Mono
                foreach (object s in ao) result.Add((string)s);
            }
            // Error is applied last, so {"token":"t","name":"N","message":"M"} ends with Action
            // Error and the entries t, N, M.
            if (dic.TryGetValue("name", out o))
            {
                result.Action = CreditCard.WebResponseResult.ActionEnum.Error;
                result.Add((string)o);
                if (dic.TryGetValue("message", out o))
                {
                    result.Action = CreditCard.WebResponseResult.ActionEnum.Error;
                    result.Add((string)o);
                }
            }
            // An object with none of the recognised keys yields an empty result with the default
            // Action.
            return result;
        }
        private WebRequest SendCreateRequest(string url, Dictionary<string, object> postStringDictionary, int timeout = 10000)
        {
            // The base URL gets "/pans" appended, so the posted resource is the collection path.
            WebRequest webRequest = (HttpWebRequest)WebRequest.Create(url + "/pans");
            JavaScriptSerializer jsonSerializer = new JavaScriptSerializer();
            string jsonPostString = jsonSerializer.Serialize(postStringDictionary);
            webRequest.Method = "POST";
            webRequest.Timeout = timeout;
            webRequest.ContentType = ApplicationJSONContentType;
            // The length is the UTF-8 byte count, which matches what the StreamWriter below
            // writes, since its default encoding is UTF-8 without a byte-order mark. A mismatch
            // would make the request fail when written or sent.
            webRequest.ContentLength = Encoding.UTF8.GetByteCount(jsonPostString);
            // The description is recorded before the body is written, so Request is set even if
            // writing the stream fails.
            ConstructRequest(webRequest, jsonPostString);

            // The body must be written and the stream closed before GetResponse is called.
            // Disposing the writer closes the request stream.
            using (StreamWriter sw = new StreamWriter(webRequest.GetRequestStream()))
            {
                sw.Write(jsonPostString);
            }
            return webRequest;
        }
        private WebRequest SendDeleteRequest(string url, string path)
        {
            WebRequest webRequest = (HttpWebRequest)WebRequest.Create(url + path);
            webRequest.Method = "DELETE";
            // The timeout here is fixed at 10000 ms, unlike Create's adjustable value.
            webRequest.Timeout = 10000;
            webRequest.ContentType = ApplicationJSONContentType;
            ConstructRequest(webRequest, string.Empty);
            // The request stream is opened and closed with an empty body before the response is
            // requested.
            using (StreamWriter sw = new StreamWriter(webRequest.GetRequestStream()))
            {
                sw.Write(string.Empty);
            }
            return webRequest;
        }
    }
}
