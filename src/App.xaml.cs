using System.Windows;

namespace PC_Smart_Cleaner__6._1_
{
    /// <summary>
    /// Логика взаимодействия для App.xaml
    /// </summary>
    public partial class App : Application
    {
    }
}
