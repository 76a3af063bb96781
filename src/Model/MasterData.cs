/*
 * Plain data holders: a Location has a name and the Area list shown under it.
 */
namespace ConvertUIElementToImage.Model
{
    using System.Collections.Generic;

   public class Location
    {   
        public string LocationName { get; set; }

        public List<Area> AreaList {get; set;}
    }

   public class Area
   {
       public string AreaName { get; set; }
       public string Description { get; set; }
   }
}
