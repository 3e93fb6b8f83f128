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
    }
}
