/*
 * Dialog choices numbered YES_NO 0, QUANTITY 1 and NoDialog 2.
 */
namespace priviLia
{
    public enum QuantityDialogType
    {
        YES_NO,
        QUANTITY,
        NoDialog
    }
}
