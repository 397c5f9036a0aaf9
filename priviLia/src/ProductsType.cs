/*
 * Product groups ARRIVAL 0 through MINIBAR 3, with ALL last at 4.
 */
namespace priviLia
{
    public enum ProductsType
    {
        ARRIVAL,
        INHOUSE,
        DEPARTURE,
        MINIBAR,
        ALL
    }
}
