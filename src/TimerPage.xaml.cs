/*
 * Reads the page's method radios, notification checkbox and time picker, and reports the choices
 * back to the user. Start only shows a summary dialog of those values, while the help button
 * explains the difference between counting down and waiting for a clock time. Set and
 * OnPropertyChanged supply change notification for data binding.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Windows.Data.Xml.Dom;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.UI.Core;
using Windows.UI.Notifications;
using Windows.UI.Popups;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;
using Windows.UI.StartScreen;

namespace ShutdownTimerUWP.Views {
    public sealed partial class TimerPage : Page, INotifyPropertyChanged {
        public TimerPage() {
            this.InitializeComponent();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Equals runs before the assignment, so writing a value equal to the stored one raises no
        /// PropertyChanged; CallerMemberName supplies the calling property's name when none is
        /// passed.
        /// </summary>
        private void Set<T>(ref T storage, T value, [CallerMemberName] String propertyName = null) {
            if (Equals(storage, value)) {
                return;
            }

            storage = value;
            this.OnPropertyChanged(propertyName);
        }

        void OnPropertyChanged(String propertyName) {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private async void Start_Click( Object sender, RoutedEventArgs e ) {
            // Both flags start true, so if neither radio is checked the countdown method stands,
            // and an indeterminate (null) checkbox leaves notifications on.
            var use_countdown = true;
            var use_notifications = true;

            if ( Countdown_Radio.IsChecked == true ) {
                use_countdown = true;
            } else if ( Timer_Radio.IsChecked == true ) {
                use_countdown = false;
            }
            if ( Notifications_CheckBox.IsChecked == true ) {
                use_notifications = true;
            } else if ( Notifications_CheckBox.IsChecked == false ) {
                use_notifications = false;
            }
            // Time is a TimeSpan, so a picked 00:02 appears in the summary as "00:02:00".
            var set_time = Time_Picker.Time;
            MessageDialog dialog = new MessageDialog(
                "use_countdown: " + use_countdown.ToString() + "\nuse_notifications: " + use_notifications.ToString() + "\n" +
                "time: " + set_time.ToString()
            );
            dialog.Title = "Summary";
            dialog.Commands.Add(new UICommand { Label = "Ok", Id = 0 });
            // Awaiting ShowAsync resumes the handler only after the user dismisses the dialog.
            await dialog.ShowAsync();
        }

        /// <summary>
        /// Describes the two methods for the same picked time: countdown fires that long after
        /// starting, while the clock method fires at that time of day.
        /// </summary>
        private async void Method_Help_Click( Object sender, RoutedEventArgs e ) {
            MessageDialog dialog = new MessageDialog(
                "Using Coutdown will count down from the time you selected to zero. So if you put 2 minutes "+
                "in the selection, the timer will fire after 2 minutes\n\n" +
                "But if you use the Time method, the timer will wait for the time to come so in the case of the "+
                "time beeing 00:02 like above, the timer will fire two minutes after midnight.");
            dialog.Title = "Help";
            dialog.Commands.Add(new UICommand { Label = "Ok", Id = 0 });
            await dialog.ShowAsync();
        }

    }
}
