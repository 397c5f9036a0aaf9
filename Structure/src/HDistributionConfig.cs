/*
 * Holds distribution settings mapped to an XML document rooted at hDistributionConfig: an integer
 * TimeSeconds, the web services, the supported interfaces and a username and password. An instance
 * comes from the public constructor or from XML. Validate throws when either list is empty, while
 * HasWebServiceAndSupportedInterface gives the same answer without throwing and also tolerates
 * null lists. Equality is passed on to a shared helper.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using static LormeRa.Constant;

namespace Structure
{
    /// <summary>
    /// Signature for callbacks that receive a web service, the name of a method on it and a log
    /// request.
    /// </summary>
    public delegate void LogRequestDelegate(WebService webService, string webServiceMethod, LogRequest logRequest);

    [Serializable]
    [XmlRoot("hDistributionConfig")]
    public class HDistributionConfig
    {
        /// <summary>
        /// Starts both lists empty so Validate and the Count checks do not run into null.
        /// </summary>
        private HDistributionConfig()
        {
            WebServices = new List<WebService>();
            SupportedInterfaces = new List<SupportedInterface>();
        }

        /// <summary>
        /// Copies each supplied list into a new one, so later adds or removes on the caller's list
        /// do not reach this object, though the elements themselves are shared. A null list becomes
        /// an empty list, which Validate then rejects.
        /// </summary>
        public HDistributionConfig(int timeSeconds, List<WebService> webServices, List<SupportedInterface> supportedInterfaces)
        {
            TimeSeconds = timeSeconds;
            if (webServices != null)
                WebServices = new List<WebService>(webServices);
            else
                WebServices = new List<WebService>();

            if (supportedInterfaces != null)
                SupportedInterfaces = new List<SupportedInterface>(supportedInterfaces);
            else
                SupportedInterfaces = new List<SupportedInterface>();
        }
        
        [XmlElement("TimeSeconds")]
        public int TimeSeconds { get; set; }

        [XmlArray("WebServices")]
        public List<WebService> WebServices { get; set; }

        [XmlArray("SupportedInterfaces")]
        public List<SupportedInterface> SupportedInterfaces { get; set; }

        [XmlElement("Username")]
        public string Username { get; set; }

        [XmlElement("Password")]
        public string Password { get; set; }

        /// <summary>
        /// Checks WebServices before SupportedInterfaces, so a config with both lists empty reports
        /// only the missing web service. Unlike HasWebServiceAndSupportedInterface, it assumes both
        /// lists are non-null.
        /// </summary>
        public void Validate()
        {
            if (WebServices.Count == 0)
            {
                throw new Exception("hDistributionConfig.xml doesn't contain a web service declaration.");
            }

            if (SupportedInterfaces.Count == 0)
            {
                throw new Exception("hDistributionConfig.xml doesn't contain a supported interface declaration.");
            }
        }

        /// <summary>
        /// Builds a sample with 60 seconds, three web services and two supported interfaces. Only
        /// the first service is made through WebService.GetTestObject, so only it carries a hotel,
        /// with hotel number 338.
        /// </summary>
        public static HDistributionConfig GetTestObject()
        {
            return new HDistributionConfig(
                60,
                new List<WebService>()
                {
                    WebService.GetTestObject(338,"http://localhost:50726/HWebAPI/Service.svc", "Description Web Service 1", "belsatra1", "1111","<refresh-token>"),
                    new WebService("Url Web Service 2", "Description Web Service 2", "belsatra2", "22222"),
                    new WebService("Url Web Service 3", "Description Web Service 3", "belsatra3", "3333")
                },
                new List<SupportedInterface>()
                {
                    new SupportedInterface(Protocol.ReservIt,"ReservIt",50),
                    new SupportedInterface(Protocol.Talmevan2Way,"Talmevan 2 Way",50)
                });
        }

        public bool HasWebServiceAndSupportedInterface()
        {
            return WebServices != null && WebServices.Count > 0 && SupportedInterfaces != null && SupportedInterfaces.Count > 0;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(Object obj)
        {
            // The as cast hands the helper null when obj is not an HDistributionConfig.
            return LormeRa.UnitTestHelper.AreObjectsEqual(obj as HDistributionConfig, this);
        }
    }
}
