/*
 * Computes the tax lines for one request from an already filtered and ordered list of configs.
 * Compute walks the configs in order and hands each one the response built so far, so cumulative
 * and inclusive formulas see the lines before them. Each config's rule is picked through
 * Tax.GetTaxRule by billing date and weekday. Validation failures and exceptions come back as
 * error codes, not as thrown exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ComputeTax.Contract;
using ComputeTax.Data;

namespace ComputeTax
{
    public class InternalTax
    {
        /// <summary>
        /// Percentage results are rounded to two decimals with halves away from zero, so 1.005
        /// becomes 1.01; flat amounts are not rounded.
        /// </summary>
        private const int RoundDecimal = 2;
        private readonly ComputeTaxRequest _taxRequest;
        private readonly List<TaxConfig> _taxes;

        public InternalTax(ComputeTaxRequest taxRequest, IEnumerable<TaxConfig> taxes)
        {
            _taxRequest = taxRequest;
            // ToList makes a private list, so the Sort in Compute reorders only this instance's
            // copy.
            _taxes = taxes.ToList();
        }

        /// <summary>
        /// With loadTaxConfig 2, a valid request gets a fixed message and no tax lines, and nothing
        /// is computed.
        /// </summary>
        public ComputeTaxResponse ComputeTax(int loadTaxConfig = 0)
        {
            // This response is replaced only after Compute returns, so if Compute throws, the
            // error goes out without partly built lines.
            ComputeTaxResponse response  = new ComputeTaxResponse();
            try
            {
                string validation = Validate();
                if (string.IsNullOrEmpty(validation))
                {
                    if(loadTaxConfig == 2)
                        return new ComputeTaxResponse { ErrorId = (int)ErrorIds.None, Message = "la config a été bien rechagrgé" };

                    response = Compute();
                }
                else
                {
                    response.ErrorId = (int) ErrorIds.InvalidParameter;
                    response.Message = validation;
                }
            }
            catch (Exception ex)
            {
                response.ErrorId = (int) ErrorIds.Exception;
                response.Message = ex.Message;
            }

            return response;
        }

        /// <summary>
        /// Returns an empty string when valid, or else the failing property names joined by ", ".
        /// For example, ProductTCRecordNo 0 and NumberNights 0 give "ProductTCRecordNo,
        /// NumberNights". People counts and chargeable nights may be zero.
        /// </summary>
        private string Validate()
        {
            List<string> notNullableParameters = new List<string>();
            if (!(_taxRequest.ProductTCRecordNo > 0))
            {
                notNullableParameters.Add(nameof(_taxRequest.ProductTCRecordNo));
            }

            if (!(_taxRequest.ContactTCRecordNo > 0))
            {
                notNullableParameters.Add(nameof(_taxRequest.ContactTCRecordNo));
            }

            // An unset BillingDate equals DateTime.MinValue and is rejected.
            if (_taxRequest.BillingDate <= DateTime.MinValue)
            {
                notNullableParameters.Add(nameof(_taxRequest.BillingDate));
            }

            if (!(_taxRequest.NumberNights > 0))
            {
                notNullableParameters.Add(nameof(_taxRequest.NumberNights));
            }

            if (_taxRequest.NumberAdults < 0)
            {
                notNullableParameters.Add(nameof(_taxRequest.NumberAdults));
            }

            if (_taxRequest.NumberTeens < 0)
            {
                notNullableParameters.Add(nameof(_taxRequest.NumberTeens));
            }

            if (_taxRequest.NumberChildren < 0)
            {
                notNullableParameters.Add(nameof(_taxRequest.NumberChildren));
            }

            if (_taxRequest.NumberNightsChargeable < 0)
            {
                notNullableParameters.Add(nameof(_taxRequest.NumberNightsChargeable));
            }

            return string.Join(", ", notNullableParameters);
        }

        /// <summary>
        /// NetAmount starts as the request amount. Each line is computed against the growing
        /// response, so the order of _taxes decides which earlier amounts later formulas see.
        /// </summary>
        private ComputeTaxResponse Compute()
        {
            ComputeTaxResponse response = new ComputeTaxResponse
            {
                NetAmount = _taxRequest.Amount
            };

            // With IncludeTaxes, the configs run from highest RecordNo to lowest instead of in the
            // order they arrived.
            if (_taxRequest.IncludeTaxes)
            {
                _taxes.Sort((t1, t2) => t2.RecordNo.CompareTo(t1.RecordNo));
            }

            foreach (TaxConfig taxConfig in _taxes)
            {
                TaxItem taxItem = ComputeTax(taxConfig, response);
                // The overload leaves Rank at -1; the config's rank, texts and account codes are
                // set here.
                taxItem.Rank = taxConfig.RankNo;
                taxItem.Description = taxConfig.Description;
                taxItem.CustomerDescription1 = taxConfig.CustomerDescription1;
                taxItem.CustomerDescription2 = taxConfig.CustomerDescription2;
                taxItem.CustomerDescription3 = taxConfig.CustomerDescription3;
                taxItem.CustomerDescription4 = taxConfig.CustomerDescription4;
                taxItem.ExpenseGLAccountCode = taxConfig.ExpenseGLAccountCode;
                taxItem.GLAccountCode = taxConfig.GLAccountCode;

                if (_taxRequest.IncludeDetail)
                {
                    TaxRule taxRule = GetTaxRule(taxConfig);
                    if (taxRule != null)
                    {
                        // The amount test uses "<=" on the enum values, so whether it gets the rate
                        // depends on the numeric order of the TaxTypes members.
                        taxItem.TaxCalcPercentage = taxRule.Type == TaxTypes.Percentage ? taxRule.Rate : decimal.Zero;
                        taxItem.TaxCalcAmount = taxRule.Type <= TaxTypes.FlatAmount ? taxRule.Rate : decimal.Zero;
                    }
                }

                response.Taxes.Add(taxItem);
            }

            // Checks every rule of every config, not only the one valid on the billing date.
            bool hasInclusiveTaxes = _taxes.Any(a => a.Rules.Any(b => b.Method == TaxMethod.PercentageInclusive));

            if (_taxRequest.IncludeTaxes || hasInclusiveTaxes)
            {
                // For an amount of 110 with one 10% inclusive tax, the line is 10, NetAmount
                // becomes 100 and TotalIT stays 110.
                response.NetAmount = response.NetAmount - response.TotalTaxAmount;
            }

            return response;
        }

        /// <summary>
        /// Reads computedTax for NetAmount, TotalTaxAmount and earlier lines without changing it.
        /// With no rule for the billing date, the line keeps amount zero. An unsupported type or
        /// percentage method throws ArgumentOutOfRangeException, which the public ComputeTax turns
        /// into an Exception error.
        /// </summary>
        private TaxItem ComputeTax(TaxConfig taxCfg, ComputeTaxResponse computedTax)
        {
            TaxItem taxItem = new TaxItem
            {
                TaxAmount = decimal.Zero,
                Code = taxCfg.Code,
                Rank = -1,
                TCRecordNo = taxCfg.RecordNo
            };

            TaxRule taxRule = GetTaxRule(taxCfg);
            if (taxRule != null)
            {
                TaxTypes taxType = taxRule.Type;
                TaxMethod method = taxRule.Method;
                decimal rate = taxRule.Rate;
                decimal accumulatedTaxAmunt = decimal.Zero;

                // Sums the lines already in the response whose config a link names. A link to a
                // config not yet computed adds zero, and a repeated link counts twice; links to
                // earlier lines of 10 and 4 give 14.
                if (taxRule.TaxRulesCumulatives.Count > 0)
                {
                    accumulatedTaxAmunt += taxRule.TaxRulesCumulatives.Sum(
                        taxRuleTaxRulesCumulativE => computedTax.Taxes
                            .Where(a => a.TCRecordNo == taxRuleTaxRulesCumulativE.TaxCfgRecordNo)
                            .Sum(b => b.TaxAmount));
                }

                switch (taxType)
                {
                    case TaxTypes.FlatAmount:
                        // With a negative NetAmount the flat rate changes sign, so a rate of 2
                        // contributes -2 per unit.
                        if (computedTax.NetAmount < decimal.Zero)
                        {
                            rate = -rate;
                        }

                        // FlatPerNights wins over the person flags. Otherwise each person flag
                        // present adds rate × people × chargeable nights: rate 2, 2 adults and 1
                        // child over 3 nights, with the adult and child flags, give 2×2×3 + 2×1×3
                        // = 18.
                        if (method.HasFlag(TaxMethod.FlatPerNights))
                        {
                            taxItem.TaxAmount = rate * _taxRequest.NumberNightsChargeable;
                        }
                        else
                        {
                            if (method.HasFlag(TaxMethod.FlatPerAdult))
                            {
                                taxItem.TaxAmount = rate * _taxRequest.NumberAdults * _taxRequest.NumberNightsChargeable;
                            }

                            if (method.HasFlag(TaxMethod.FlatPerTeen))
                            {
                                taxItem.TaxAmount += rate * _taxRequest.NumberTeens * _taxRequest.NumberNightsChargeable;
                            }

                            if (method.HasFlag(TaxMethod.FlatPerChild))
                            {
                                taxItem.TaxAmount += rate * _taxRequest.NumberChildren * _taxRequest.NumberNightsChargeable;
                            }
                        }
                        break;

                    case TaxTypes.Percentage:
                        // The method must equal one percentage method exactly; a combined flag
                        // value reaches the default and throws.
                        switch (method)
                        {
                            case TaxMethod.PercentageAccumulated:
                                // Extracts the tax from a gross amount: (net − taxes so far +
                                // accumulated) × rate / (100 + rate).
                                if (_taxRequest.IncludeTaxes)
                                {
                                    taxItem.TaxAmount = Math.Round((computedTax.NetAmount - computedTax.TotalTaxAmount + accumulatedTaxAmunt) * rate / (100 + rate), RoundDecimal, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    // Net 100, accumulated 10 and rate 5 give 110 × 0.05 = 5.50.
                                    taxItem.TaxAmount = Math.Round((computedTax.NetAmount + accumulatedTaxAmunt) * (rate / 100), RoundDecimal, MidpointRounding.AwayFromZero);
                                }

                                break;

                            case TaxMethod.PercentageExclusive:
                                if (_taxRequest.IncludeTaxes)
                                {
                                    // The divisor sums the rates of every config whose rule is a
                                    // percentage, this one included, so each line is a share of
                                    // one common net: 115 with rates 10 and 5 gives 115 / 1.15 =
                                    // 100, then lines of 10 and 5.
                                    decimal percentage = decimal.Zero;
                                    foreach (TaxConfig tax in _taxes)
                                    {
                                        TaxRule taxrule = GetTaxRule(tax);
                                        if (taxrule != null && taxrule.Type == TaxTypes.Percentage)
                                        {
                                            percentage += taxrule.Rate;
                                        }
                                    }
                                    taxItem.TaxAmount = Math.Round(computedTax.NetAmount / ((percentage / 100) + 1) * (rate / 100), RoundDecimal, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    taxItem.TaxAmount = Math.Round((computedTax.NetAmount + accumulatedTaxAmunt) * (rate / 100), RoundDecimal, MidpointRounding.AwayFromZero);
                                }

                                break;

                            case TaxMethod.PercentageInclusive:
                                // What remains after earlier lines is treated as gross: 110 at
                                // rate 10 gives 110 × 10 / 110 = 10.
                                taxItem.TaxAmount = Math.Round((computedTax.NetAmount- computedTax.TotalTaxAmount) * rate / (100 + rate), RoundDecimal, MidpointRounding.AwayFromZero);
                                break;

                            default:
                                throw new ArgumentOutOfRangeException();
                        }

                        break;

                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }

            return taxItem;
        }

        /// <summary>
        /// Both the amount and the detail fields use this lookup, so they see the same rule.
        /// </summary>
        private TaxRule GetTaxRule(TaxConfig taxCfg)
        {
            return Tax.GetTaxRule(taxCfg, _taxRequest.BillingDate);
        }
    }
}
