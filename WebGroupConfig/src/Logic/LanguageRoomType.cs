/*
 * Plain data holder pairing a room type code and language code with short and long descriptions
 * and a record number.
 */
namespace WebGroupConfig.Logic
{
   public class LanguageRoomType
    {
       public string languageCode { get; set; } 
       public string LongDescription { get; set; }
       public int RecordNo { get; set; }
       public string RoomTypeCode { get; set; }
       public string ShortDescription { get; set; }

    }
}
