/*
 * With no explicit values, Art is 0 and each later member counts up to Other at 13.
 */
namespace priviLia
{
    public enum AttractionType
    {
        Art,
        BarsAndPubs,
        Cinema,
        Concerts,
        Curiosity,
        Theatre,
        Clubbing,
        Restaurant,
        Sport,
        Shopping,
        Children,
        Outdoor,
        Museum,
        Other
    }
}
