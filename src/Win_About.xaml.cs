/*
 * Code-behind for a dialog window that builds its controls and closes when its exit handler runs.
 */
using System.Windows;

namespace PC_Smart_Cleaner__6._1_
{
    /// <summary>
    /// Логика взаимодействия для Win_About.xaml
    /// </summary>

    public partial class Win_About : Window
    {
        public Win_About()
        {
            // Builds the controls declared in the window's XAML before the window is used.
            InitializeComponent();
        }

        private void exit_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
