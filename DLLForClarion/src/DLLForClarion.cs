/*
 * Exposes static entry points that take marshalled BSTR strings and hand a result back through a
 * ref string. NET_ComputeTax reads a slash-delimited parameter string into a ComputeTaxRequest. It
 * makes sure tax configuration exists in the shared ComputeTax.MemoryData cache for the DSN, then
 * computes, reloads, or both. It returns a TaxesResponse serialized by GetXMLFromObject.
 * NET_Paysafe parses an amount, builds an ApiClient and PaymentCard from its arguments, and
 * returns whatever PaymentsApi.ProcessPayment yields.
 */
using ComputeTax.Contract;
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using HPaysafe;
using csLog;

namespace DLLForClarion
{
    namespace Classes 
    {
        /// <summary>
        /// Envelope serialized back to the caller. Error is 0 on success and 1 after a caught
        /// exception. TaxConfigLoaded is 1 only when the mode asked for an explicit reload, even if
        /// a first-time load also happened.
        /// </summary>
        public class TaxesResponse
        {
            public ComputeTaxResponse ComputeTaxResponse { get; set; }
            public int Error { get; set; }
            public string Message { get; set; }

            public int TaxConfigLoaded { get; set; }
        }
        public class NetForClarion
        {
            /// <summary>
            /// Serializes any object with XmlSerializer into an in-memory string. If construction
            /// or serialization throws, the exception is swallowed and whatever text was written so
            /// far, possibly none, is returned.
            /// </summary>
            public static string GetXMLFromObject(object o)
            {
                StringWriter sw = new StringWriter();
                XmlTextWriter tw = null;
                try
                {
                    XmlSerializer serializer = new XmlSerializer(o.GetType());
                    tw = new XmlTextWriter(sw);
                    serializer.Serialize(tw, o);
                }
                catch { }
                finally
                {
                    sw.Close();
                    if (tw != null)
                    {
                        tw.Close();
                    }
                }
                // StringWriter keeps its buffer after Close, so ToString here still returns the
                // serialized text.
                return sw.ToString();
            }

            /// <summary>
            /// inParams is split on '/' and read by position; segment 0 is never read. Segments 1
            /// through 13 must all exist, so fewer than 14 segments throws and comes back as Error
            /// 1.
            /// </summary>
            public static void NET_ComputeTax([MarshalAs(UnmanagedType.BStr)]string inParams, [MarshalAs(UnmanagedType.BStr)] ref string inOutParams)
            {
                ComputeTaxResponse ResponseCompute = new ComputeTaxResponse();
                TaxesResponse ResponseOBJ = new TaxesResponse();
                try
                {
                    string[] Params = inParams.Split('/');
                    string DSN = Params[1];
                    DateTime d;
                        d = new DateTime();
                    // An unparseable date does not fail the call; d is left at DateTime.MinValue.
                    // This parse uses the current culture, unlike Amount.
                    DateTime.TryParse(Params[4], out d);
                    // Amount uses the invariant culture, so "125.50" is 125.5 on any locale. The
                    // bool segments need text such as "True" or "false", and any malformed int,
                    // decimal or bool segment throws into the catch below.
                    ComputeTaxRequest AllParams = new ComputeTaxRequest
                    {
                        dsn = Params[1],
                        loadTaxConfig = int.Parse(Params[2]),
                        Amount = decimal.Parse(Params[3], CultureInfo.InvariantCulture),
                        BillingDate = d,
                        ContactTCRecordNo = int.Parse(Params[5]),
                        DoNotRound = bool.Parse(Params[6]),
                        IncludeTaxes = bool.Parse(Params[7]),
                        NumberAdults = int.Parse(Params[8]),
                        NumberTeens = int.Parse(Params[9]),
                        NumberChildren = int.Parse(Params[10]),
                        NumberNights = int.Parse(Params[11]),
                        ProductTCRecordNo = int.Parse(Params[12]),
                        NumberNightsChargeable = int.Parse(Params[13])
                    };
                     // The connection string for the DSN is resolved through fbAdapter using two
                     // fixed string arguments; the Tax controller below is built on it.
                     string MinguConnectionString = new fbAdapter.ConnectionString.ConnectionString(new fbAdapter.ConnectionString.RegistryManagement()).GetFromDSN(DSN, "BELSATRA", "MinguS");
                    int typeOfWork = int.Parse(Params[2]);
                    ComputeTax.Tax taxController = new ComputeTax.Tax(MinguConnectionString);
                    // dsnList is static and shared across calls. When it is null or has no entry
                    // for this DSN, the configuration is loaded before any computation.
                    if (ComputeTax.MemoryData.dsnList != null)
                    {
                        if (!ComputeTax.MemoryData.dsnList.ContainsKey(DSN))
                        {
                            taxController.ReLoadTaxConfig(DSN);
                        }
                    }
                    else
                    {
                        taxController.ReLoadTaxConfig(DSN);
                    }
                    // The mode comes from segment 2. 0 computes with the cached configuration, 1
                    // reloads then computes, and 2 only reloads and returns no ComputeTaxResponse.
                    // Any other value leaves ResponseOBJ as the default TaxesResponse: Error 0, no
                    // Message, TaxConfigLoaded 0.
                    switch (typeOfWork)
                    {
                        case 0:
                            ResponseCompute = taxController.ComputeTax(AllParams);
                            ResponseOBJ = new TaxesResponse
                            {
                                Error = 0,
                                Message = "Success",
                                ComputeTaxResponse = ResponseCompute,
                                TaxConfigLoaded = 0
                            };
                            break;
                        case 1:
                            taxController.ReLoadTaxConfig(DSN);
                            ResponseCompute = taxController.ComputeTax(AllParams);
                            ResponseOBJ = new TaxesResponse
                            {
                                Error = 0,
                                Message = "Success",
                                ComputeTaxResponse = ResponseCompute,
                                TaxConfigLoaded = 1
                            };
                            break;
                        case 2:
                            taxController.ReLoadTaxConfig(DSN);
                            ResponseOBJ = new TaxesResponse
                            {
                                Error = 0,
                                Message = "Success",
                                ComputeTaxResponse = null,
                                TaxConfigLoaded = 1
                            };
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions raised anywhere in the try, from missing segments to parse or
                    // database errors, become Error 1 with the message and stack trace joined into
                    // one string.
                    ResponseOBJ = new TaxesResponse
                    {
                        Error = 1,
                        Message = ex.Message + ex.StackTrace,
                        ComputeTaxResponse = null,
                        TaxConfigLoaded = 0
                    };
                    inOutParams = NetForClarion.GetXMLFromObject(ResponseOBJ);
                }
                // Runs after both the success path and the catch, so the ref string always ends up
                // holding the serialized envelope.
                inOutParams = NetForClarion.GetXMLFromObject(ResponseOBJ);
            }

            /// <summary>
            /// transactionType is cast straight to TransactionType, so the caller must pass that
            /// enum's numeric values. The response string is whatever ProcessPayment returns,
            /// passed through unchanged.
            /// </summary>
            public static void NET_Paysafe(
                [MarshalAs(UnmanagedType.BStr)] string apiKey,
                [MarshalAs(UnmanagedType.BStr)] string apiSecret,
                [MarshalAs(UnmanagedType.BStr)] string accountNumber,
                bool isDemo,
                int transactionType,
                [MarshalAs(UnmanagedType.BStr)] string refNumber,
                [MarshalAs(UnmanagedType.BStr)] string cardNumber,
                int expiryYear,
                int expiryMonth,
                [MarshalAs(UnmanagedType.BStr)] string cvv,
                [MarshalAs(UnmanagedType.BStr)] string amount,
                [MarshalAs(UnmanagedType.BStr)] string authorizationId,
                [MarshalAs(UnmanagedType.BStr)] string addresse1,
                [MarshalAs(UnmanagedType.BStr)] string addresse2,
                [MarshalAs(UnmanagedType.BStr)] string city,
                [MarshalAs(UnmanagedType.BStr)] string country,
                [MarshalAs(UnmanagedType.BStr)] string zipcode,
                [MarshalAs(UnmanagedType.BStr)] string state,
                [MarshalAs(UnmanagedType.BStr)] ref string response
            )
            {
                decimal decAmount = 0.00M;
                try
                {
                    // A clone of the invariant culture is used, so '.' is the decimal separator
                    // regardless of machine settings; "49.95" becomes 49.95M.
                    CultureInfo invarCulture = (CultureInfo)CultureInfo.InvariantCulture.Clone();
                    decAmount = decimal.Parse(amount, invarCulture);
                }
                catch
                {
                   // A bad amount only shows a modal message box, which blocks until dismissed;
                   // processing then continues with decAmount still 0.00M.
                   MessageBox.Show("DLLForClarion - NetForClarion.cs - NET_Paysafe" + Environment.NewLine + "Exception with parsing the amount of the pre-auth to capture/cancel." + Environment.NewLine + "amount ==" + amount + "==" + Environment.NewLine + String.Empty, "OBDETO");
                }
                ApiClient clientApi = new ApiClient
                {
                    ApiKey = apiKey,
                    ApiSecret = apiSecret,
                    AccountNumber = accountNumber,
                    IsDemo = isDemo
                };
                // No phone argument exists, so the card is always sent with an empty phone.
                string phone = String.Empty;
                // Card Payment Information
                var card = new PaymentCard
                {
                    TrnType = (TransactionType) transactionType,
                    RefNumber = refNumber,
                    CardNumber = cardNumber,
                    ExpireYear = expiryYear,
                    ExpireMonth = expiryMonth,
                    Cvv = cvv,
                    Amount = decAmount,
                    AuthorizationId = authorizationId,
                    Address1 = addresse1,
                    Address2 = addresse2,
                    City = city,
                    Country = country,
                    ZipCode = zipcode,
                    State = state,
                    Phone = phone
                };

                // A new logger is created for each call and handed to PaymentsApi together with
                // the credentials and card data.
                var log = new csLog.LoggerObject();
                log.Init(0, "DLLForClarion", 0);
                // Process the payment
                var paymentApi = new PaymentsApi(clientApi, card, log);
                response = paymentApi.ProcessPayment();
            }
        }
    }
}
