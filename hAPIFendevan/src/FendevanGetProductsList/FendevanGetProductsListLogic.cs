/*
 * Turns a JSON request into a list of priced, translated products built from the inventory
 * records. Each inventory item with a nonzero sell price becomes a flat-rate product, and each of
 * its per-charge-type prices becomes one more product. Descriptions are read by reflection from
 * the CUSTOMER_DESCRIPTION properties that match the hotel's configured languages. Tax-inclusive
 * prices come from one Tax instance, with the audit date of the hotel setup used as the billing
 * date for every computation.
 */
namespace hAPIFendevan.FendevanGetProductsList
{
    using System.Collections.Generic;
    using System.Linq;
    using CommonDatabase;
    using ComputeTax;
    using ComputeTax.Contract;
    using priviLia;
    using Belsatra;
    using Newtonsoft.Json;

    internal class FendevanGetProductsListLogic
    {
        private readonly ICommonDatabase _database;
        private readonly IHotelInfo _hotelInfo;
        private readonly InformationContractLog _informationContractLog;
        private readonly ICommonLogManager _logManager;
        /// <summary>
        /// Built once per logic instance in the constructor; its tax configuration is reloaded for
        /// each inventory item before that item's computations.
        /// </summary>
        private readonly Tax _tax;

        internal FendevanGetProductsListLogic(ICommonDatabase database, ICommonLogManager logManager,
            InformationContractLog informationContractLog, IHotelInfo hotelInfo)
        {
            _database = database;
            _logManager = logManager;
            _informationContractLog = informationContractLog;
            _hotelInfo = hotelInfo;
            // When the database is not a Database, the conditional access makes the connection
            // string handed to Tax null.
            var dbDatabase = _database as Database;
            _tax = new Tax(dbDatabase?.BelsatraDatabase.DBConnectionString);
        }

        internal List<Product> GetProductsList(string getProductsListRequestString)
        {
            var products = new List<Product>();

            var getProductsListRequest = JsonConvert.DeserializeObject<GetProductsListRequest>(getProductsListRequestString);
            // Only the first CONFIGURATION row is used; with none, the language map stays empty
            // and no translations are produced.
            var configuration = _database.LoadAllObjects<CONFIGURATION>().FirstOrDefault();
            var date = _database.GetHotelSetup(_hotelInfo.ConnectionString, _informationContractLog.Hotel).AuditDate;
            // Maps each configured language code, lowercased and trimmed, to the name of the
            // description property for that slot; Add throws if two slots hold the same code after
            // this normalisation, e.g. "EN" and " en".
            var hotelLanguages = new Dictionary<string, string>();
            if (configuration != null)
            {
                if (!string.IsNullOrWhiteSpace(configuration.HOTEL_LANGUAGE_1))
                    hotelLanguages.Add(configuration.HOTEL_LANGUAGE_1.ToLowerInvariant().Trim(),
                        "CUSTOMER_DESCRIPTION_1");
                if (!string.IsNullOrWhiteSpace(configuration.HOTEL_LANGUAGE_2))
                    hotelLanguages.Add(configuration.HOTEL_LANGUAGE_2.ToLowerInvariant().Trim(),
                        "CUSTOMER_DESCRIPTION_2");
                if (!string.IsNullOrWhiteSpace(configuration.HOTEL_LANGUAGE_3))
                    hotelLanguages.Add(configuration.HOTEL_LANGUAGE_3.ToLowerInvariant().Trim(),
                        "CUSTOMER_DESCRIPTION_3");
                if (!string.IsNullOrWhiteSpace(configuration.HOTEL_LANGUAGE_4))
                    hotelLanguages.Add(configuration.HOTEL_LANGUAGE_4.ToLowerInvariant().Trim(),
                        "CUSTOMER_DESCRIPTION_4");
            }


            // The request code is lowercased but not trimmed, and a null code becomes "", which is
            // never a key because blank languages are skipped; an unknown code falls back to
            // language 1, or to "fr" when no configuration exists, in which case every description
            // ends up "".
            if (!hotelLanguages.ContainsKey(getProductsListRequest.LanguageCode?.ToLowerInvariant() ?? ""))
            {
                getProductsListRequest.LanguageCode = configuration!=null?configuration.HOTEL_LANGUAGE_1.ToLowerInvariant().Trim():"fr" ;
            }

            // Loaded lazily on the first charge-type price met, then reused for all later
            // inventory items.
            List<CHARGE_TYPE> allTypes = null;

            foreach (var interfaceInventory in _database.LoadAllObjects<INTERFACES_INVENTORY>().ToList())
            {
                var translationToReturn = "";
                var translations = new List<Translation>();
                foreach (var language in hotelLanguages.Keys)
                {
                    // Reads the description property named for this language; a null INVENTORY
                    // yields a null text, and only the request language's text becomes the product
                    // description.
                    var translation = interfaceInventory.INVENTORY?.GetType().GetProperty(hotelLanguages[language])
                        .GetValue(interfaceInventory.INVENTORY, null)?.ToString();
                    if (language == getProductsListRequest.LanguageCode) translationToReturn = translation;
                    translations.Add(new Translation
                    {
                        LanguageCode = language,
                        NativeLanguageText = translation,
                        TranslatedText = translation
                    });
                }

                _tax.ReLoadTaxConfig(_hotelInfo.DSN);
                // Prices a single chargeable night, using the inventory's tax class both as the
                // product class and as the contact class, with a missing class sent as 0.
                var response = _tax.ComputeTax(new ComputeTaxRequest
                {
                    dsn = _hotelInfo.DSN,
                    Amount = interfaceInventory.INVENTORY?.SELL_PRICE ?? 0,
                    NumberNights = 1,
                    NumberNightsChargeable = 1,
                    ProductTCRecordNo = interfaceInventory.INVENTORY.TAX_CLASS_RECORD_NO ?? 0,
                    IncludeTaxes = interfaceInventory.INVENTORY.INCLUDE_TAXES == 1 ? true : false,
                    ContactTCRecordNo = interfaceInventory.INVENTORY.TAX_CLASS_RECORD_NO ?? 0,
                    BillingDate = date
                });

                // A failed computation (nonzero ErrorId) gives a tax-inclusive price of 0, and the
                // product is still added with that price.
                var priceIT = response.ErrorId == 0 ? response.TotalIT : 0;
                // Items priced at 0 produce no base product, yet their charge-type prices below
                // are still processed.
                if ((interfaceInventory.INVENTORY?.SELL_PRICE ?? 0) != 0)
                    products.Add(new Product
                    {
                        CalculationRule = "F",
                        CalculationRuleDescription = "Flat rate",
                        Description = translationToReturn,
                        Image = null,
                        ImageAsString = "",
                        PMSCode = interfaceInventory.INVENTORY_CODE,
                        PostingRhythm = "D",
                        PostingRhythmDescription = "Per day",
                        QuantityDialogType = QuantityDialogType.NoDialog,
                        UnitPriceET = interfaceInventory.INVENTORY?.SELL_PRICE ?? 0,
                        UnitPriceIT = priceIT,
                        VATCode = "",
                        Translations = translations
                    });

                // Fetches every per-charge-type price whose inventory code matches this item.
                foreach (var inventoryChargeTypesPrice in _database
                    .LoadAllObjects<INVENTORY_CHARGE_TYPES_PRICE>(i =>
                        i.INVENTORY_INVENTORY_CODE == interfaceInventory.INVENTORY.INVENTORY_CODE).ToList())
                {
                    var translationToReturn2 = "";
                    var translations2 = new List<Translation>();
                    if (allTypes == null) allTypes = _database.LoadAllObjects<CHARGE_TYPE>().ToList();

                    foreach (var language in hotelLanguages.Keys)
                    {
                        // Starts from the inventory description; when the charge type is found,
                        // its description in the same language is appended, e.g. "Breakfast" and
                        // "Adult" give "Breakfast - Adult".
                        var translation2 = interfaceInventory.INVENTORY?.GetType().GetProperty(hotelLanguages[language])
                            .GetValue(interfaceInventory.INVENTORY, null)?.ToString();
                        var currentType =
                            allTypes.Find(c => c.RECORD_NO == inventoryChargeTypesPrice.CHARGE_TYPES_RECORD_NO);

                        if (currentType != null)
                            translation2 = translation2 + " - " + currentType.GetType()
                                .GetProperty(hotelLanguages[language]).GetValue(currentType, null);
                        if (language == getProductsListRequest.LanguageCode)
                            translationToReturn2 = translation2;
                        translations2.Add(new Translation
                        {
                            LanguageCode = language,
                            NativeLanguageText = translation2,
                            TranslatedText = translation2
                        });
                    }

                    // Product tax class and IncludeTaxes come from the price row's own INVENTORY,
                    // while the contact class still comes from the outer interface inventory.
                    var response2 = _tax.ComputeTax(new ComputeTaxRequest
                    {
                        dsn = _hotelInfo.DSN,
                        Amount = inventoryChargeTypesPrice.SELL_PRICE,
                        NumberNights = 1,
                        NumberNightsChargeable = 1,
                        ProductTCRecordNo = inventoryChargeTypesPrice.INVENTORY.TAX_CLASS_RECORD_NO ?? 0,
                        IncludeTaxes = inventoryChargeTypesPrice.INVENTORY.INCLUDE_TAXES == 1 ? true : false,
                        ContactTCRecordNo = interfaceInventory.INVENTORY.TAX_CLASS_RECORD_NO ?? 0,
                        BillingDate = date
                    });

                    var priceIT2 = response2.ErrorId == 0 ? response2.TotalIT : 0;
                    var priceET2 = inventoryChargeTypesPrice.SELL_PRICE;
                    string calculationRule;
                    string calculationRuleDescription;

                    // Charge type record 3 gives rule "A" and record 4 gives rule "C"; any other
                    // record number is priced as a flat rate.
                    switch (inventoryChargeTypesPrice.CHARGE_TYPES_RECORD_NO)
                    {
                        case 3: // Adult
                            calculationRule = "A";
                            calculationRuleDescription = "Rate per adult";
                            break;
                        case 4: // Child
                            calculationRule = "C";
                            calculationRuleDescription = "Rate per child";
                            break;
                        default:
                            calculationRule = "F";
                            calculationRuleDescription = "Flate rate";
                            break;
                    }

                    // Zero-priced charge-type rows are skipped, as with base products.
                    if (inventoryChargeTypesPrice.SELL_PRICE != 0)
                    {
                        // The PMS code is "ictp-" followed by the price row's record number, e.g.
                        // record 12 gives "ictp-12".
                        products.Add(new Product
                        {
                            CalculationRule = calculationRule,
                            CalculationRuleDescription = calculationRuleDescription,
                            Description = translationToReturn2,
                            Image = null,
                            ImageAsString = "",
                            PMSCode = "ictp-" + inventoryChargeTypesPrice.RECORD_NO,
                            PostingRhythm = "D",
                            PostingRhythmDescription = "Per day",
                            QuantityDialogType = QuantityDialogType.NoDialog,
                            UnitPriceET = priceET2,
                            UnitPriceIT = priceIT2,
                            VATCode = "",
                            Translations = translations2
                        });
                    }
                }
            }

            return products;
        }
    }
}
