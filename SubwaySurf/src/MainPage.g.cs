using System.Windows.Controls;

namespace SubwaySurf
{
    // The half of MainPage that MainPage.xaml gives on the phone: the drawing surface that the
    // engine draws on, and the page's Back key and orientation handlers.
    public partial class MainPage
    {
        internal DrawingSurfaceBackgroundGrid DrawingSurfaceBackground;

        public void InitializeComponent()
        {
            DrawingSurfaceBackground = new DrawingSurfaceBackgroundGrid();
            DrawingSurfaceBackground.Loaded += DrawingSurfaceBackground_Loaded;
            Content = DrawingSurfaceBackground;

            BackKeyPress += PhoneApplicationPage_BackKeyPress;
            OrientationChanged += PhoneApplicationPage_OrientationChanged;
        }
    }
}
