using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Management;
using System.Windows.Controls.Primitives;

namespace PC_Smart_Cleaner__6._1_
{
    /// <summary>
    /// Main Window for PCSmart Cleaner
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Method for formatting the scan results panel.
        /// This method is used when you have selected the scan results panel.
        /// </summary>
        public void addthem2()
        {

            StackPanel MAINSTACK = new StackPanel();
            MAINSTACK.Margin = new Thickness(21, 96, 0, 0);

            StackPanel MAINSTACKB = new StackPanel();
            MAINSTACKB.Margin = new Thickness(21, 96, 0, 0);

            // Changes the title
            this.title_now1 = new TextBlock();
            this.title_now1.Text = "Summary";
            this.title_now1.Margin = new Thickness(8, 28, 0, 0);
            this.title_now1.FontSize = 24;
            this.title_now1.Foreground = Brushes.White;

            // Add things
            if (DC.IsChecked == true)
            {
                // Checkboxses
                DCB1 = new CheckBox();
                DCB1.Margin = new Thickness(0, 4, 157, 2);

                // Text 
                TextBlock label = new TextBlock();
                label.Text = "Disk Errors";
                label.Foreground = Brushes.White;
                label.FontWeight = System.Windows.FontWeights.Bold;
                label.Margin = new Thickness(31, 0, -126, 0);
                label.Width = 130;
                DCB1.Content = label;

                // Checkbox butttery
                DCB1.Style = (Style)Resources["DiscreteCheckBoxStyle"];

                //Spacer
                TextBlock space = new TextBlock();
                space.FontSize = 8;

                //After Scan Result.
                EC1 = new TextBlock();
                EC1.Foreground = Brushes.Red;
                DCB1.IsChecked = true;
                EC1.Margin = new Thickness(0, 4, 0, 0);

                // Stack list of available items
                FI1A = new StackPanel();
                FI1A.Orientation = Orientation.Horizontal;

                // Load into the panel.
                FI1A.Children.Add(DCB1);
                FI1A.Children.Add(EC1);
                MAINSTACK.Children.Add(FI1A);
                MAINSTACK.Children.Add(space);
            

                // This stuff is formatting the selected options
                //--------------------------------------------------------------
                BDisk1 = new Border();
                BDisk1.Height = 25;
                BDisk1.Width = 160;
                BDisk1.BorderBrush = Brushes.Black;
                BDisk1.BorderThickness = new Thickness(3);
                BDisk1.Margin = new Thickness(5, 0, 0, 0);
                BDisk1.CornerRadius = new CornerRadius(10);
                BDisk1.Background = new BrushConverter().ConvertFromString("#FF007ACC") as SolidColorBrush;
                BDisk1.Opacity = 0.4;
                BDisk1.Visibility = Visibility.Hidden;
                BTb1 = new TextBlock();
                BTb1.FontSize = 6;
                MAINSTACKB.Children.Add(BDisk1);
                MAINSTACKB.Children.Add(BTb1);
                // -------------------------------------------------------------
            }
            if (JC.IsChecked == true)
            {
                // Checkboxses
                JCB1 = new CheckBox();
                JCB1.Margin = new Thickness(0, 4, 157, 2);

                // Text
                TextBlock label = new TextBlock();
                label.Text = "Junk Errors";
                label.Foreground = Brushes.White;
                label.FontWeight = System.Windows.FontWeights.Bold;
                label.Margin = new Thickness(31, 0, -126, 0);
                label.Width = 130;
                JCB1.Content = label;

                // Checkbox butttery
                JCB1.Style = (Style)Resources["DiscreteCheckBoxStyle"];

                //Spacer
                TextBlock space1 = new TextBlock();
                space1.FontSize = 8;

                // After Scan Result.
                EC2 = new TextBlock();
                EC2.Foreground = Brushes.Red;
                EC2.Margin = new Thickness(0, 4, 0, 0);
                JCB1.IsChecked = true;
                
                // Stack list of available items
                FI2A = new StackPanel();
                FI2A.Orientation = Orientation.Horizontal;

                // Load into the panel.
                FI2A.Children.Add(JCB1);
                FI2A.Children.Add(EC2);
                MAINSTACK.Children.Add(FI2A);
                MAINSTACK.Children.Add(space1);

                // This stuff is formatting the selected options
                //--------------------------------------------------------------
                BJunk1 = new Border();
                BJunk1.Margin = new Thickness(5, 0, 0, 0);
                BJunk1.Height = 25;
                BJunk1.Width = 160;
                BJunk1.BorderBrush = Brushes.Black;
                BJunk1.BorderThickness = new Thickness(3);
                BJunk1.CornerRadius = new CornerRadius(10);
                BJunk1.Background = new BrushConverter().ConvertFromString("#FF007ACC") as SolidColorBrush;
                BJunk1.Opacity = 0.4;
                BJunk1.Visibility = Visibility.Hidden;
                BTb2 = new TextBlock();
                BTb2.FontSize = 6;
                MAINSTACKB.Children.Add(BJunk1);
                MAINSTACKB.Children.Add(BTb2);
                //--------------------------------------------------------------
            }
            if (BO.IsChecked == true)
            {
                // Checkboxses
                BOB1 = new CheckBox();
                BOB1.Margin = new Thickness(0, 4, 157, 2);

                // Text
                TextBlock label = new TextBlock();
                label.Text = "Browser Issues";
                label.Foreground = Brushes.White;
                label.FontWeight = System.Windows.FontWeights.Bold;
                label.Margin = new Thickness(31, 0, -126, 0);
                label.Width = 130;
                BOB1.Content = label;

                // Checkbox butttery
                BOB1.Style = (Style)Resources["DiscreteCheckBoxStyle"];

                //Spacer
                TextBlock space4 = new TextBlock();
                space4.FontSize = 8;

                BOB1.IsChecked = true;
                // After Scan Result.
                EC9 = new TextBlock();
                EC9.Foreground = Brushes.Red;
                EC9.Margin = new Thickness(0, 4, 0, 0);

                FI9A = new StackPanel();
                FI9A.Orientation = Orientation.Horizontal;
                
                // Load into the panel.
                FI9A.Children.Add(BOB1);
                FI9A.Children.Add(EC9);
                MAINSTACK.Children.Add(FI9A);
                MAINSTACK.Children.Add(space4);

                // This stuff is formatting the selected options
                //--------------------------------------------------------------
                BBrowser1 = new Border();
                BBrowser1.Margin = new Thickness(5, 0, 0, 0);
                BBrowser1.Height = 25;
                BBrowser1.Width = 160;
                BBrowser1.BorderBrush = Brushes.Black;
                BBrowser1.BorderThickness = new Thickness(3);
                BBrowser1.CornerRadius = new CornerRadius(10);
                BBrowser1.Background = new BrushConverter().ConvertFromString("#FF007ACC") as SolidColorBrush;
                BBrowser1.Opacity = 0.4;
                BBrowser1.Visibility = Visibility.Hidden;
                BTb3 = new TextBlock();
                BTb3.FontSize = 5;
                MAINSTACKB.Children.Add(BBrowser1);
                MAINSTACKB.Children.Add(BTb3);
                 //-------------------------------------------------------------
            }
            if (RD.IsChecked == true)
            {
                //Checkboxses
                RDB1 = new CheckBox();
                RDB1.Margin = new Thickness(0, 4, 157, 2);
                
                //Text
                TextBlock label = new TextBlock();
                label.Text = "Registry Defrag";
                label.Foreground = Brushes.White;
                label.FontWeight = System.Windows.FontWeights.Bold;
                label.Margin = new Thickness(31, 0, -126, 0);
                label.Width = 130;
                RDB1.Content = label;
                
                //Checkbox butttery
                RDB1.Style = (Style)Resources["DiscreteCheckBoxStyle"];

                //Spacer
                TextBlock space2 = new TextBlock();
                space2.FontSize = 8;
                
                //After Scan Result.
                EC4 = new TextBlock();
                EC4.Foreground = Brushes.Red;
                RDB1.IsChecked = true;
                EC4.Margin = new Thickness(0, 4, 0, 0);
                
                //Stack list of available items
                FI4A = new StackPanel();
                FI4A.Orientation = Orientation.Horizontal;
                
                // Load into the panel.
                FI4A.Children.Add(RDB1);
                FI4A.Children.Add(EC4);
                MAINSTACK.Children.Add(FI4A);
                MAINSTACK.Children.Add(space2);

                // This stuff is formatting the selected options
                //--------------------------------------------------------------
                BRegistry1 = new Border();
                BRegistry1.Margin = new Thickness(5, 0, 0, 0);
                BRegistry1.Height = 25;
                BRegistry1.Width = 160;
                BRegistry1.BorderBrush = Brushes.Black;
                BRegistry1.BorderThickness = new Thickness(3);
                BRegistry1.CornerRadius = new CornerRadius(10);
                BRegistry1.Background = new BrushConverter().ConvertFromString("#FF007ACC") as SolidColorBrush;
                BRegistry1.Opacity = 0.4;
                BRegistry1.Visibility = Visibility.Hidden;
                BTb4 = new TextBlock();
                BTb4.FontSize = 5;
                MAINSTACKB.Children.Add(BRegistry1);
                MAINSTACKB.Children.Add(BTb4);
                //--------------------------------------------------------------
            }
            if (SS.IsChecked == true)
            {
                // Checkboxses
                SSB1 = new CheckBox();
                SSB1.Margin = new Thickness(0, 4, 157, 2);

                // Text
                TextBlock label = new TextBlock();
                label.Text = "Security Issues";
                label.Foreground = Brushes.White;
                label.FontWeight = System.Windows.FontWeights.Bold;
                label.Margin = new Thickness(31, 0, -126, 0);
                label.Width = 130;
                SSB1.Content = label;

                // Checkbox butttery
                SSB1.Style = (Style)Resources["DiscreteCheckBoxStyle"];

                //Spacer
                TextBlock space3 = new TextBlock();
                space3.FontSize = 8;


                // After Scan Result.
                EC5 = new TextBlock();
                EC5.Foreground = Brushes.Red;
                EC5.Margin = new Thickness(0, 4, 0, 0);
                SSB1.IsChecked = true;

                // Stack list of available items
                FI5A = new StackPanel();
                FI5A.Orientation = Orientation.Horizontal;

                // Load into the panel.
                FI5A.Children.Add(SSB1);
                FI5A.Children.Add(EC5);
                MAINSTACK.Children.Add(FI5A);
                MAINSTACK.Children.Add(space3);

                // This stuff is formatting the selected options
                //--------------------------------------------------------------
                BSecurity1 = new Border();
                BSecurity1.Margin = new Thickness(5, 0, 0, 0);
                BSecurity1.Height = 25;
                BSecurity1.Width = 160;
                BSecurity1.BorderBrush = Brushes.Black;
                BSecurity1.BorderThickness = new Thickness(3);
                BSecurity1.CornerRadius = new CornerRadius(10);
                BSecurity1.Background = new BrushConverter().ConvertFromString("#FF007ACC") as SolidColorBrush;
                BSecurity1.Opacity = 0.4;
                BSecurity1.Visibility = Visibility.Hidden;
                BTb5 = new TextBlock();
                BTb5.FontSize = 6;
                MAINSTACKB.Children.Add(BSecurity1);
                MAINSTACKB.Children.Add(BTb5);
                //--------------------------------------------------------------
            }
            if (AV.IsChecked == true)
            {
                // Checkboxses
                AVB1 = new CheckBox();
                AVB1.Margin = new Thickness(0, 4, 157, 2);

                // Text
                TextBlock label = new TextBlock();
                label.Text = "Antivirus Check";
                label.Foreground = Brushes.White;
                label.FontWeight = System.Windows.FontWeights.Bold;
                label.Margin = new Thickness(31, 0, -126, 0);
                label.Width = 130;
                AVB1.Content = label;

                // Checkbox butttery
                AVB1.Style = (Style)Resources["DiscreteCheckBoxStyle"];

                //Spacer
                TextBlock space5 = new TextBlock();
                space5.FontSize = 8;

                // After Scan Result.
                EC6 = new TextBlock();
                EC6.Foreground = Brushes.Red;
                EC6.Margin = new Thickness(0, 4, 0, 0);
                AVB1.IsChecked = true;

                // Stack list of available items
                FI6A = new StackPanel();
                FI6A.Orientation = Orientation.Horizontal;
                
                // Load into the panel.
                FI6A.Children.Add(AVB1);
                FI6A.Children.Add(EC6);
                MAINSTACK.Children.Add(FI6A);
                MAINSTACK.Children.Add(space5);

                // This stuff is formatting the selected options
                //--------------------------------------------------------------
                BAnti1 = new Border();
                BAnti1.Margin = new Thickness(5, 0, 0, 0);
                BAnti1.Height = 25;
                BAnti1.Width = 160;
                BAnti1.BorderBrush = Brushes.Black;
                BAnti1.BorderThickness = new Thickness(3);
                BAnti1.CornerRadius = new CornerRadius(10);
                BAnti1.Background = new BrushConverter().ConvertFromString("#FF007ACC") as SolidColorBrush;
                BAnti1.Opacity = 0.4;
                BAnti1.Visibility = Visibility.Hidden;
                BTb6 = new TextBlock();
                BTb6.FontSize = 6;
                MAINSTACKB.Children.Add(BAnti1);
                MAINSTACKB.Children.Add(BTb6);
                //--------------------------------------------------------------
            }
            if (FW.IsChecked == true)
            {
                // Checkboxses
                FWB1 = new CheckBox();
                FWB1.Margin = new Thickness(0, 4, 157, 2);

                // Text
                TextBlock label = new TextBlock();
                label.Text = "Firewall Check";
                label.Foreground = Brushes.White;
                label.FontWeight = System.Windows.FontWeights.Bold;
                label.Margin = new Thickness(31, 0, -126, 0);
                label.Width = 130;
                FWB1.Content = label;

                // Checkbox butttery
                FWB1.Style = (Style)Resources["DiscreteCheckBoxStyle"];

                //Spacer
                TextBlock space6 = new TextBlock();
                space6.FontSize = 8;

                // After Scan Result.
                EC7 = new TextBlock();
                EC7.Foreground = Brushes.Red;
                EC7.Margin = new Thickness(0, 4, 0, 0);
                FWB1.IsChecked = true;

                // Stack list of available items
                FI7A = new StackPanel();
                FI7A.Orientation = Orientation.Horizontal;
                
                // Load into the panel.
                FI7A.Children.Add(FWB1);
                FI7A.Children.Add(EC7);
                MAINSTACK.Children.Add(FI7A);
                MAINSTACK.Children.Add(space6);

                // This stuff is formatting the selected options
                //--------------------------------------------------------------
                BFire1 = new Border();
                BFire1.Margin = new Thickness(5, 0, 0, 0);
                BFire1.Height = 25;
                BFire1.Width = 160;
                BFire1.BorderBrush = Brushes.Black;
                BFire1.BorderThickness = new Thickness(3);
                BFire1.CornerRadius = new CornerRadius(10);
                BFire1.Background = new BrushConverter().ConvertFromString("#FF007ACC") as SolidColorBrush;
                BFire1.Opacity = 0.4;
                BFire1.Visibility = Visibility.Hidden;
                BTb7 = new TextBlock();
                BTb7.FontSize = 6;
                MAINSTACKB.Children.Add(BFire1);
                MAINSTACKB.Children.Add(BTb7);
                //--------------------------------------------------------------
            }
            if (SF.IsChecked == true)
            {
                // Checkboxses
                SFB1 = new CheckBox();
                SFB1.Margin = new Thickness(0, 4, 157, 2);

                // Text
                TextBlock label = new TextBlock();
                label.Text = "Shortcut Issues";
                label.Foreground = Brushes.White;
                label.FontWeight = System.Windows.FontWeights.Bold;
                label.Margin = new Thickness(31, 0, -126, 0);
                label.Width = 130;
                SFB1.Content = label;

                // Checkbox butttery
                SFB1.Style = (Style)Resources["DiscreteCheckBoxStyle"];

                //Spacer
                TextBlock space7 = new TextBlock();
                space7.FontSize = 8;

                // After Scan Result.
                EC8 = new TextBlock();
                EC8.Foreground = Brushes.Red;
                EC8.Margin = new Thickness(0, 4, 0, 0);
                SFB1.IsChecked = true;

                // Stack list of available items
                FI8A = new StackPanel();
                FI8A.Orientation = Orientation.Horizontal;
           
                // Load into the panel.
                FI8A.Children.Add(SFB1);
                FI8A.Children.Add(EC8);
                MAINSTACK.Children.Add(FI8A);
                MAINSTACK.Children.Add(space7);

                // This stuff is formatting the selected options
                //--------------------------------------------------------------
                BShort1 = new Border();
                BShort1.Margin = new Thickness(5, 0, 0, 0);
                BShort1.Height = 25;
                BShort1.Width = 160;
                BShort1.BorderBrush = Brushes.Black;
                BShort1.BorderThickness = new Thickness(3);
                BShort1.CornerRadius = new CornerRadius(10);
                BShort1.Background = new BrushConverter().ConvertFromString("#FF007ACC") as SolidColorBrush;
                BShort1.Opacity = 0.4;
                BShort1.Visibility = Visibility.Hidden;
                BTb8 = new TextBlock();
                BTb8.FontSize = 5;
                MAINSTACKB.Children.Add(BShort1);
                MAINSTACKB.Children.Add(BTb8);
                //--------------------------------------------------------------
            }
            if (DD.IsChecked == true)
            {
                // Checkboxses
                DDB1 = new CheckBox();
                DDB1.Margin = new Thickness(0, 4, 157, 2);

                // Text
                TextBlock label = new TextBlock();
                label.Text = "Disk Defrag";
                label.Foreground = Brushes.White;
                label.FontWeight = System.Windows.FontWeights.Bold;
                label.Margin = new Thickness(31, 0, -126, 0);
                label.Width = 130;
                DDB1.Content = label;

                // Checkbox butttery
                DDB1.Style = (Style)Resources["DiscreteCheckBoxStyle"];

                //Spacer
                TextBlock space8 = new TextBlock();
                space8.FontSize = 8;

                // After Scan Result.
                EC3 = new TextBlock();
                EC3.Foreground = Brushes.Red;
                EC3.Margin = new Thickness(0, 4, 0, 0);
                DDB1.IsChecked = true;

                // Stack list of available items
                FI3A = new StackPanel();
                FI3A.Orientation = Orientation.Horizontal;
                
                // Load into the panel.
                FI3A.Children.Add(DDB1);
                FI3A.Children.Add(EC3);
                MAINSTACK.Children.Add(FI3A);
                MAINSTACK.Children.Add(space8);

                // This stuff is formatting the selected options
                //--------------------------------------------------------------
                BDefrag1 = new Border();
                BDefrag1.Margin = new Thickness(5, 0, 0, 0);
                BDefrag1.Height = 25;
                BDefrag1.Width = 160;
                BDefrag1.BorderBrush = Brushes.Black;
                BDefrag1.BorderThickness = new Thickness(3);
                BDefrag1.CornerRadius = new CornerRadius(10);
                BDefrag1.Background = new BrushConverter().ConvertFromString("#FF007ACC") as SolidColorBrush;
                BDefrag1.Opacity = 0.4;
                BDefrag1.Visibility = Visibility.Hidden;
                BTb9 = new TextBlock();
                BTb9.FontSize = 6;
                MAINSTACKB.Children.Add(BDefrag1);
                MAINSTACKB.Children.Add(BTb9);
                //--------------------------------------------------------------
            }



            //Load into the panel
            Panels2.Children.Add(this.title_now1);
            Panels2.Children.Add(MAINSTACKB);
            Panels2.Children.Add(MAINSTACK);

        }
        public void InitCB()
        {
        }
    }
}
