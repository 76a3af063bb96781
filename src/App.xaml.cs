namespace ConvertUIElementToImage
{
    using System.Windows;

    public partial class App : Application
    {
    }
}
