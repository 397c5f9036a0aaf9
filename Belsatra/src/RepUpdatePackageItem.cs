/*
 * Pairs one decimal package amount with a date; the constructor sets both and they are read-only
 * outside it.
 */
using System;

namespace Belsatra
{
    public class RepUpdatePackageItem
    {
        public RepUpdatePackageItem(decimal packageAmount, DateTime date)
        {
            this.PackageAmount = packageAmount;
            this.Date = date;
        }

        public decimal PackageAmount { get; private set; }
        public DateTime Date { get; private set; }
    }
}
