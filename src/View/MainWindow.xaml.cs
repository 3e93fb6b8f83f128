/*
 * Code-behind for the installer window. It creates its MainWindowViewModel as DataContext and
 * closes when that view model raises InstallCompleted. It also keeps the window from staying
 * maximized, lets a left-button press drag it, and copies the view model's exception text to the
 * clipboard on request.
 */
using ZaldaTra.ViewModel;
using System;
using System.Windows;
using System.Windows.Input;

namespace ZaldaTra.View
{
    public partial class MainWindow
    {
        public MainWindow()
        {
            InitializeComponent();
            StateChanged += OnWindowStateChanged;
            DataContext = new MainWindowViewModel();
            ((MainWindowViewModel)DataContext).InstallCompleted += (sender, e) => Close();
        }

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            DragMove();
        }

        private void OnWindowStateChanged(object sender, EventArgs eventArgs)
        {
            if(WindowState == WindowState.Maximized)
            {
                WindowState = WindowState.Normal;
            }
        }

        private void MinimizeSetupOnClick(object sender, RoutedEventArgs e)
        {
            WindowState = WindowState.Minimized;
        }

        private void CopyExceptionOnClick(object sender, MouseButtonEventArgs e)
        {
            // Copies only when ExceptionText holds a non-null string; otherwise the event is left
            // unhandled and keeps routing.
            if (((MainWindowViewModel)DataContext).ExceptionText is string exceptionText)
            {
                Clipboard.SetText(exceptionText);
                e.Handled = true;
            }
        }
    }
}
