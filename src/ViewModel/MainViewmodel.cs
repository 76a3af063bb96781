/*
 * Builds fixed in-memory sample data for the window to bind to. Eleven Area items, each with the
 * same Description text, are split by position into four Location entries. The constructor runs
 * BindLocationList, which calls GetAreaList once, slices the result with Skip and Take, and
 * assigns the four Locations. The class raises no property-change event, so a later assignment to
 * Locations is not seen by bindings already made. Only adds and removes on the collection itself
 * reach the view.
 */
namespace ConvertUIElementToImage.ViewModel
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using ConvertUIElementToImage.Model;

    public class MainViewmodel
    {
        /// <summary>
        /// Holds whichever collection was last assigned through Locations.
        /// </summary>
        private ObservableCollection<Location> _locations;

        public ObservableCollection<Location> Locations
        {
            get { return _locations; }
            // Stores the given reference as is, including null, without notifying bindings.
            set { _locations = value; }
        }

        public MainViewmodel()
        {
            Locations = new ObservableCollection<Location>();
            // Runs inside the constructor, so the data is in place before MainWindow assigns this
            // instance as its DataContext.
            this.BindLocationList();
        }

        /// <summary>
        /// Returns a fresh list on each call in a fixed order, indexes 0 to 10. BindLocationList
        /// slices by position, so order decides which Location gets each Area.
        /// </summary>
        private List<Area> GetAreaList()
        {
            List<Area> areaList = new List<Area>();

            // Indexes 0 to 2 form the Ahmedabad slice. Inserting or reordering entries here shifts
            // every later slice.
            areaList.Add(new Area { AreaName = "Kankaria", Description = "The state has witnessed all-round progress in every field. It has been recognized as one of the leading industrialized states in the country. There are 1500 large and medium, 1,84,119 small scale industrial units registered as on March 1996. The principal industries are textiles, chemicals, and petro-chemicals complex of IPCL and Gujarat Oil refinery located near Vadodara. Gujarat is also the main producer of tobacco, cotton and groundnut in the country" });
            areaList.Add(new Area { AreaName = "Swapnasrusthi", Description = "The state has witnessed all-round progress in every field. It has been recognized as one of the leading industrialized states in the country. There are 1500 large and medium, 1,84,119 small scale industrial units registered as on March 1996. The principal industries are textiles, chemicals, and petro-chemicals complex of IPCL and Gujarat Oil refinery located near Vadodara. Gujarat is also the main producer of tobacco, cotton and groundnut in the country" });
            areaList.Add(new Area { AreaName = "Scien city", Description = "The state has witnessed all-round progress in every field. It has been recognized as one of the leading industrialized states in the country. There are 1500 large and medium, 1,84,119 small scale industrial units registered as on March 1996. The principal industries are textiles, chemicals, and petro-chemicals complex of IPCL and Gujarat Oil refinery located near Vadodara. Gujarat is also the main producer of tobacco, cotton and groundnut in the country" });
            // Index 3 starts the two-item Jamnagar slice.
            areaList.Add(new Area { AreaName = "Lal quila", Description = "The state has witnessed all-round progress in every field. It has been recognized as one of the leading industrialized states in the country. There are 1500 large and medium, 1,84,119 small scale industrial units registered as on March 1996. The principal industries are textiles, chemicals, and petro-chemicals complex of IPCL and Gujarat Oil refinery located near Vadodara. Gujarat is also the main producer of tobacco, cotton and groundnut in the country" });
            areaList.Add(new Area { AreaName = "lake view", Description = "The state has witnessed all-round progress in every field. It has been recognized as one of the leading industrialized states in the country. There are 1500 large and medium, 1,84,119 small scale industrial units registered as on March 1996. The principal industries are textiles, chemicals, and petro-chemicals complex of IPCL and Gujarat Oil refinery located near Vadodara. Gujarat is also the main producer of tobacco, cotton and groundnut in the country" });
            // Index 5 starts the three-item Junagadh slice, which runs through index 7.
            areaList.Add(new Area { AreaName = "Shilalekh", Description = "The state has witnessed all-round progress in every field. It has been recognized as one of the leading industrialized states in the country. There are 1500 large and medium, 1,84,119 small scale industrial units registered as on March 1996. The principal industries are textiles, chemicals, and petro-chemicals complex of IPCL and Gujarat Oil refinery located near Vadodara. Gujarat is also the main producer of tobacco, cotton and groundnut in the country" });
            areaList.Add(new Area { AreaName = "Girnar", Description = "The state has witnessed all-round progress in every field. It has been recognized as one of the leading industrialized states in the country. There are 1500 large and medium, 1,84,119 small scale industrial units registered as on March 1996. The principal industries are textiles, chemicals, and petro-chemicals complex of IPCL and Gujarat Oil refinery located near Vadodara. Gujarat is also the main producer of tobacco, cotton and groundnut in the country" });
            areaList.Add(new Area { AreaName = "Zoo", Description = "The state has witnessed all-round progress in every field. It has been recognized as one of the leading industrialized states in the country. There are 1500 large and medium, 1,84,119 small scale industrial units registered as on March 1996. The principal industries are textiles, chemicals, and petro-chemicals complex of IPCL and Gujarat Oil refinery located near Vadodara. Gujarat is also the main producer of tobacco, cotton and groundnut in the country" });
            // Index 8 starts the Delhi slice, which runs to the last entry at index 10.
            areaList.Add(new Area { AreaName = "chandani chowk", Description = "The state has witnessed all-round progress in every field. It has been recognized as one of the leading industrialized states in the country. There are 1500 large and medium, 1,84,119 small scale industrial units registered as on March 1996. The principal industries are textiles, chemicals, and petro-chemicals complex of IPCL and Gujarat Oil refinery located near Vadodara. Gujarat is also the main producer of tobacco, cotton and groundnut in the country" });
            areaList.Add(new Area { AreaName = "Akshradham", Description = "The state has witnessed all-round progress in every field. It has been recognized as one of the leading industrialized states in the country. There are 1500 large and medium, 1,84,119 small scale industrial units registered as on March 1996. The principal industries are textiles, chemicals, and petro-chemicals complex of IPCL and Gujarat Oil refinery located near Vadodara. Gujarat is also the main producer of tobacco, cotton and groundnut in the country" });
            areaList.Add(new Area { AreaName = "Qutub minar", Description = "The state has witnessed all-round progress in every field. It has been recognized as one of the leading industrialized states in the country. There are 1500 large and medium, 1,84,119 small scale industrial units registered as on March 1996. The principal industries are textiles, chemicals, and petro-chemicals complex of IPCL and Gujarat Oil refinery located near Vadodara. Gujarat is also the main producer of tobacco, cotton and groundnut in the country" });

            return areaList;
        }

        private void BindLocationList()
        {
            // A single call means all four slices cut the same Area instances. The ranges 0–2,
            // 3–4, 5–7 and 8–10 do not overlap and cover all eleven.
            var areaList = this.GetAreaList();
            List<Location> locationList = new List<Location>();

            // Take(3) gives indexes 0, 1 and 2. ToList gives each Location its own List, though
            // the Area objects inside are shared with areaList.
            locationList.Add(new Location { LocationName = "Ahmedabad", AreaList = areaList.Take(3).ToList() });
            // Skip(3) drops the first three, then Take(2) keeps indexes 3 and 4, the only two-item
            // slice.
            locationList.Add(new Location { LocationName = "Jamnagar", AreaList = areaList.Skip(3).Take(2).ToList() });
            // Skip(5).Take(3) yields indexes 5, 6 and 7.
            locationList.Add(new Location { LocationName = "Junagadh", AreaList = areaList.Skip(5).Take(3).ToList() });
            // Skip(8).Take(3) yields indexes 8, 9 and 10. Take returns only what remains without
            // error, so with nine areas Delhi would get just one.
            locationList.Add(new Location { LocationName = "Delhi", AreaList = areaList.Skip(8).Take(3).ToList() });

            // The new collection copies the four entries in list order and replaces the empty one
            // made in the constructor.
            this.Locations = new ObservableCollection<Location>(locationList);
        }
    }
}
