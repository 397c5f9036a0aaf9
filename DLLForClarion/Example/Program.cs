using System;
using System.Globalization;
using DLLForClarion.Classes;

namespace ClarionExample
{
    /// <summary>
    /// Does the Clarion program's part: calls DLLForClarion's two exported methods as it does, with its BSTR
    /// arguments, and prints what they hand back.
    ///   ClarionExample tax "/DSN/work type/amount/date/contact class/do not round/include taxes/adults/teens/children/nights/product class/chargeable nights"
    ///   ClarionExample paysafe apiKey apiSecret account isDemo transactionType refNumber cardNumber expiryYear expiryMonth cvv amount authorizationId zip
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            string response = string.Empty;
            if (args.Length == 2 && args[0] == "tax")
                NetForClarion.NET_ComputeTax(args[1], ref response);
            else if (args.Length == 14 && args[0] == "paysafe")
                NetForClarion.NET_Paysafe(args[1], args[2], args[3], bool.Parse(args[4]), int.Parse(args[5], CultureInfo.InvariantCulture), args[6], args[7],
                    int.Parse(args[8], CultureInfo.InvariantCulture), int.Parse(args[9], CultureInfo.InvariantCulture), args[10], args[11], args[12],
                    string.Empty, string.Empty, string.Empty, string.Empty, args[13], string.Empty, ref response);
            else
            {
                Console.Error.WriteLine("usage: ClarionExample tax \"/DSN/0/100.00/2024-05-01/0/false/false/2/0/0/1/1/1\"");
                Console.Error.WriteLine("       ClarionExample paysafe KEY SECRET ACCOUNT true 0 REF 4111111111111111 2030 12 123 80.00 \"\" H0H0H0");
                return 2;
            }
            Console.WriteLine(response);
            return 0;
        }
    }
}
