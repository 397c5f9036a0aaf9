using System.Globalization;
using LormeRa;

namespace Structure
{
  /// <summary>
  /// Stores information in order to send a log request to Mingus.
  /// </summary>
  public class LogCallback
  {
    /// <summary>
    /// Everything held here is fixed at construction; only the fields of LogRequest are overwritten
    /// on each SendLog call.
    /// </summary>
    private WebService WebService { get; }
    private string WebServiceMethod { get; }
    private LogRequest LogRequest { get; }

    /// <summary>
    /// The log type for the request.
    /// </summary>
    public CallbackLogType? RequestLogType { get; private set; }

    /// <summary>
    /// The log type for the response.
    /// </summary>
    public CallbackLogType? ResponseLogType { get; private set; }

    private LogRequestDelegate LogRequestDelegate { get; }
    /// <summary>
    /// Static, so all LogCallback instances share one counter, and each new instance resets it to 1
    /// for every instance.
    /// </summary>
    private static int EchoToken { get; set; }

    /// <summary>
    /// Initializes the LogCallback object. This object will be used to send log requests to Mingus.
    /// </summary>
    /// <param name="webService">WebService to use.</param>
    /// <param name="webServiceMethod">WebService method to use.</param>
    /// <param name="logRequest">The LogRequest object to send to Mingus.</param>
    /// <param name="requestLogType">The type of log message to send (request).</param>
    /// <param name="responseLogType">The type of log message to send (response).</param>
    /// <param name="logRequestDelegate">The LogRequest method to use.</param>
    public LogCallback(WebService webService, string webServiceMethod, LogRequest logRequest, CallbackLogType? requestLogType, CallbackLogType? responseLogType, LogRequestDelegate logRequestDelegate)
    {
      WebService = webService;
      WebServiceMethod = webServiceMethod;
      LogRequest = logRequest;
      RequestLogType = requestLogType;
      ResponseLogType = responseLogType;
      LogRequestDelegate = logRequestDelegate;
      // Constructing any LogCallback restarts the shared token sequence, so tokens are unique only
      // between constructions.
      LogCallback.EchoToken = 1;
    }

    /// <summary>
    /// Sends a log to Mingus.
    /// </summary>
    /// <param name="logType">The type of log to send.</param>
    /// <param name="xmlFile">The file name of the XML to log (usually the response file).</param>
    /// <param name="echoToken">The echo token to use.</param>
    public void SendLog(CallbackLogType? logType, string xmlFile, string echoToken = null)
    {
      // if there is no delegate or no log type, we do not perform any request
      if (LogRequestDelegate == null || !logType.HasValue)
        return;

      // The same LogRequest object is mutated on every call, so a previous log's file, action and
      // token are overwritten rather than kept.
      LogRequest.XmlFile = xmlFile;
      LogRequest.Action = logType.Value.type;
      // Without this flag the serializer would leave the action out of the request.
      LogRequest._OnlyForXmlActionSpecified = true;
      // An explicit token wins; otherwise the counter is used, formatted invariantly, so the first
      // call after construction sends "1".
      LogRequest.EchoToken = echoToken ?? System.Convert.ToString(LogCallback.EchoToken, CultureInfo.InvariantCulture);
      LogRequest.EchoTokenSpecified = true;
      LogRequest.Log.MiscellaneousDescription = logType.Value.description;

      LogRequestDelegate(WebService, WebServiceMethod, LogRequest);

      // Incremented even when the caller supplied its own token, so an explicit token still uses
      // up a counter value.
      LogCallback.EchoToken = LogCallback.EchoToken + 1;
    }
  }
}
