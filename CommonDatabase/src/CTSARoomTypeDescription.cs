/*
 * Pairs a language with a description text; both are set once by the constructor and are not
 * validated.
 */
namespace CommonDatabase
{
    public class CTSARoomTypeDescription
    {
        public CTSARoomTypeDescription(string language, string description) 
        {
            this.Language = language;
            this.Description = description;
        }

        public string Language { get; private set; }

        public string Description { get; private set; }
    }
}
