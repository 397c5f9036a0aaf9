/*
 * Plain data holder linking a room type code to an image path and record number.
 */
namespace WebGroupConfig.Logic
{
   public class RoomDetail
    {
       public string  RoomTypeCode      {get;set;}
       public string  ImagePath         {get;set;} 
       public int     RecordNo          {get;set;}
    }
}
