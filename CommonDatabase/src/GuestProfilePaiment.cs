/*
 * Builds payment-link settings from a credit-card INTERFACE record and a list of
 * CLIENT_PROFILE_CONFIG name/value rows. Both constructors start from the same defaults: inactive,
 * Base64 on, and every string empty. The interface record supplies CCWebUrl and a lowercased
 * prefix, which SetPaymentProvider maps to a provider name. The profile rows set the transaction
 * type, the active and Base64 flags, the redirection URL and the key. The link ends up inactive
 * whenever CCWebUrl is empty.
 */
using System;
using System.Collections.Generic;
using Belsatra;
using Structure;
using CommonInterface;

namespace CommonDatabase
{
    public class GuestProfilePaiment
    {
        public enum PaymentLinkProviderEnum
        {
            Null = 0,
            Paysafe = 1,
            Payfacto = 2
        }

        public enum PaymentLinkTransactionTypeEnum
        {
            Null = 0,
            Deposit = 1,
            Preauth = 2,
            Verification = 3
        }

        public bool PaymentLinkActive { get; set; }
        public bool PaymentLinkUseBase64 { get; set; }
        public string PaymentLinkProvider { get; set; }
        public string PaymentLinkRedirectionUrl { get; set; }
        public string PaymentLinkTransactionType { get; set; }
        public string PaymentLinkPrefix { get; set; }
        public string SurlServiceApiKey { get; set; }
        public string CCWebUrl { get; set; }

        public GuestProfilePaiment()
        {
            PaymentLinkActive = false;
            PaymentLinkUseBase64 = true;
            PaymentLinkProvider = string.Empty;
            PaymentLinkRedirectionUrl = string.Empty;
            PaymentLinkTransactionType = string.Empty;
            PaymentLinkPrefix = string.Empty;
            SurlServiceApiKey = string.Empty;
            CCWebUrl = string.Empty;
        }

        public GuestProfilePaiment(INTERFACE interfaceCC, List<CLIENT_PROFILE_CONFIG> profileConfig)
        {
            PaymentLinkActive = false;
            PaymentLinkUseBase64 = true;
            PaymentLinkProvider = string.Empty;
            PaymentLinkRedirectionUrl = string.Empty;
            PaymentLinkTransactionType = string.Empty;
            PaymentLinkPrefix = string.Empty;
            SurlServiceApiKey = string.Empty;
            CCWebUrl = string.Empty;

            if (interfaceCC != null)
            {
                CCWebUrl = string.IsNullOrEmpty(interfaceCC.READ_FILENAME) ? string.Empty : interfaceCC.READ_FILENAME;
                // The stored prefix is lowercased. Example: INVENTORY_CODE_1 "PF" gives prefix
                // "pf" and provider "Payfacto".
                PaymentLinkPrefix = string.IsNullOrEmpty(interfaceCC.INVENTORY_CODE_1) ? string.Empty : interfaceCC.INVENTORY_CODE_1.ToLowerInvariant();
                PaymentLinkProvider = SetPaymentProvider(PaymentLinkPrefix);
            }

            if (profileConfig != null)
            {
                foreach (var clientProfile in profileConfig)
                {
                    bool result;
                    // The value is parsed once per row whatever its name; an unparsable value such
                    // as "yes" gives false. So PaymentLinkUseBase64 turns off for any value other
                    // than true, while paymentLinkActive turns on only for true.
                    bool.TryParse(clientProfile.FIELD_VALUE, out result);
                    // Field names match case-sensitively, and later rows overwrite the string
                    // fields. Once PaymentLinkActive is true, or PaymentLinkUseBase64 is false, no
                    // later row reverts it.
                    if (clientProfile.FIELD_NAME == "PaymentLinkTransactionType") PaymentLinkTransactionType = SetPaymentLinkTransactionType(clientProfile.FIELD_VALUE);
                    if (clientProfile.FIELD_NAME == "paymentLinkActive" && result) PaymentLinkActive = true;
                    if (clientProfile.FIELD_NAME == "PaymentLinkUseBase64" && result == false) PaymentLinkUseBase64 = false;
                    if (clientProfile.FIELD_NAME == "PaymentLinkRedirectionUrl") PaymentLinkRedirectionUrl = clientProfile.FIELD_VALUE;
                    if (clientProfile.FIELD_NAME == "SurlServiceApiKey") SurlServiceApiKey = clientProfile.FIELD_VALUE;
                }
            }
            else
            {
                // A null list also clears the provider and prefix taken from interfaceCC; CCWebUrl
                // is kept.
                PaymentLinkActive = false;
                PaymentLinkUseBase64 = true;
                PaymentLinkProvider = string.Empty;
                PaymentLinkRedirectionUrl = string.Empty;
                PaymentLinkTransactionType = string.Empty;
                PaymentLinkPrefix = string.Empty;
                SurlServiceApiKey = string.Empty;
            }
            
            // Runs after the profile rows, so an empty URL overrides an active flag set by them.
            if (string.IsNullOrEmpty(CCWebUrl)) PaymentLinkActive = false;
        }

        /// <summary>
        /// Accepts the full word or its first letter in any case, for example "P" gives "Preauth".
        /// Anything else gives an empty string.
        /// </summary>
        private string SetPaymentLinkTransactionType(string paymentLinkTransactionType)
        {
            paymentLinkTransactionType = paymentLinkTransactionType.ToLowerInvariant();
            switch (paymentLinkTransactionType)
            {
                case "deposit":
                case "d":
                    paymentLinkTransactionType = "Deposit";
                    break;
                case "preauth":
                case "p":
                    paymentLinkTransactionType = "Preauth";
                    break;
                case "verification":
                case "v":
                    paymentLinkTransactionType = "Verification";
                    break;
                default:
                    paymentLinkTransactionType = string.Empty;
                    break;
            }
            return paymentLinkTransactionType;
        }

        /// <summary>
        /// "ps" or "paysafe" gives "PaySafe", "pf" or "payfacto" gives "Payfacto", in any case.
        /// Anything else gives an empty string.
        /// </summary>
        public string SetPaymentProvider(string paymentLinkPrefix)
        {
            paymentLinkPrefix = paymentLinkPrefix.ToLowerInvariant();
            switch (paymentLinkPrefix)
            {
                case "ps":
                case "paysafe":
                    paymentLinkPrefix = "PaySafe";
                    break;
                case "pf":
                case "payfacto":
                    paymentLinkPrefix = "Payfacto";
                    break;
                default:
                    paymentLinkPrefix = string.Empty;
                    break;
            }
            return paymentLinkPrefix;
        }
    }
}
