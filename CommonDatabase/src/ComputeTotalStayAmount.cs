/*
 * Builds the itemized charges of one folio from its master lines and picks customer-facing
 * descriptions in the contact's language. A caller sets MasterDetail first, which also loads
 * Contact. GetManualCharge, GetPaymentCharge or GetAllMasterLines then run GetMasterLine, which
 * loads the folio's non-voided lines, folds derivative and package lines into their parents, and
 * adds one charge item per remaining line to ManuallyCharge while updating its amount and tax
 * totals. GetColumnNumber maps the contact's language to a numbered description column using the
 * cached configuration languages. GetCustomerDescription then gathers one InventoryItem per
 * inventory code used by the four charge collections and sorts them by code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommonInterface;
using Belsatra;
using LormeRa;

namespace CommonDatabase
{
    public class ComputeTotalStayAmount
    {
        private readonly ICommonDatabase _database;
        private readonly ICommonLogManager _logManager;
        private readonly InformationContractLog _informationContractLog;

        /// <summary>
        /// Set by GetAllMasterLines; once true, GetManualCharge and GetPaymentCharge return without
        /// loading, so lines already added by the full load are not added again.
        /// </summary>
        private bool _getAllDone;
        /// <summary>
        /// Maps a trimmed, lower-cased hotel language to its column number "1" to "4". It is built
        /// on the first GetColumnNumber call and kept for the life of the instance, so later
        /// configuration changes are not seen.
        /// </summary>
        private Dictionary<string, string> _lngDictionary;
        private MASTER_DETAIL _masterDetail;

        public ComputeTotalStayAmount(ICommonDatabase database, ICommonLogManager logManager, InformationContractLog informationContractLog)
        {
            _database = database;
            _logManager = logManager;
            _informationContractLog = informationContractLog;

            // The three charge objects below all receive this same Total instance.
            Total = new CTSAAllTotal();
            ManuallyCharge = new CTSACharge(Total);
            PackageHeaderList = new List<CTSAPackageHeaderCharge>();
            PeriodicCharge = new CTSACharge(Total);
            RoomCharge = new CTSACharge(Total);
            InventoryItemList = new List<InventoryItem>();
            RoomType = new CTSARoomType();
            MDPHList = new List<MASTER_DETAIL_PACKAGE_HEADER>();
        }

        public CTSAAllTotal Total { get; }

        public CTSACharge ManuallyCharge { get; }

        public List<CTSAPackageHeaderCharge> PackageHeaderList { get; }

        public CTSACharge PeriodicCharge { get; }

        public CTSACharge RoomCharge { get; }

        public List<InventoryItem> InventoryItemList { get; }

        public CTSARoomType RoomType { get; private set; }

        public MASTER_DETAIL MasterDetail
        {
            get
            {
                return _masterDetail;
            }
            set
            {
                _masterDetail = value;
                // Fetches the first contact with the matching code, or null. Contact drives
                // GetColumnNumber and the French or English fallbacks, so MasterDetail must be set
                // before any Get method that builds charges.
                Contact = _database.LoadAllObjects<CONTACT>(c => c.CONTACT_CODE == _masterDetail.CONTACT_CODE).FirstOrDefault();
            }
        }
        public CONTACT Contact { get; private set; }

        public List<MASTER_DETAIL_PACKAGE_HEADER> MDPHList { get; private set; }
        
        /// <summary>
        /// Ensures InventoryItemList holds a loaded record for each inventory code used by manual,
        /// package detail, periodic and room charge items. Codes already present, including those
        /// added by GetMasterLine, are not fetched again.
        /// </summary>
        public void GetCustomerDescription()
        {
            foreach (var chargeItem in ManuallyCharge.ChargeItem)
                GetInventoryRecord(chargeItem.InventoryCode);
            foreach (var packageHeaderCharge in PackageHeaderList)
            {
                foreach (var chargeItem in packageHeaderCharge.PackageDetailCharge.ChargeItem)
                    GetInventoryRecord(chargeItem.InventoryCode);
            }
            foreach (var chargeItem in PeriodicCharge.ChargeItem)
                GetInventoryRecord(chargeItem.InventoryCode);
            foreach (var chargeItem in RoomCharge.ChargeItem)
                GetInventoryRecord(chargeItem.InventoryCode);
            // CompareOrdinal ranks a null code before any non-null code, so entries without a code
            // come first.
            InventoryItemList.Sort((x, y) => string.CompareOrdinal(x.DBInventoryRecord.INVENTORY_CODE, y.DBInventoryRecord.INVENTORY_CODE));
        }

        public void GetManualCharge()
        {
            if (!_getAllDone)
            {
                var parentTypes = new List<short>
                                  {
                                      16,
                                      10,
                                      31
                                  };

                GetMasterLine(parentTypes);
            }
        }

        public void GetPaymentCharge()
        {
            if (!_getAllDone)
            {
                var parentTypes = new List<short>
                                  {
                                      2,
                                      6
                                  };

                GetMasterLine(parentTypes);
            }
        }

        /// <summary>
        /// A null filter loads every non-voided folio line except parent type 7. The flag guards
        /// only the two filtered loads, not this method itself.
        /// </summary>
        public void GetAllMasterLines()
        {
            GetMasterLine(null);
            _getAllDone = true;
        }

        /// <summary>
        /// Loads the folio's lines and merges service-type and package lines into their parents.
        /// Each remaining line becomes one ManuallyCharge item, except parent type 31, which is
        /// added onto the item created just before it.
        /// </summary>
        private void GetMasterLine(ICollection<short> parentTypes, bool groupPackageCharge = true, bool groupServiceCharge = true)
        {
            // Used only as the quantity given to tax-percentage lines that fall back to the
            // parent-type name.
            var kc = 1; // Key count
            // Reads MasterDetail.FOLIO_CODE, so MasterDetail must already be set. Lines that are
            // voided, or whose parent is voided, are excluded.
            var masterLines = _database.LoadAllObjects<MASTER_LINE>(
                item => item.FOLIO_CODE.Equals(MasterDetail.FOLIO_CODE) &&
                        (parentTypes == null || parentTypes.Contains(item.PARENT_TYPE.Value)) &&
                        item.PARENT_TYPE.Value != 7 && item.IS_VOIDED.Equals((short)0) && item.PARENT_VOIDED.Equals(0));

            // Lines of parent type 29, 30 or 31 are added into the line whose RECORD_NO text
            // equals their PARENT_LINK, then removed from the list. A line with no matching parent
            // is removed without being added anywhere.
            if (groupServiceCharge)
            {
                var derivativeParents = new List<short>
                                        {
                                            29,
                                            30,
                                            31
                                        };

                foreach (var derivativeMasterLine in masterLines.Where(item => item.PARENT_TYPE.HasValue && derivativeParents.Contains(item.PARENT_TYPE.Value)))
                {
                    var parent = masterLines.FirstOrDefault(a => a.RECORD_NO.ToString() == derivativeMasterLine.PARENT_LINK);
                    ConcatTaxes(parent, derivativeMasterLine);
                }
                masterLines.RemoveAll(item => item.PARENT_TYPE.HasValue && derivativeParents.Contains(item.PARENT_TYPE.Value));
            }

            if (groupPackageCharge)
            {
                // Every pair of sub-folio key and date key is checked, because the date groups are
                // taken over all lines and not within the sub folio. For example, sub folios 1 and
                // 2 and two dates give four pairs.
                foreach (var groupingSubFolio in masterLines.GroupBy(a => a.SUB_FOLIO))
                {
                    foreach (var groupingDate in masterLines.GroupBy(a => a.CHARGED_DATE))
                    {
                        // Casting both sides to int? makes lines with no sub folio match each
                        // other, since null equals null for nullable ints.
                        var parent =
                            masterLines.FirstOrDefault(
                                a =>
                                (int?)a.SUB_FOLIO == (int?)groupingSubFolio.Key &&
                                a.CHARGED_DATE == groupingDate.Key &&
                                a.PARENT_TYPE == 4);
                        if (parent != null)
                        {
                            // Type 9 lines of the pair are folded into the first type 4 line of
                            // that pair. When a pair has no type 4 line, its type 9 lines stay and
                            // become items of their own.
                            foreach (var derivativeMasterLine in masterLines.Where(
                                a =>
                                (int?)a.SUB_FOLIO == (int?)groupingSubFolio.Key &&
                                a.CHARGED_DATE == groupingDate.Key &&
                                a.PARENT_TYPE == 9))
                            {
                                ConcatTaxes(parent, derivativeMasterLine);
                            }
                            masterLines.RemoveAll(
                                a =>
                                (int?)a.SUB_FOLIO == (int?)groupingSubFolio.Key &&
                                a.CHARGED_DATE == groupingDate.Key &&
                                a.PARENT_TYPE == 9);
                        }
                    }
                }
            }

            foreach (var myMasterLine in masterLines)
            {
                if (myMasterLine.PARENT_TYPE != 31)
                {
                    var myInventoryList = _database.LoadAllObjects<INVENTORY>(item => item.INVENTORY_CODE.Equals(myMasterLine.INVENTORY_CODE));

                    // With no inventory row, an empty INVENTORY is added so index 0 always exists
                    // for the reads below.
                    if (myInventoryList.Count == 0)
                        myInventoryList.Add(new INVENTORY());

                    // The null-code check means an empty record never matches an entry, so every
                    // line without an inventory row adds its own InventoryItem.
                    if (InventoryItemList.Exists(item => item.DBInventoryRecord.INVENTORY_CODE != null && item.DBInventoryRecord.INVENTORY_CODE.Equals(myInventoryList[0].INVENTORY_CODE)) == false)
                    {
                        InventoryItemList.Add(new InventoryItem());
                        InventoryItemList[InventoryItemList.Count - 1].AddInventoryRecord(myInventoryList[0]);
                    }

                    // The totals are updated before the description is resolved, so a failure in
                    // the reflection reads below leaves the totals already changed.
                    var taxAmount = ConcatTaxes(myMasterLine);
                    ManuallyCharge.AddChargeAmount(myMasterLine.AMOUNT.GetValueOrDefault());
                    ManuallyCharge.AddTaxAmount(taxAmount);
                    
                    // Compared exactly with "fr" below, with no trimming or case folding, unlike
                    // the lookup in GetColumnNumber.
                    var hotelLanguages = Contact?.PREFERRED_LANGUAGE ?? "fr";
                    // Reads CUSTOMER_DESCRIPTION_n by reflection. For example, column "2" reads
                    // CUSTOMER_DESCRIPTION_2. A null value becomes empty, and the fallback order
                    // is customer text, then hotel text, then the parent-type enum name.
                    var customDesc = (myInventoryList[0].GetType().GetProperty("CUSTOMER_DESCRIPTION_" + GetColumnNumber()).GetValue(myInventoryList[0], null) ?? string.Empty).ToString();
                    if (string.IsNullOrEmpty(customDesc))
                    {
                        customDesc = (myInventoryList[0].GetType().GetProperty("HOTEL_DESCRIPTION_" + GetColumnNumber()).GetValue(myInventoryList[0], null) ?? string.Empty).ToString();
                        if (string.IsNullOrEmpty(customDesc))
                        {
                            var parentType = (Constant.ParentType) myMasterLine.PARENT_TYPE.Value;
                            customDesc = parentType.ToString();
                            // Only this fallback case sets the quantity, and it sets it to kc,
                            // which is 1.
                            if (parentType == Constant.ParentType.TAX_PERCENTAGE)
                                myMasterLine.QTE = kc;
                        }
                    }

                    // Type 5 replaces whatever description was found above.
                    if (myMasterLine.PARENT_TYPE == 5)
                        customDesc = hotelLanguages == "fr" ? "Accompte" : "Deposit";
                    if (myMasterLine.PARENT_TYPE == 6)
                    {
                        // An unparsable PARENT_LINK leaves tempParentLink at 0. If no payment type
                        // matches, the inventory-based description is kept.
                        var tempParentLink = 0;
                        int.TryParse(myMasterLine.PARENT_LINK, out tempParentLink);
                        var paymentInfo =
                            _database.LoadAllObjects<PAYMENT_TYPE>(p => (int) p.PAYMENT_CODE == tempParentLink)
                                .FirstOrDefault();
                        if (paymentInfo != null)
                        {
                            customDesc = (paymentInfo.GetType()
                                .GetProperty("CUSTOMER_DESCRIPTION_" + GetColumnNumber())
                                .GetValue(paymentInfo, null) ?? string.Empty).ToString();
                            if (string.IsNullOrWhiteSpace(customDesc))
                            {
                                customDesc = (paymentInfo.GetType()
                                    .GetProperty("HOTEL_DESCRIPTION_" + GetColumnNumber())
                                    .GetValue(paymentInfo, null) ?? string.Empty).ToString();
                                if (string.IsNullOrWhiteSpace(customDesc))
                                    customDesc = hotelLanguages == "fr" ? "Paiement" : "Payment";
                            }
                        }
                    }
                    // Appends the approval text after " - ", for example "Payment - " followed by
                    // that text.
                    if (!string.IsNullOrWhiteSpace(myMasterLine.APPROVAL_INFORMATION))
                        customDesc = customDesc + " - " + myMasterLine.APPROVAL_INFORMATION;
                    
                    // Defaults for missing values: a missing charge date uses the current time, a
                    // missing sub folio uses "A" and a null amount uses 0. The tax flag is true
                    // when INCLUDE_TAXES is non-zero.
                    ManuallyCharge.ChargeItem.Add(
                        new CTSAChargeItem(
                            myMasterLine.RECORD_NO, // RecordNumber
                            myMasterLine.CHARGED_DATE ?? System.DateTime.Now, // EntryDate
                            myMasterLine.SUB_FOLIO?.ToString() ?? "A", // SubFolioNumber
                            myMasterLine.INVENTORY_CODE, // InventoryCode
                            (int)myMasterLine.QTE.GetValueOrDefault(), // Quantity
                            myMasterLine.GL_ACCOUNT_CODE ?? 0, // GLCode
                            customDesc, // Description
                            false, // PrintFlag
                            0, // PackageHeader
                            Convert.ToBoolean(myInventoryList[0].INCLUDE_TAXES ?? 0), // TaxFlag
                            0, // Guarantee
                            myInventoryList[0].INVENTORY_TYPE.GetValueOrDefault(), // TypeOfInventoryItem
                            myMasterLine.ENTRY_TYPE.ToString(), //EntryType
                            true, // DisplayFlag
                            myMasterLine.CHARGE_TYPE.ToString(), // ChargeType
                            true, // Status of the transaction (void or not)
                            myMasterLine.AMOUNT.GetValueOrDefault(), // Amount
                            taxAmount, // Amount tax
                            0.0M, // Derivative charge amount
                            0.0M, // Derivative charge amount and tax
                            GetCTSATaxList(myMasterLine)));
                }
                else
                {
                    // A type 31 line becomes no item of its own. Its amount and taxes go to the
                    // derivative totals and onto the last item in ChargeItem, so at least one item
                    // must already exist. Tax amounts are merged by code into that item's tax
                    // list, and codes absent from that list are not added.
                    var taxAmount = ConcatTaxes(myMasterLine);
                    ManuallyCharge.AddDerivativeChargeAmount(myMasterLine.AMOUNT.GetValueOrDefault());
                    ManuallyCharge.AddDerivativeTaxAmount(taxAmount);
                    ManuallyCharge.ChargeItem[ManuallyCharge.ChargeItem.Count - 1].DerivativeChargeAmount +=
                        myMasterLine.AMOUNT.GetValueOrDefault();
                    ManuallyCharge.ChargeItem[ManuallyCharge.ChargeItem.Count - 1].DerivativeChargeTaxAmount += taxAmount;
                    var taxList = GetCTSATaxList(myMasterLine);
                    foreach (var tax in ManuallyCharge.ChargeItem[ManuallyCharge.ChargeItem.Count - 1].TaxList)
                        foreach (var item in taxList.Where(item => item.Code == tax.Code))
                            tax.Amount += item.Amount;
                }
            }
        }

        /// <summary>
        /// Returns the description column suffix for the contact's language. Example:
        /// HOTEL_LANGUAGE_1 "FR " and HOTEL_LANGUAGE_2 "en" give keys "fr" to "1" and "en" to "2",
        /// so a contact language of "EN" returns "2".
        /// </summary>
        public string GetColumnNumber()
        {
            if (_lngDictionary == null)
            {
                var configuration = _database.LoadAllObjects<CONFIGURATION>().FirstOrDefault();

                _lngDictionary = new Dictionary<string, string>();
                // No configuration row leaves the dictionary empty, and then Keys.First() below
                // throws InvalidOperationException.
                if (configuration != null)
                {
                    // Dictionary.Add throws ArgumentException when two slots reduce to the same
                    // key, such as "FR" and " fr".
                    if (!string.IsNullOrWhiteSpace(configuration.HOTEL_LANGUAGE_1))
                        _lngDictionary.Add(configuration.HOTEL_LANGUAGE_1.ToLowerInvariant().Trim(), "1");
                    if (!string.IsNullOrWhiteSpace(configuration.HOTEL_LANGUAGE_2))
                        _lngDictionary.Add(configuration.HOTEL_LANGUAGE_2.ToLowerInvariant().Trim(), "2");
                    if (!string.IsNullOrWhiteSpace(configuration.HOTEL_LANGUAGE_3))
                        _lngDictionary.Add(configuration.HOTEL_LANGUAGE_3.ToLowerInvariant().Trim(), "3");
                    if (!string.IsNullOrWhiteSpace(configuration.HOTEL_LANGUAGE_4))
                        _lngDictionary.Add(configuration.HOTEL_LANGUAGE_4.ToLowerInvariant().Trim(), "4");
                }
            }

            var customerLanguage = (Contact?.PREFERRED_LANGUAGE ?? string.Empty).ToLowerInvariant().Trim();
            // An unknown or missing contact language returns the value of the first key the
            // dictionary enumerates.
            return _lngDictionary.ContainsKey(customerLanguage)
                ? _lngDictionary[customerLanguage]
                : _lngDictionary[_lngDictionary.Keys.First()];
        }

        /// <summary>
        /// Sums the line's tax amounts, for example 1.50 and 0.75 give 2.25. A null or empty tax
        /// list gives zero, and a tax line with a null AMOUNT throws.
        /// </summary>
        private decimal ConcatTaxes(MASTER_LINE masterLine)
        {
            decimal taxAmount = 0.0M;

            if (masterLine.TAX_MASTER_LINEs != null && masterLine.TAX_MASTER_LINEs.Count() > 0)
            {
                foreach (var taxMasterLine in masterLine.TAX_MASTER_LINEs)
                    taxAmount += taxMasterLine.AMOUNT.Value;
            }
            else
                taxAmount = decimal.Zero;

            return taxAmount;
        }

        /// <summary>
        /// Adds a child line's amount and taxes onto its parent line. A null parent leaves
        /// everything unchanged.
        /// </summary>
        private void ConcatTaxes(MASTER_LINE parent, MASTER_LINE ml)
        {
            if (parent != null)
            {
                // This is a lifted nullable addition, so a null amount on either side makes the
                // parent's AMOUNT null.
                parent.AMOUNT = parent.AMOUNT + ml.AMOUNT;
                if (ml.TAX_MASTER_LINEs != null && ml.TAX_MASTER_LINEs.Count() > 0)
                {
                    foreach (var mlTML in ml.TAX_MASTER_LINEs)
                    {
                        try
                        {
                            // First throws when the parent has no tax with the same configuration
                            // record, and the catch then appends the child's tax object itself.
                            // Example: parent cfg 3 at 1.00 plus child cfg 3 at 0.50 gives 1.50,
                            // while a child cfg 5 tax is appended.
                            var parentTML =
                                parent.TAX_MASTER_LINEs.First(item => item.TAX_CFG_RECORD_NO.Value == mlTML.TAX_CFG_RECORD_NO.Value);
                            parentTML.AMOUNT = parentTML.AMOUNT + mlTML.AMOUNT;
                        }
                        catch
                        {
                            parent.TAX_MASTER_LINEs.Add(mlTML);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds an InventoryItem that loads its own record through the database, but only when no
        /// entry already has this exact code; == also lets a null code match a null code.
        /// </summary>
        private void GetInventoryRecord(string inventoryCode)
        {
            if (!InventoryItemList.Exists(item => item.DBInventoryRecord.INVENTORY_CODE == inventoryCode))
            {
                InventoryItemList.Add(new InventoryItem(_database, _logManager, _informationContractLog));
                InventoryItemList[InventoryItemList.Count - 1].GetInventoryRecord(inventoryCode);
            }
        }
        /// <summary>
        /// Converts each tax line of a master line into a CTSATax carrying its configuration data.
        /// A null or empty list gives an empty result.
        /// </summary>
        private List<CTSATax> GetCTSATaxList(MASTER_LINE masterLine)
        {
            var result = new List<CTSATax>();
            if (masterLine.TAX_MASTER_LINEs == null || masterLine.TAX_MASTER_LINEs.Count == 0)
                return result;
            foreach (var tax in masterLine.TAX_MASTER_LINEs)
            {
                // Kept in column order, so index 0 corresponds to column "1" from GetColumnNumber.
                var customDesc = new List<string>
                                 {
                                     tax.TAX_CFG.CUSTOMER_DESCRIPTION_1,
                                     tax.TAX_CFG.CUSTOMER_DESCRIPTION_2,
                                     tax.TAX_CFG.CUSTOMER_DESCRIPTION_3,
                                     tax.TAX_CFG.CUSTOMER_DESCRIPTION_4
                                 };
                // Tax amount and configuration record number use .Value and throw if null; GL
                // codes default to 0.
                result.Add(new CTSATax(tax.TAX_CFG.CODE,
                    tax.AMOUNT.Value,
                    tax.TAX_CFG.RANK_NO,
                    tax.TAX_CFG_RECORD_NO.Value,
                    tax.TAX_CFG.DESCRIPTION,
                    customDesc,
                    tax.TAX_CFG.GL_ACCOUNT_CODE.GetValueOrDefault(),
                    tax.TAX_CFG.EXPENSE_GL_ACCOUNT_CODE.GetValueOrDefault(),
                    decimal.Zero,
                    decimal.Zero));
            }
            return result;
        }
    }
}
