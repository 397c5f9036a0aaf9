/*
 * Reads and writes the seven base prices of a room rate detail row, which is found by a date and
 * two record numbers. Both methods that read a row use the same fixed index order: adults 1 to 4,
 * extra adult, extra teen, extra child. GetRoomRatesDetailMarginPrices returns these prices as an
 * array. The two UpdateRate overloads write a seven-element array through
 * UpdateRoomRatesDetailYield; the second overload first works out the values from the stored
 * prices and the caller's flags.
 */
using System;

namespace Traitement
{
    public static class RoomRateDetail
    {
        #region Methods
        //
        // This method updates a room_rate_det record for a given date with new base amounts
        //
        public static void UpdateRate(short rateTypeBitmap, decimal[] newAmount, DateTime thisDate, int rrRecordNo, int rgRecordNo, int updateBy)
        {
            Database.Database database = Database.Database.obj();
            // newAmount must hold at least seven values, in the same slot order as
            // GetRoomRatesDetailMarginPrices; SaveChanges is then called on the same database
            // object.
            database.UpdateRoomRatesDetailYield(thisDate, rrRecordNo, rgRecordNo, rateTypeBitmap,
            newAmount[0], newAmount[1], newAmount[2], newAmount[3], newAmount[4], newAmount[5], newAmount[6], updateBy);
            database.SaveChanges();
        }

        /// <summary>
        /// Returns seven zeros when no row exists for the date. If a row exists, any null base
        /// price is returned as 0.
        /// </summary>
        public static decimal[] GetRoomRatesDetailMarginPrices(DateTime thisDate, int rrRecordNo, int rgRecordNo)
        {
            Database.Database database = Database.Database.obj();
            Database.ROOM_RATES_DETAIL record = database.GetRoomRatesDetail(thisDate, rrRecordNo, rgRecordNo);
            decimal[] prices  = new decimal[7];

            if (record != null)
            {
                prices[0] = record.ADULTS_1_BASE.HasValue ? record.ADULTS_1_BASE.Value : 0;
                prices[1] = record.ADULTS_2_BASE.HasValue ? record.ADULTS_2_BASE.Value : 0;
                prices[2] = record.ADULTS_3_BASE.HasValue ? record.ADULTS_3_BASE.Value : 0;
                prices[3] = record.ADULTS_4_BASE.HasValue ? record.ADULTS_4_BASE.Value : 0;
                prices[4] = record.EXTRA_ADULT_BASE.HasValue ? record.EXTRA_ADULT_BASE.Value : 0;
                prices[5] = record.EXTRA_TEEN_BASE.HasValue ? record.EXTRA_TEEN_BASE.Value : 0;
                prices[6] = record.EXTRA_CHILD_BASE.HasValue ? record.EXTRA_CHILD_BASE.Value : 0;
            }
            return prices;
        }

        public static bool UpdateRate(short rateTypeBitmap, decimal[] amountChange, bool[] isPercent, bool isReplace, DateTime thisDate, int rrRecordNo, int rgRecordNo, bool isPercentRelativeRate, int updateBy)
        {
            Database.Database database = Database.Database.obj();
            Database.ROOM_RATES_DETAIL record = database.GetRoomRatesDetail(thisDate, rrRecordNo, rgRecordNo);
            // A row whose ADULTS_1_BASE is null is treated like a missing row, even when other
            // base prices are set.
            if(record != null && record.ADULTS_1_BASE.HasValue)
            {
                decimal[] prices = new decimal[7];
                prices[0] = record.ADULTS_1_BASE.HasValue ? record.ADULTS_1_BASE.Value : 0;
                prices[1] = record.ADULTS_2_BASE.HasValue ? record.ADULTS_2_BASE.Value : 0;
                prices[2] = record.ADULTS_3_BASE.HasValue ? record.ADULTS_3_BASE.Value : 0;
                prices[3] = record.ADULTS_4_BASE.HasValue ? record.ADULTS_4_BASE.Value : 0;
                prices[4] = record.EXTRA_ADULT_BASE.HasValue ? record.EXTRA_ADULT_BASE.Value : 0;
                prices[5] = record.EXTRA_TEEN_BASE.HasValue ? record.EXTRA_TEEN_BASE.Value : 0;
                prices[6] = record.EXTRA_CHILD_BASE.HasValue ? record.EXTRA_CHILD_BASE.Value : 0;
                // Overwrites the caller's amountChange array in place with the values to store.
                // With a stored price of 100: a percent add of 0.1 gives 110, a percent replace of
                // 0.9 gives 90, an absolute add of 5 gives 105, and an absolute replace keeps the
                // amount as given.
                for (int index = 0; index <7; ++index)
                {
                    if (isPercent[index])
                    {
                        if (!isReplace)
                        {
                            // With isPercentRelativeRate, the amount is multiplied by 100 and
                            // added as a flat value, whatever the stored price: 0.1 adds 10 to
                            // both 100 and 200.
                            if(!isPercentRelativeRate)
                            amountChange[index] = prices[index] + prices[index] * amountChange[index];
                            else 
                                amountChange[index] = prices[index] + amountChange[index] * 100;
                        }
                        else
                        {
                            if (!isPercentRelativeRate)
                            {
                            amountChange[index] = prices[index] * amountChange[index];
                            }
                            else
                            {
                                // With a relative rate, the stored price is ignored, so 0.1 is
                                // written as 10.
                                amountChange[index] = amountChange[index] * 100;
                            }

                        }
                    }
                    else if (!isReplace)
                    {
                        amountChange[index] = prices[index] + amountChange[index];
                    }
                }
                // This path doesn't call SaveChanges, and the method returns false after it.
                database.UpdateRoomRatesDetailYield(thisDate, rrRecordNo, rgRecordNo, rateTypeBitmap, amountChange[0], amountChange[1], amountChange[2], amountChange[3], amountChange[4], amountChange[5], amountChange[6], updateBy);
            }
            else if (isReplace)
            {
                try
                {
                    // Any exception from the insert is caught and dropped, so the yield update
                    // below still runs.
                    database.InsertRoomRatesDetailStatus(thisDate, rrRecordNo, rgRecordNo);
                }
                catch (Exception) { }
                // No stored price is read on this path. Only percent entries are scaled by 100,
                // and only when relative; every other entry is written exactly as passed.
                if (isPercentRelativeRate)
                {
                    for (int index = 0; index < 7; ++index)
                        if (isPercent[index])
                            amountChange[index] *= 100;
                }
                database.UpdateRoomRatesDetailYield(thisDate, rrRecordNo, rgRecordNo, rateTypeBitmap, amountChange[0], amountChange[1], amountChange[2], amountChange[3], amountChange[4], amountChange[5], amountChange[6], updateBy);
                return true;
            }

            // Reached after the update of an existing row. It is also reached when there is no
            // usable row and isReplace is false; in that case nothing is written.
            return false;
        }
        #endregion
    }
}
