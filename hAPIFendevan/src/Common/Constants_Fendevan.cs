namespace hAPIFendevan.Common
{
    using Belsatra;
    using Structure;
    using priviLia;

    /// <summary>
    /// Useful Constant Variables
    /// </summary>
    public static class ConstantFendevan
    {
        #region Constants

        /// <summary>
        /// Prefix denominating windows services extra support
        /// </summary>
        public const string ProductPmsPrefix = "ictp-";

        #endregion Constants
    }

    /// <summary>
    /// Where a price is taken from: 1 is the inventory itself, 2 is its charge prices type.
    /// </summary>
    public enum InventoryPriceOrigin
    {
        Inventory = 1,
        InventoryChargePricesType = 2
    }
}
