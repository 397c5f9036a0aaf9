using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Xml.Linq;
using calvoLio.Common;

namespace calvoLio.Launcher.CheckUpdate
{
  /// <summary>
  /// Asks eRegistre for the latest version of the program.
  /// </summary>
  public static class CheckUpdate
  {
    /// <summary>
    /// True when eRegistre answered a version (ERegistreResponse then holds it).
    /// </summary>
    public static bool Start()
    {
      try
      {
        var eRegistre = new ERegistre();
        string response = eRegistre.CheckUpdate();

        Logger.Write("eRegistre request: " + eRegistre.Request);
        Logger.Write("eRegistre response: " + response);

        return !string.IsNullOrEmpty(ERegistreResponse.ClientLatestVersion);
      }
      catch (Exception ex)
      {
        Logger.Write(MethodBase.GetCurrentMethod(), ex);
        return false;
      }
    }
  }

  /// <summary>
  /// The eRegistre update server: an XML request posted over HTTP to ERegistreURL:IPPort, answered by an XML
  /// document naming the latest version and its FTP folder.
  /// </summary>
  public class ERegistre
  {
    /// <summary>
    /// Last request sent
    /// </summary>
    public string Request { get; private set; }

    /// <summary>
    /// Send the request and keep the answer in ERegistreResponse; returns the answer as received.
    /// </summary>
    public string CheckUpdate()
    {
      Request = new XElement("checkupdate",
                  new XElement("hotelno", CommandLineArgs.HotelNo),
                  new XElement("programname", CommandLineArgs.ProgramName),
                  new XElement("actualversion", CommandLineArgs.ActualVersion),
                  new XElement("getlatestversion", CommandLineArgs.GetLastestVersion ? "1" : "0")).ToString(SaveOptions.DisableFormatting);

      var request = (HttpWebRequest)WebRequest.Create("http://" + CommandLineArgs.ERegistreURL + ":" + CommandLineArgs.IPPort + "/");
      request.Method = "POST";
      request.ContentType = "text/xml; charset=utf-8";
      request.Timeout = CommandLineArgs.Timeout * 1000;
      request.ReadWriteTimeout = CommandLineArgs.Timeout * 1000;

      byte[] body = Encoding.UTF8.GetBytes(Request);
      request.ContentLength = body.Length;
      using (Stream stream = request.GetRequestStream())
      {
        stream.Write(body, 0, body.Length);
      }

      string response;
      using (var webResponse = (HttpWebResponse)request.GetResponse())
      using (var reader = new StreamReader(webResponse.GetResponseStream(), Encoding.UTF8))
      {
        response = reader.ReadToEnd();
      }

      XElement answer = XElement.Parse(response);
      ERegistreResponse.URL = (string)answer.Element("url");
      ERegistreResponse.Port = Convert.ToInt32((string)answer.Element("port"), CultureInfo.InvariantCulture);
      ERegistreResponse.Username = (string)answer.Element("username");
      ERegistreResponse.Password = (string)answer.Element("password");
      ERegistreResponse.Folder = (string)answer.Element("folder");
      ERegistreResponse.ClientLatestVersion = (string)answer.Element("clientlatestversion");

      return response;
    }
  }
}
