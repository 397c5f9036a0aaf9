/*
 * Supplies receipt wording for a chosen language. SetTerm clears the table and refills it with
 * French for "fr", Spanish for "sp" and English for anything else. Get returns the text for a
 * Receipt term, or "(???)" when the term has no entry. Each of the three tables adds all 33
 * Receipt members once, so "(???)" appears only before the first SetTerm call.
 */
using System.Collections.Generic;

namespace hAPIFendevan.FendevanPostPayment
{
    public class TranslateText
    {
        /// <summary>
        /// Keys for the translation tables. A new member needs an entry in all three SetTermFor
        /// methods, or Get returns "(???)" for it.
        /// </summary>
        public enum Receipt
        {
            Adjust,
            AuthorizationOnly,
            AvailableCardBalance,
            Balance,
            CardHolderWillPay1,
            CardHolderWillPay2,
            Date,
            Expiry,
            Invoice,
            ISO,
            Issue,
            KeyChange,
            NoNSFSale,
            PreAuthorization,
            PreAuthorizationCaptured,
            PreAuthorizationVoided,
            Ref,
            RefNum,
            Reload,
            Return_,
            Sale,
            Signature,
            Swiped,
            Time,
            Tip,
            Total,
            TransactionReceipt,
            TransactionType,
            VoiceAuthorization,
            VoidIssue,
            VoidReload,
            VoidReturn,
            VoidSale
        }

        private string _language;
        /// <summary>
        /// Rebuilt on each SetTerm call and empty until the first one.
        /// </summary>
        Dictionary<Receipt, string> _terms = new Dictionary<Receipt, string>();

        public TranslateText()
        {

        }

        /// <summary>
        /// Clearing first lets SetTerm be called again with a different language; otherwise the Add
        /// calls would throw on duplicate keys. A null or unknown language, such as "es" or "en",
        /// falls to the English default.
        /// </summary>
        public void SetTerm(string language)
        {
            _language = language;
            _terms.Clear();
            switch (_language)
            {
                case ("fr"):
                    SetTermForFrench();
                    break;
                case ("sp"):
                    SetTermForSpanish();
                    break;
                default:
                    SetTermForDefault();
                    break;
            }
        }

        /// <summary>
        /// This lookup does not throw. Any missing term yields the "(???)" marker.
        /// </summary>
        public string Get(Receipt term)
        {
            string result = "(???)";
            if (_terms.ContainsKey(term))
            {
                result = _terms[term];
            }
            return result;
        }
        private void SetTermForDefault()
        {
            _terms.Add(Receipt.Adjust, "Adjust");
            _terms.Add(Receipt.AuthorizationOnly, "Authorisation only");
            _terms.Add(Receipt.AvailableCardBalance, "Available Card Balance");
            _terms.Add(Receipt.Balance, "Balance");
            // CardHolderWillPay1 and CardHolderWillPay2 hold one sentence split over two receipt
            // lines.
            _terms.Add(Receipt.CardHolderWillPay1, "Cardholder will pay card issuer above");
            _terms.Add(Receipt.CardHolderWillPay2, "amount pursuant to Cardholder Agreement.");
            _terms.Add(Receipt.Date, "Date");
            _terms.Add(Receipt.Expiry, "Expiry");
            _terms.Add(Receipt.Invoice, "Invoice");
            _terms.Add(Receipt.ISO, "ISO");
            _terms.Add(Receipt.Issue, "Issue");
            _terms.Add(Receipt.KeyChange, "Key change");
            _terms.Add(Receipt.NoNSFSale, "No NSF sale");
            _terms.Add(Receipt.PreAuthorization, "Pre-authorisation");
            _terms.Add(Receipt.PreAuthorizationCaptured, "Pre-authorisation captured");
            _terms.Add(Receipt.PreAuthorizationVoided, "Pre-authorisation voided");
            _terms.Add(Receipt.Ref, "Ref.");
            _terms.Add(Receipt.RefNum, "Ref num");
            _terms.Add(Receipt.Reload, "Reload");
            _terms.Add(Receipt.Return_, "Return");
            _terms.Add(Receipt.Sale, "Sale");
            _terms.Add(Receipt.Signature, "Signature");
            _terms.Add(Receipt.Swiped, "Swiped");
            _terms.Add(Receipt.Time, "Time");
            _terms.Add(Receipt.Tip, "Tips");
            _terms.Add(Receipt.Total, "Total");
            _terms.Add(Receipt.TransactionReceipt, "Transaction receipt");
            _terms.Add(Receipt.TransactionType, "Transaction type");
            _terms.Add(Receipt.VoiceAuthorization, "Voice authorisation");
            _terms.Add(Receipt.VoidIssue, "Void issue");
            _terms.Add(Receipt.VoidReload, "Void reload");
            _terms.Add(Receipt.VoidReturn, "Void return");
            _terms.Add(Receipt.VoidSale, "Void sale");
        }

        private void SetTermForFrench()
        {
            _terms.Add(Receipt.Adjust, "Ajuster");
            _terms.Add(Receipt.AuthorizationOnly, "Autorisation seulement");
            _terms.Add(Receipt.AvailableCardBalance, "Balance de la carte disponible");
            _terms.Add(Receipt.Balance, "Balance");
            _terms.Add(Receipt.CardHolderWillPay1, "Le Titulaire versera ce montant à");
            _terms.Add(Receipt.CardHolderWillPay2, "l'émetteur conformément au contrat adhérent.");
            _terms.Add(Receipt.Date, "Date");
            _terms.Add(Receipt.Expiry, "Expiration");
            _terms.Add(Receipt.Invoice, "Facture");
            _terms.Add(Receipt.ISO, "ISO");
            _terms.Add(Receipt.Issue, "Emettre");
            _terms.Add(Receipt.KeyChange, "Changer de clé");
            _terms.Add(Receipt.NoNSFSale, "No NSF sale");
            _terms.Add(Receipt.PreAuthorization, "Préautorisation");
            _terms.Add(Receipt.PreAuthorizationCaptured, "Fermeture préautorisation");
            _terms.Add(Receipt.PreAuthorizationVoided, "Annulation préautorisation");
            _terms.Add(Receipt.Ref, "Réf.");
            _terms.Add(Receipt.RefNum, "Num. réf.");
            _terms.Add(Receipt.Reload, "Recharger");
            _terms.Add(Receipt.Return_, "Retour");
            _terms.Add(Receipt.Sale, "Vente");
            _terms.Add(Receipt.Signature, "Signature");
            _terms.Add(Receipt.Swiped, "Balayé");
            _terms.Add(Receipt.Time, "Heure");
            _terms.Add(Receipt.Tip, "Pourboire");
            _terms.Add(Receipt.Total, "Total");
            _terms.Add(Receipt.TransactionReceipt, "Relevé de transaction");
            _terms.Add(Receipt.TransactionType, "Type de transaction");
            _terms.Add(Receipt.VoiceAuthorization, "Autorisation vocale");
            _terms.Add(Receipt.VoidIssue, "Annuler une émission");
            _terms.Add(Receipt.VoidReload, "Annuler un rechargement");
            _terms.Add(Receipt.VoidReturn, "Annulation d'un retour");
            _terms.Add(Receipt.VoidSale, "Annulation d'une vente");
        }

        private void SetTermForSpanish()
        {
            _terms.Add(Receipt.Adjust, "Ajustar");
            _terms.Add(Receipt.AuthorizationOnly, "Autorización solamente");
            _terms.Add(Receipt.AvailableCardBalance, "###");
            _terms.Add(Receipt.Balance, "Balance");
            _terms.Add(Receipt.CardHolderWillPay1, "###");
            _terms.Add(Receipt.CardHolderWillPay2, "###");
            _terms.Add(Receipt.Date, "Fecha");
            _terms.Add(Receipt.Expiry, "Expiración");
            _terms.Add(Receipt.Invoice, "Factura");
            _terms.Add(Receipt.ISO, "ISO");
            _terms.Add(Receipt.Issue, "Salida");
            _terms.Add(Receipt.KeyChange, "###");
            _terms.Add(Receipt.NoNSFSale, "###");
            _terms.Add(Receipt.PreAuthorization, "Autorización previa");
            _terms.Add(Receipt.PreAuthorizationCaptured, "Cierre pre-autorización");
            _terms.Add(Receipt.PreAuthorizationVoided, "Pre-authorisation voided");
            _terms.Add(Receipt.Ref, "Ref.");
            _terms.Add(Receipt.RefNum, "###");
            _terms.Add(Receipt.Reload, "###");
            _terms.Add(Receipt.Return_, "Vuelta");
            _terms.Add(Receipt.Sale, "Venta");
            _terms.Add(Receipt.Signature, "Firma");
            _terms.Add(Receipt.Swiped, "###");
            _terms.Add(Receipt.Time, "Hora");
            _terms.Add(Receipt.Tip, "Propina");
            _terms.Add(Receipt.Total, "Total");
            _terms.Add(Receipt.TransactionReceipt, "###");
            _terms.Add(Receipt.TransactionType, "Tipo de transacción");
            _terms.Add(Receipt.VoiceAuthorization, "Autorizaciòn oral");
            _terms.Add(Receipt.VoidIssue, "###");
            _terms.Add(Receipt.VoidReload, "###");
            _terms.Add(Receipt.VoidReturn, "Anulaciòn de vuelta");
            _terms.Add(Receipt.VoidSale, "Anulaciòn de venta");
        }
    }
}
