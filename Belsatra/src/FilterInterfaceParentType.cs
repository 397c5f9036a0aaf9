namespace Belsatra
{
    /// <summary>
    /// PARENT_TYPE bits of interface_filters: the reservations a filter row applies to, booked (1)
    /// or in house (2), or both (3).
    /// </summary>
    public enum FilterInterfaceParentType
    {
        ODT_PARENT_TYPE_RESERV = 1,
        ODT_PARENT_TYPE_INHOUSE = 2
    }
}
