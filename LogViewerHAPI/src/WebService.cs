/*
 * Fetches log lines from a remote WCF service on a worker thread and passes them to a callback on
 * the FormLogManagement UI thread. The caller supplies one object holding the config and the
 * callback, which fits a thread start that takes a single object argument. The request is built
 * from the config, sent as XML, and the reply is parsed as JSON or XML. Any failure other than
 * ActionNotSupportedException is reported through the same callback with null lines and the closed
 * flag set.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using LormeRa;
using CommonInterface;
using Newtonsoft.Json;
using System.ServiceModel;


namespace LogViewerHAPI
{
    public class WebService
    {   
        #region READ REMOTE FILES
        /// <summary>
        /// Expects param to be an object array whose index 0 is a ConfigurationLog and index 1 a
        /// GetHApiLogLinesCallback; these casts run before the try, so a param that is not an array
        /// throws to the caller.
        /// </summary>
        public static void GetHApiLogLines(object param)
        {
            ConfigurationLog logConfig = (param as object[])[0] as ConfigurationLog;
            GetHApiLogLinesCallback callback = (param as object[])[1] as GetHApiLogLinesCallback;

            try
            {                
                List<string> logLines = new List<string>();

                string responseStr = string.Empty;

                // The config's protocol number is cast to the Constant.Protocol enum, and the
                // sub-hotel is wrapped inside the Interface structure.
                Structure.InterfaceLogRequest request = new Structure.InterfaceLogRequest(logConfig.WebServiceConfig.Username,
                                                                                            logConfig.WebServiceConfig.Password,
                                                                                            logConfig.lastLogLine,
                                                                                            logConfig.Database.HotelNo,
                                                                                            new Structure.Interface((Constant.Protocol)logConfig.Declaration.Protocol, new Structure.SubHotel(logConfig.Database.SubHotelNo)));
               
                // The same URL configures both the binding and the endpoint; the client is
                // disposed right after the single call.
                using (LogViewerHAPI.HWebAPIService.HWebAPIWCFClient client = new HWebAPIService.HWebAPIWCFClient(WebServiceHelper.GetWsHttpBinding(logConfig.WebServiceConfig.Url),
                                                                                                WebServiceHelper.GetEndpointAddress(logConfig.WebServiceConfig.Url)))
                {
                    responseStr  = client.GetInterfaceLogResponse(XMLManager.WriteXML(request, "", true));
                }
                Structure.InterfaceLogResponse response; 
                // The format is chosen by the first non-blank character, '{' for JSON and anything
                // else for XML; an empty or all-blank reply throws here and goes to the general
                // catch.
                if (responseStr.Trim()[0] == '{')
                {
                    response = JsonConvert.DeserializeObject<Structure.InterfaceLogResponse>(responseStr);
                }
                else
                {
                    response = XMLManager.ReadXML<Structure.InterfaceLogResponse>(responseStr);
                }

                logLines = new List<string>(response.Lines);

                // Invoke runs the callback on the form's UI thread and waits for it; if the form
                // is disposed or has no handle, the lines are dropped without a callback.
                if (!FormLogManagement.instance.IsDisposed && FormLogManagement.instance.IsHandleCreated)
                {
                    FormLogManagement.instance.Invoke(new MethodInvoker(() =>
                    {
                        callback.Invoke(logLines, logConfig, false);
                    }));
                }
            }
            catch (ActionNotSupportedException)
            {
                // nao faz nada, fica sem printar log de erro
            }
            catch
            {
                // Parse errors, service faults and an empty reply all end here and reach the
                // callback with null lines and isInterfaceClosed set to true.
                if (!FormLogManagement.instance.IsDisposed && FormLogManagement.instance.IsHandleCreated)
                {
                    FormLogManagement.instance.Invoke(new MethodInvoker(() =>
                    {
                        callback.Invoke(null, logConfig, true);
                    }));
                }
            }
        }

        #endregion

        /// <summary>
        /// When isInterfaceClosed is true, logLines is null.
        /// </summary>
        public delegate void GetHApiLogLinesCallback(List<string> logLines, ConfigurationLog configLog, bool isInterfaceClosed);
    }
}
