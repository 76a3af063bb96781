/*
 * Captures the laid-out items of LocationTreeView as a bitmap and shows it in displayImage, while
 * the window itself binds to a new MainViewmodel. On convert_Click the handler walks the visual
 * tree to the first ScrollViewer and takes its ItemsPresenter. It paints that presenter through a
 * VisualBrush into a DrawingVisual the presenter's size, then renders the visual into a
 * RenderTargetBitmap.
 */
namespace ConvertUIElementToImage
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using System.Windows.Media.Imaging;
    using ConvertUIElementToImage.ViewModel;

    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            this.DataContext = new MainViewmodel();
        }

        private void convert_Click(object sender, RoutedEventArgs e)
        {
            ScrollViewer scrollViewer = this.FindFirstScrollViewer(LocationTreeView);
            if (scrollViewer != null)
            {
                ItemsPresenter presenter = scrollViewer.Content as ItemsPresenter;
                // Actual sizes are fractional units, and the bitmap rounds them under Math.Round's
                // default to-even rule: 300.5 becomes 300 and 301.5 becomes 302. The rectangle
                // keeps the unrounded size.
                double width = presenter.ActualWidth;
                double height = presenter.ActualHeight;

                // At 96 dpi, WPF's device-independent unit, a 300 by 200 presenter gives a 300 by
                // 200 pixel bitmap that holds all of it, one pixel to one unit.
                RenderTargetBitmap bitmap = new RenderTargetBitmap((int)Math.Round(width), (int)Math.Round(height), 96d, 96d, PixelFormats.Default);
                DrawingVisual visual = new DrawingVisual();
                // Closing the context commits the drawing to the visual, so the Render call must
                // come after this block ends.
                using (DrawingContext context = visual.RenderOpen())
                {
                    VisualBrush brush = new VisualBrush(presenter);
                    // Drawing at (0,0) through a brush puts the presenter's top-left at the bitmap
                    // origin, whatever its offset inside its parents.
                    context.DrawRectangle(brush, null, new Rect(new Point(), new Size(width, height)));
                }

                bitmap.Render(visual);
                displayImage.Source = bitmap;
            }
        }

        /// <summary>
        /// Depth-first search that tests each child before descending into it. A ScrollViewer deep
        /// under the first child wins over a direct second child. The parent itself is never
        /// tested, and null comes back when none is found.
        /// </summary>
        public ScrollViewer FindFirstScrollViewer(DependencyObject parent)
        {
            int childCount = VisualTreeHelper.GetChildrenCount(parent);
            for (int index = 0; index < childCount; index++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(parent, index);
                if (child is ScrollViewer)
                {
                    return child as ScrollViewer;
                }

                ScrollViewer result = this.FindFirstScrollViewer(child);
                if (result != null)
                {
                    return result;
                }
            }

            return null;
        }
    }
}
