/*
 * Builds the scan screen from the nine option checkboxes (DC, JC, BO, RD, SS, AV, FW, SF, DD). For
 * each one that is ticked, it sets the matching flag field from check1 to check9. It then builds a
 * result row: a styled checkbox with a bold white label, set beside an existing image field, with
 * a small spacer below. It also builds a progress slot: a hidden rounded Border with a tiny
 * caption. Rows go into one StackPanel and slots into another, in the same order. A heading and
 * both stacks are then appended to Panels. The checkboxes, rows, borders and captions are fields,
 * so other members can reach the newest instances after this returns.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Security.Principal;
using System.Management;
using Microsoft.Win32;

namespace PC_Smart_Cleaner__6._1_
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        #region AddThem
        /// <summary>
        /// Takes no input beyond the window's own checkboxes and returns nothing. All output lands
        /// in Panels and in fields. If no option is ticked, the heading still goes in, together
        /// with two empty stacks. Each call builds fresh stacks and appends them again, so calling
        /// it twice adds a second heading and second stacks after the first ones.
        /// </summary>
        public void addthem()
        {
            #region Prep+Proc
            // Holds the result rows, each followed by its spacer. They appear in the fixed order
            // of the if blocks below, not in the on-screen order of the option checkboxes.
            StackPanel Checkallign = new StackPanel();
            Checkallign.Margin = new Thickness(21, 96, 00, 0);
            // Holds the progress slots, each a border followed by its caption, in the same order
            // as the rows. Its margin equals the row stack's, so both stacks start at the same
            // 21,96 offset.
            StackPanel Barallign = new StackPanel();
            Barallign.Margin = new Thickness(21, 96, 00, 0);
            // Heading text; the docking step adds it to Panels ahead of both stacks.
            TextBlock Prep = new TextBlock();
            Prep.Text = "Scanning Now";
            Prep.Margin = new Thickness(8, 28, 0, 0);
            Prep.FontSize = 24;
            Prep.Foreground = Brushes.White;
            #endregion

            // IsChecked is a nullable bool, so comparing with true treats both unticked and
            // indeterminate (null) as not chosen.
            if (DC.IsChecked == true)
            {
                // Only ever set to true in this method. Unticking DC and calling again leaves an
                // earlier true in place.
                check1=true;
                #region PT1
                // Stored in a field so it stays reachable after this method ends; each call
                // replaces the previous instance.
                DCB = new CheckBox();
                DCB.Margin = new Thickness(0, 4, 157, 2);
                TextBlock Item1 = new TextBlock();
                Item1.Text = "Disk Cleanup";
                Item1.Foreground = Brushes.White;
                Item1.FontWeight = FontWeights.Bold;
                // With width 130 and margins of 31 left and -126 right, the label asks for 31 +
                // 130 - 126 = 35 px of layout width while drawing 130 px of text area. The
                // negative right margin lets it extend past the space it reserves.
                Item1.Margin = new Thickness(31, 0, -126, 0);
                Item1.Width = 130;
                DCB.Content = Item1;
                // Resources here is the window's own dictionary. Its indexer yields null for a
                // missing key, and a null Style leaves the default checkbox look.
                DCB.Style = (Style)Resources["DiscreteCheckBoxStyle"];
                // Empty 8-point TextBlock that acts as a spacer under the row; it is never given
                // text here.
                TextBlock LIM = new TextBlock();
                LIM.FontSize = 8;
                // Horizontal row: the checkbox first, then the image. The checkbox's 157 px right
                // margin sets the gap before the image.
                FI1 = new StackPanel();
                FI1.Orientation = Orientation.Horizontal;
                FI1.Children.Add(DCB);
                // img is an existing field rather than a new element. A WPF element can have only
                // one parent, so img must not already sit in another panel when this runs.
                FI1.Children.Add(img);
                Checkallign.Children.Add(FI1);
                Checkallign.Children.Add(LIM);
                #endregion
                #region PI1
                // Slot border for the Disk Cleanup row. At 25 px tall and 160 px wide, every slot
                // in this method has the same size.
                BDisk = new Border();
                BDisk.Height = 25;
                BDisk.Width = 160;
                BDisk.BorderBrush = Brushes.Black;
                BDisk.BorderThickness = new Thickness(3);
                BDisk.Margin = new Thickness(5, 0, 0, 0);
                BDisk.CornerRadius = new CornerRadius(10);
                // The brush is parsed from a hex ARGB string on each call. The as cast yields null
                // if the converter returns anything other than a SolidColorBrush.
                BDisk.Background = new BrushConverter().ConvertFromString("#FF007ACC") as SolidColorBrush;
                BDisk.Opacity = .4;
                // Hidden, unlike Collapsed, keeps the 25 px of height in layout. Slots below stay
                // in place while this one is invisible.
                BDisk.Visibility = Visibility.Hidden;

                #region Progress Bar 1
                // Caption under the slot, left without text here.
                BT1 = new TextBlock();
                BT1.FontSize = 6;


                #endregion
                // Border then caption in the slot stack mirrors row then spacer in the row stack.
                // That keeps each pair at the same position in both stacks.
                Barallign.Children.Add(BDisk);
                Barallign.Children.Add(BT1);

                #endregion
            }
            // Same construction as the Disk Cleanup block, using JCB, FI2, img1, BJunk and BT2,
            // with flag check2.
            if (JC.IsChecked == true)
            {
                check2=true;
                #region PT2
                JCB = new CheckBox();
                JCB.Margin = new Thickness(0, 4, 157, 2);
                TextBlock Item2 = new TextBlock();
                Item2.Text = "Clean Junk Files";
                Item2.Foreground = Brushes.White;
                Item2.FontWeight = FontWeights.Bold;
                Item2.Margin = new Thickness(31, 0, -126, 0);
                Item2.Width = 130;
                JCB.Content = Item2;
                JCB.Style = (Style)Resources["DiscreteCheckBoxStyle"];
                TextBlock LIM = new TextBlock();
                LIM.FontSize = 8;
                FI2 = new StackPanel();
                FI2.Orientation = Orientation.Horizontal;
                FI2.Children.Add(JCB);
                // img1 carries the same single-parent rule as img.
                FI2.Children.Add(img1);
                Checkallign.Children.Add(FI2);
                Checkallign.Children.Add(LIM);
                #endregion
                #region PI2
                BJunk = new Border();
                BJunk.Margin = new Thickness(5, 0, 0, 0);
                BJunk.Height = 25;
                BJunk.Width = 160;
                BJunk.BorderBrush = Brushes.Black;
                BJunk.BorderThickness = new Thickness(3);
                BJunk.CornerRadius = new CornerRadius(10);
                // Same colour, border and corner radius as the other slots, so all slots look
                // alike apart from their position.
                BJunk.Background = new BrushConverter().ConvertFromString("#FF007ACC") as SolidColorBrush;
                BJunk.Opacity = .4;
                BJunk.Visibility = Visibility.Hidden;

                #region Progress Bar 2
                // Caption at size 6, like BT1.
                BT2 = new TextBlock();
                BT2.FontSize = 6;


                #endregion

                Barallign.Children.Add(BJunk);
                Barallign.Children.Add(BT2);
                #endregion
            }
            // Browser Optimization block. Its row goes into FI9 with img8, so field numbers here
            // do not follow the position of the block.
            if (BO.IsChecked == true)
            {
                // Set before any element is built, so the flag is true even if a later line in
                // this block throws.
                check3=true;
                #region PT3
                BOB = new CheckBox();
                BOB.Margin = new Thickness(0, 4, 157, 2);
                TextBlock Item3 = new TextBlock();
                Item3.Text = "Browser Optimization";
                Item3.Foreground = Brushes.White;
                Item3.FontWeight = FontWeights.Bold;
                Item3.Margin = new Thickness(31, 0, -126, 0);
                Item3.Width = 130;
                BOB.Content = Item3;
                BOB.Style = (Style)Resources["DiscreteCheckBoxStyle"];
                TextBlock LIM = new TextBlock();
                LIM.FontSize = 8;
                FI9 = new StackPanel();
                FI9.Orientation = Orientation.Horizontal;
                FI9.Children.Add(BOB);
                FI9.Children.Add(img8);
                Checkallign.Children.Add(FI9);
                Checkallign.Children.Add(LIM);
                #endregion
                #region PI3
                // Slot for the third row, placed third in the slot stack when DC and JC are also
                // ticked; with fewer ticked it moves up.
                BBrowser = new Border();
                BBrowser.Margin = new Thickness(5, 0, 0, 0);
                BBrowser.Height = 25;
                BBrowser.Width = 160;
                BBrowser.BorderBrush = Brushes.Black;
                BBrowser.BorderThickness = new Thickness(3);
                BBrowser.CornerRadius = new CornerRadius(10);
                BBrowser.Background = new BrushConverter().ConvertFromString("#FF007ACC") as SolidColorBrush;
                BBrowser.Opacity = .4;
                BBrowser.Visibility = Visibility.Hidden;

                #region Progress Bar 3
                BT3 = new TextBlock();
                // Size 5 rather than 6. BT3, BT4 and BT8 use 5 and the rest use 6, so these pairs
                // take slightly less height.
                BT3.FontSize = 5;


                #endregion

                Barallign.Children.Add(BBrowser);
                Barallign.Children.Add(BT3);

                #endregion
            }
            // Registry Defrag block, using FI4 and img3, with flag check4.
            if (RD.IsChecked == true)
            {
                check4=true;
                #region PT4
                RDB = new CheckBox();
                RDB.Margin = new Thickness(0, 4, 157, 2);
                TextBlock Item4 = new TextBlock();
                Item4.Text = "Registry Defrag";
                Item4.Foreground = Brushes.White;
                Item4.FontWeight = FontWeights.Bold;
                Item4.Margin = new Thickness(31, 0, -126, 0);
                Item4.Width = 130;
                RDB.Content = Item4;
                RDB.Style = (Style)Resources["DiscreteCheckBoxStyle"];
                TextBlock LIM = new TextBlock();
                LIM.FontSize = 8;
                FI4 = new StackPanel();
                FI4.Orientation = Orientation.Horizontal;
                FI4.Children.Add(RDB);
                // img3 must likewise have no parent when this runs.
                FI4.Children.Add(img3);
                Checkallign.Children.Add(FI4);
                Checkallign.Children.Add(LIM);
                #endregion
                #region PI4
                // Slot border built the same way as the others, in field BRegistry.
                BRegistry = new Border();
                BRegistry.Margin = new Thickness(5, 0, 0, 0);
                BRegistry.Height = 25;
                BRegistry.Width = 160;
                BRegistry.BorderBrush = Brushes.Black;
                BRegistry.BorderThickness = new Thickness(3);
                BRegistry.CornerRadius = new CornerRadius(10);
                BRegistry.Background = new BrushConverter().ConvertFromString("#FF007ACC") as SolidColorBrush;
                BRegistry.Opacity = .4;
                BRegistry.Visibility = Visibility.Hidden;

                #region Progress Bar 4
                // Caption size 5, the same as BT3.
                BT4 = new TextBlock();
                BT4.FontSize = 5;


                #endregion

                Barallign.Children.Add(BRegistry);
                Barallign.Children.Add(BT4);
                #endregion
            }
            // Security Scan block, using FI5 and img4, with flag check5.
            if (SS.IsChecked == true)
            {
                check5=true;
                #region PT5
                SSB = new CheckBox();
                SSB.Margin = new Thickness(0, 4, 157, 2);
                TextBlock Item5 = new TextBlock();
                Item5.Text = "Security Scan";
                Item5.Foreground = Brushes.White;
                Item5.FontWeight = FontWeights.Bold;
                Item5.Margin = new Thickness(31, 0, -126, 0);
                Item5.Width = 130;
                SSB.Content = Item5;
                SSB.Style = (Style)Resources["DiscreteCheckBoxStyle"];
                TextBlock LIM = new TextBlock();
                LIM.FontSize = 8;
                // Row panel stored in FI5, so it stays reachable once it is inside Checkallign.
                FI5 = new StackPanel();
                FI5.Orientation = Orientation.Horizontal;
                FI5.Children.Add(SSB);
                FI5.Children.Add(img4);
                Checkallign.Children.Add(FI5);
                Checkallign.Children.Add(LIM);
                #endregion
                #region PI5
                // Slot border in field BSecurity, hidden until other code shows it.
                BSecurity = new Border();
                BSecurity.Margin = new Thickness(5, 0, 0, 0);
                BSecurity.Height = 25;
                BSecurity.Width = 160;
                BSecurity.BorderBrush = Brushes.Black;
                BSecurity.BorderThickness = new Thickness(3);
                BSecurity.CornerRadius = new CornerRadius(10);
                BSecurity.Background = new BrushConverter().ConvertFromString("#FF007ACC") as SolidColorBrush;
                BSecurity.Opacity = .4;
                BSecurity.Visibility = Visibility.Hidden;

                #region Progress Bar 5
                // Caption size 6.
                BT5 = new TextBlock();
                BT5.FontSize = 6;


                #endregion

                Barallign.Children.Add(BSecurity);
                Barallign.Children.Add(BT5);

                #endregion
            }
            // Antivirus Check block, using FI6 and img5, with flag check6.
            if (AV.IsChecked == true)
            {
                check6=true;
                #region PT6
                AVB = new CheckBox();
                AVB.Margin = new Thickness(0, 4, 157, 2);
                TextBlock Item6 = new TextBlock();
                Item6.Text = "Antivirus Check";
                Item6.Foreground = Brushes.White;
                Item6.FontWeight = FontWeights.Bold;
                Item6.Margin = new Thickness(31, 0, -126, 0);
                Item6.Width = 130;
                AVB.Content = Item6;
                AVB.Style = (Style)Resources["DiscreteCheckBoxStyle"];
                TextBlock LIM = new TextBlock();
                LIM.FontSize = 8;
                FI6 = new StackPanel();
                FI6.Orientation = Orientation.Horizontal;
                FI6.Children.Add(AVB);
                // img5 is added as the second child, to the right of the checkbox.
                FI6.Children.Add(img5);
                Checkallign.Children.Add(FI6);
                Checkallign.Children.Add(LIM);
                #endregion
                #region PI6
                // Slot border in field BAnti, same size and colour as the rest.
                BAnti = new Border();
                BAnti.Margin = new Thickness(5, 0, 0, 0);
                BAnti.Height = 25;
                BAnti.Width = 160;
                BAnti.BorderBrush = Brushes.Black;
                BAnti.BorderThickness = new Thickness(3);
                BAnti.CornerRadius = new CornerRadius(10);
                BAnti.Background = new BrushConverter().ConvertFromString("#FF007ACC") as SolidColorBrush;
                BAnti.Opacity = .4;
                BAnti.Visibility = Visibility.Hidden;

                #region Progress Bar 6
                // Caption size 6.
                BT6 = new TextBlock();
                BT6.FontSize = 6;


                #endregion

                Barallign.Children.Add(BAnti);
                Barallign.Children.Add(BT6);

                #endregion
            }
            // Firewall Check block, using FI7 and img6, with flag check7.
            if (FW.IsChecked == true)
            {
                check7=true;
                #region PT7
                FWB = new CheckBox();
                FWB.Margin = new Thickness(0, 4, 157, 2);
                TextBlock Item7 = new TextBlock();
                Item7.Text = "Firewall Check";
                Item7.Foreground = Brushes.White;
                Item7.FontWeight = FontWeights.Bold;
                Item7.Margin = new Thickness(31, 0, -126, 0);
                Item7.Width = 130;
                FWB.Content = Item7;
                FWB.Style = (Style)Resources["DiscreteCheckBoxStyle"];
                TextBlock LIM = new TextBlock();
                LIM.FontSize = 8;
                FI7 = new StackPanel();
                FI7.Orientation = Orientation.Horizontal;
                FI7.Children.Add(FWB);
                // img6 must have no parent, as with the other image fields.
                FI7.Children.Add(img6);
                Checkallign.Children.Add(FI7);
                Checkallign.Children.Add(LIM);

                #endregion
                #region PI7
                // Slot border in field BFire.
                BFire = new Border();
                BFire.Margin = new Thickness(5, 0, 0, 0);
                BFire.Height = 25;
                BFire.Width = 160;
                BFire.BorderBrush = Brushes.Black;
                BFire.BorderThickness = new Thickness(3);
                BFire.CornerRadius = new CornerRadius(10);
                BFire.Background = new BrushConverter().ConvertFromString("#FF007ACC") as SolidColorBrush;
                BFire.Opacity = .4;
                BFire.Visibility = Visibility.Hidden;

                #region Progress Bar 7
                // Caption size 6.
                BT7 = new TextBlock();
                BT7.FontSize = 6;


                #endregion
                Barallign.Children.Add(BFire);
                Barallign.Children.Add(BT7);
                #endregion
            }
            // Shortcut Fix block, using FI8 and img7, with flag check8.
            if (SF.IsChecked == true)
            {
                check8=true;
                #region PT8
                SFB = new CheckBox();
                SFB.Margin = new Thickness(0, 4, 157, 2);
                TextBlock Item8 = new TextBlock();
                Item8.Text = "Shortcut Fix";
                Item8.Foreground = Brushes.White;
                Item8.FontWeight = FontWeights.Bold;
                Item8.Margin = new Thickness(31, 0, -126, 0);
                Item8.Width = 130;
                SFB.Content = Item8;
                SFB.Style = (Style)Resources["DiscreteCheckBoxStyle"];
                TextBlock LIM = new TextBlock();
                LIM.FontSize = 8;
                FI8 = new StackPanel();
                FI8.Orientation = Orientation.Horizontal;
                FI8.Children.Add(SFB);
                // img7 sits to the right of SFB inside FI8.
                FI8.Children.Add(img7);
                Checkallign.Children.Add(FI8);
                Checkallign.Children.Add(LIM);

                #endregion
                #region PI8
                // Slot border in field BShort.
                BShort = new Border();
                BShort.Margin = new Thickness(5, 0, 0, 0);
                BShort.Height = 25;
                BShort.Width = 160;
                BShort.BorderBrush = Brushes.Black;
                BShort.BorderThickness = new Thickness(3);
                BShort.CornerRadius = new CornerRadius(10);
                BShort.Background = new BrushConverter().ConvertFromString("#FF007ACC") as SolidColorBrush;
                BShort.Opacity = .4;
                BShort.Visibility = Visibility.Hidden;

                #region Progress Bar 8
                // Caption size 5, like BT3 and BT4.
                BT8 = new TextBlock();
                BT8.FontSize = 5;


                #endregion
                Barallign.Children.Add(BShort);
                Barallign.Children.Add(BT8);
                #endregion
            }
            // Disk Defrag block, run last, so its row and slot are always at the bottom of their
            // stacks. It uses FI3 and img2, with flag check9.
            if (DD.IsChecked == true)
            {
                check9=true;
                #region PT9
                DDB = new CheckBox();
                DDB.Margin = new Thickness(0, 4, 157, 2);
                TextBlock Item9 = new TextBlock();
                Item9.Text = "Disk Defrag";
                Item9.Foreground = Brushes.White;
                Item9.FontWeight = FontWeights.Bold;
                Item9.Margin = new Thickness(31, 0, -126, 0);
                Item9.Width = 130;
                DDB.Content = Item9;
                DDB.Style = (Style)Resources["DiscreteCheckBoxStyle"];
                TextBlock LIM = new TextBlock();
                LIM.FontSize = 8;
                FI3 = new StackPanel();
                FI3.Orientation = Orientation.Horizontal;
                FI3.Children.Add(DDB);
                // img2 is added here, after every other row's image.
                FI3.Children.Add(img2);
                Checkallign.Children.Add(FI3);
                Checkallign.Children.Add(LIM);
                #endregion
                #region PI9
                // Slot border in field BDefrag.
                BDefrag = new Border();
                BDefrag.Margin = new Thickness(5, 0, 0, 0);
                BDefrag.Height = 25;
                BDefrag.Width = 160;
                BDefrag.BorderBrush = Brushes.Black;
                BDefrag.BorderThickness = new Thickness(3);
                BDefrag.CornerRadius = new CornerRadius(10);
                BDefrag.Background = new BrushConverter().ConvertFromString("#FF007ACC") as SolidColorBrush;
                BDefrag.Opacity = .4;
                BDefrag.Visibility = Visibility.Hidden;

                #region Progress Bar 9
                // Caption size 6.
                BT9 = new TextBlock();
                BT9.FontSize = 6;


                #endregion
                Barallign.Children.Add(BDefrag);
                Barallign.Children.Add(BT9);

                #endregion
            }
           
            #region Docking
            // Order of adding sets the order among Panels' children: heading, then slot stack,
            // then row stack. If Panels overlaps its children, the rows added last draw on top of
            // the slots.
            Panels.Children.Add(Prep);
            Panels.Children.Add(Barallign);
            // Adding Checkallign last places the result rows after the slots in Panels' child
            // list.
            Panels.Children.Add(Checkallign);
            #endregion
        }
        #endregion
    }
}
