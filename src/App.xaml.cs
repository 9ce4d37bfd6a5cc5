using Windows.ApplicationModel.Activation;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace ShutdownTimerUWP {
    sealed partial class App : Application {
        public App() {
            this.InitializeComponent();
        }

        protected override void OnLaunched( LaunchActivatedEventArgs e ) {
            // The frame is made on the first launch only; a later launch finds it in the window.
            Frame root_frame = Window.Current.Content as Frame;
            if ( root_frame == null ) {
                root_frame = new Frame();
                Window.Current.Content = root_frame;
            }
            if ( root_frame.Content == null ) {
                root_frame.Navigate(typeof(Views.TimerPage), e.Arguments);
            }
            Window.Current.Activate();
        }
    }
}
