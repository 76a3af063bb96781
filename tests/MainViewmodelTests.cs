namespace ConvertUIElementToImage.Tests
{
    using System.Linq;
    using ConvertUIElementToImage.ViewModel;
    using Xunit;

    public class MainViewmodelTests
    {
        /// <summary>
        /// A new view model, as MainWindow sets it for its data context, holds the four locations
        /// in order, each with its own areas.
        /// </summary>
        [Fact]
        public void NewViewmodelHoldsEachLocationWithItsOwnAreas()
        {
            MainViewmodel viewmodel = new MainViewmodel();

            Assert.Equal(
                new[]
                {
                    "Ahmedabad: Kankaria, Swapnasrusthi, Scien city",
                    "Jamnagar: Lal quila, lake view",
                    "Junagadh: Shilalekh, Girnar, Zoo",
                    "Delhi: chandani chowk, Akshradham, Qutub minar",
                },
                viewmodel.Locations.Select(location => location.LocationName + ": " + string.Join(", ", location.AreaList.Select(area => area.AreaName))));
        }
    }
}
