/*
 * Runs the main window's scan and repair screens. A scan is a chain of up to nine steps, switched
 * on by the flags check1 to check9; each step is driven by one of timer2 to timer10. boolcheck and
 * each boolcheckT variant start the timer for the next enabled step. When no enabled step is left,
 * a variant adds up the issue counters and fills the shared result panel: Error_Message,
 * Error_Title, the att image, ResSlider (0 Good, 5 Medium, 10 Bad), SliderTitle2, and the Repair
 * button through BoolCheckBtns. runit plays the repair pass on a progress bar. Other helpers
 * rotate a support image, turn on Windows Firewall through COM, and strip explicit access rules
 * from a directory.
 */
using System;
using System.IO;
using System.Management;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Media.Animation;
using Microsoft.Win32;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.AccessControl;
using System.Windows.Threading;

namespace PC_Smart_Cleaner__6._1_
{
    public partial class MainWindow : System.Windows.Window
    {
        #region REFERENCES

        /// <summary>
        /// Steps PFixing from 0 to its maximum one unit at a time, on the thread that owns the
        /// controls, since it writes name_current and the checkboxes directly. Bands of the value
        /// tick one category checkbox and relabel the current task. The loop only moves the bar and
        /// the labels. When it ends, it swaps the fixing canvases for the result ones and makes
        /// sure a hidden Repair.dat exists.
        /// </summary>
        public void runit()
        {
            #region PROGRESSBAR
            PFixing.Minimum = 0;
            // 32767 steps divided into bands of 328 give quotients from 0 to about 99.9, so the
            // switch below sees band numbers 0 to 100.
            PFixing.Maximum = 32767;
            PFixing.Value = 0;

            // Kept as a double because it is boxed and passed to SetValue for a double-typed
            // dependency property; a boxed int there would fail the property's type check.
            double completed = 0;
            // Bound to DependencyObject.SetValue, so each call must pass the ValueProperty and the
            // new value as its two arguments.
            UpdateProgressBarDelegate updatePbDelegate = new UpdateProgressBarDelegate(PFixing.SetValue);
            do
            {
                completed = completed + 1;
                // Dispatcher.Invoke is synchronous, so PFixing.Value equals completed once it
                // returns. Calling it at Background priority on the UI thread lets the dispatcher
                // first run higher-priority work, such as rendering, so the bar visibly moves
                // while this loop holds the thread.
                Dispatcher.Invoke(updatePbDelegate, System.Windows.Threading.DispatcherPriority.Background, new object[] { RangeBase.ValueProperty, completed });

                // Convert.ToInt32 rounds halves to even. For example, 3500 / 328 ≈ 10.67 gives
                // band 11, and 32767 / 328 ≈ 99.9 gives 100. Band 0 and bands 91 to 99 match no
                // case, so the label keeps its last text.
                switch (Convert.ToInt32(PFixing.Value / 328))
                {
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                    case 10:
                        name_current.Text = "Fixing: Disk Issues";
                        break;

                    // The first band of each group ticks the checkbox of the category just
                    // finished and switches the label to the next one. The tick repeats for every
                    // value in the band, which changes nothing after the first time.
                    case 11:
                        DCB1.IsChecked = true;
                        name_current.Text = "Fixing: Junk Issues";
                        break;

                    case 12:
                    case 13:
                    case 14:
                    case 15:
                    case 16:
                    case 17:
                    case 18:
                    case 19:
                    case 20:
                        name_current.Text = "Fixing: Junk Issues";
                        break;

                    case 21:
                        JCB1.IsChecked = true;
                        name_current.Text = "Fixing: Browser Issues";
                        break;

                    case 22:
                    case 23:
                    case 24:
                    case 25:
                    case 26:
                    case 27:
                    case 28:
                    case 29:
                    case 30:
                        name_current.Text = "Fixing: Browser Issues";
                        break;

                    // Same pattern: band 31 marks BOB1 done and moves the label to registry
                    // issues.
                    case 31:
                        BOB1.IsChecked = true;
                        name_current.Text = "Fixing: Registry Issues";
                        break;

                    case 32:
                    case 33:
                    case 34:
                    case 35:
                    case 36:
                    case 37:
                    case 38:
                    case 39:
                    case 40:
                        name_current.Text = "Fixing: Registry Issues";
                        break;

                    case 41:
                        RDB1.IsChecked = true;
                        name_current.Text = "Fixing: Security Issues";
                        break;

                    case 42:
                    case 43:
                    case 44:
                    case 45:
                    case 46:
                    case 47:
                    case 48:
                    case 49:
                    case 50:
                        name_current.Text = "Fixing: Security Issues";
                        break;

                    case 51:
                        SSB1.IsChecked = true;
                        name_current.Text = "Fixing: Antivirus Issues";
                        break;

                    case 52:
                    case 53:
                    case 54:
                    case 55:
                    case 56:
                    case 57:
                    case 58:
                    case 59:
                    case 60:
                        name_current.Text = "Fixing: Antivirus Issues";
                        break;

                    case 61:
                        AVB1.IsChecked = true;
                        name_current.Text = "Fixing: Firewall Issues";
                        break;

                    case 62:
                    case 63:
                    case 64:
                    case 65:
                    case 66:
                    case 67:
                    case 68:
                    case 69:
                    case 70:
                        name_current.Text = "Fixing: Firewall Issues";
                        break;

                    // Band 71 ticks FWB1, and the label moves to shortcuts; the bands up to 90
                    // keep it there.
                    case 71:
                        FWB1.IsChecked = true;
                        name_current.Text = "Fixing: Shortcut Issues";
                        break;

                    case 72:
                    case 73:
                    case 74:
                    case 75:
                    case 76:
                    case 77:
                    case 78:
                    case 79:
                    case 80:
                        name_current.Text = "Fixing: Shortcut Issues";
                        break;

                    case 81:
                        SFB1.IsChecked = true;
                        name_current.Text = "Checking: Disk Defrag";
                        break;

                    case 82:
                    case 83:
                    case 84:
                    case 85:
                    case 86:
                    case 87:
                    case 88:
                    case 89:
                    case 90:
                        name_current.Text = "Checking: Disk Defrag";
                        break;

                    // Quotients from 99.5 (value 32636, which rounds to the even 100) up to 32767
                    // land here, so DDB1 is ticked during the last stretch of the loop. The label
                    // still reads the defrag text from bands 81 to 90.
                    case 100:
                        DDB1.IsChecked = true;
                        break;
                }
            }

            while (PFixing.Value != PFixing.Maximum);
            #endregion
            // The do-while only exits once Value equals Maximum, so this block runs at the end of
            // each completed pass.
            if (PFixing.Value == PFixing.Maximum)
            {
                // Can_Fix and Can_Result, and CanFix and CanRes, are flipped as pairs, so exactly
                // one of each pair stays visible.
                Can_Fix.Visibility = System.Windows.Visibility.Visible;
                Can_Result.Visibility = Visibility.Hidden;

                CanFix.Visibility = Visibility.Hidden;
                CanRes.Visibility = Visibility.Visible;
                
                // A relative path, so it resolves against the process's current working directory.
                // Nothing is written into the file, so only its presence records anything.
                string dataPath = "Repair.dat";

                if (File.Exists(dataPath) == false)
                {
                    // File.Create returns an open FileStream. Closing it at once releases the
                    // handle before the attributes are changed and before anything else opens the
                    // file.
                    File.Create(dataPath).Close();
                    File.SetAttributes(dataPath, FileAttributes.Hidden);
                }
            }
        }

        /// <summary>
        /// Loads the next numbered support picture into flagImage2 and advances ctr1 in a cycle of
        /// 1, 2, 3.
        /// </summary>
        private void ShowImage1()
        {
            var uri = "Images/cleaner-support" + ctr1 + ".png";
            BitmapImage i = new BitmapImage();
            // A BitmapImage accepts UriSource only between BeginInit and EndInit.
            i.BeginInit();
            i.UriSource = new Uri(uri, UriKind.Relative);
            i.EndInit();
            flagImage2.Source = i;
            ctr1++;
            // With ctr1 at 3, image 3 is shown, ctr1 becomes 4 and is reset to 1, so the next call
            // shows image 1.
            if (ctr1 > 3)
            {
                ctr1 = 1;
            }
        }

        /// <summary>
        /// Shows or hides the Repair button. Hidden keeps the button's layout space, unlike
        /// Collapsed.
        /// </summary>
        public void BoolCheckBtns(bool Check)
        {
            switch (Check)
            {
                case true:
                    Repair.Visibility = Visibility.Visible;
                    break;

                case false:
                    Repair.Visibility = Visibility.Hidden;
                    break;
            }
        }

        /// <summary>
        /// Sets the result panel from the antivirus flag and the firewall flag alone, ignoring the
        /// issue counters. The four branches cover every pair of booleans, so exactly one runs.
        /// Only the case where both are true gives the green "No Problems" and slider 0; every
        /// other pair gives a red "Attention!" and slider 10, and the message names which of the
        /// two is missing.
        /// </summary>
        public void AntiFireCheck()
        {
            #region CHECK STATUS 
            if (antivirusstatus == false && Firewallenabled == false)
            {
                Error_Message.Text = "There is no antivirus found in your system. Please get an antivirus. Your Firewall is not Enabled";
                Error_Message.Foreground = Brushes.Red;
                var uri = new Uri("Images/attention.png", UriKind.Relative);
                att.Source = new BitmapImage(uri);

                Error_Title.Text = "Attention!";
                // The Resources indexer only searches this window's own dictionary and its merged
                // dictionaries, not application resources. A missing "Grad" key returns null,
                // which resets the title's style.
                Error_Title.Style = (Style)Resources["Grad"];

                ResSlider.Value = 10;
                SliderTitle2.Text = "Bad";
                SliderTitle2.Foreground = Brushes.Red;
            }
            else if (antivirusstatus == true && Firewallenabled == false)
            {
                Error_Message.Text = "Antivirus found in your System. Your Firewall is not Enabled.";
                Error_Message.Foreground = Brushes.Red;
                var uri = new Uri("Images/attention.png", UriKind.Relative);
                att.Source = new BitmapImage(uri);

                Error_Title.Text = "Attention!";
                Error_Title.Style = (Style)Resources["Grad"];

                ResSlider.Value = 10;
                SliderTitle2.Text = "Bad";
                SliderTitle2.Foreground = Brushes.Red;
            }
            else if (antivirusstatus == false && Firewallenabled == true)
            {
                Error_Message.Text = "There is no antivirus found in your system. Please get an antivirus. Your Firewall is Enabled.";
                Error_Message.Foreground = Brushes.Red;
                var uri = new Uri("Images/attention.png", UriKind.Relative);
                att.Source = new BitmapImage(uri);

                Error_Title.Text = "Attention!";
                Error_Title.Style = (Style)Resources["Grad"];

                ResSlider.Value = 10;
                SliderTitle2.Text = "Bad";
                SliderTitle2.Foreground = Brushes.Red;
            }
            else if (antivirusstatus == true && Firewallenabled == true)
            {
                // The only branch that reports success; "Grad1" is the style used for every green
                // title in this class.
                Error_Message.Text = "AntiVirus found in your System. Your Firewall is Enabled.";
                Error_Message.Foreground = Brushes.LawnGreen;
                var uri = new Uri("Images/ok.png", UriKind.Relative);
                att.Source = new BitmapImage(uri);

                Error_Title.Text = "No Problems";
                Error_Title.Style = (Style)Resources["Grad1"];

                ResSlider.Value = 0;
                SliderTitle2.Text = "Good";
                SliderTitle2.Foreground = Brushes.LawnGreen;
            }
            #endregion
        }

        /// <summary>
        /// Turns the firewall on for the currently active profile only. EC7 is updated after the
        /// property set, so it changes only when both the COM activation and the set succeed.
        /// </summary>
        public void FirewallEnable()
        {
            try
            {
                // NetFwMgrType holds the COM type that Activator instantiates; the result must be
                // castable to the NetFwTypeLib INetFwMgr interface, or the cast throws into the
                // catch below.
                NetFwTypeLib.INetFwMgr fwMgr = (NetFwTypeLib.INetFwMgr)Activator.CreateInstance(NetFwMgrType);
                fwMgr.LocalPolicy.CurrentProfile.FirewallEnabled = true;
            
                    #region SPECSHEET
                    EC7.Text = "Enabled";
                    EC7.Foreground = Brushes.LawnGreen;
                    #endregion
                }
            catch (Exception ex)
            {
                // Any failure, whether activation, cast or property set, is shown to the user with
                // its message, and EC7 keeps its previous text.
                MessageBox.Show(ex.Message);
            }   
        }

        /// <summary>
        /// Removes every explicitly set access rule from a directory and writes the reduced access
        /// list back. Inherited rules stay. Errors are swallowed. The return value is null if the
        /// list could not even be read; otherwise it is the security object as modified in memory,
        /// whether or not applying it succeeded.
        /// </summary>
        private DirectorySecurity removesecurity(DirectoryInfo dir)
        {
            DirectorySecurity directorysecurity = null;
            try
            {
                directorysecurity = dir.GetAccessControl();
                // The first flag includes explicit rules and the second excludes inherited ones,
                // so only rules set on this directory itself are listed. Their identities are
                // translated to account names.
                AuthorizationRuleCollection acl = directorysecurity.GetAccessRules(true, false, typeof(System.Security.Principal.NTAccount));
                // The loop walks the collection returned by GetAccessRules, not the security
                // object, so removing rules from the object does not disturb the enumeration.
                foreach (FileSystemAccessRule ace in acl)
                {
                    directorysecurity.RemoveAccessRule(ace);
                }
                // Until this call, the removals exist only in the in-memory object. An exception
                // here leaves the directory's rules on disk as they were.
                Directory.SetAccessControl(dir.FullName, directorysecurity);
            }
            catch (Exception)
            { }

            return directorysecurity;
        }

        /// <summary>
        /// Starts the first scan step: the lowest-numbered set flag N starts timer N+1, and only
        /// that one timer. If no flag is set, nothing starts and the result panel is left
        /// untouched.
        /// </summary>
        public void boolcheck()
        {
            if (check1 == true)
            {
                timer2.Start();
            }

            else if (check2 == true)
            {
                timer3.Start();
            }

            else if (check3 == true)
            {
                timer4.Start();
            }
            else if (check4 == true)
            {
                timer5.Start();
            }

            else if (check5 == true)
            {
                timer6.Start();
            }

            else if (check6 == true)
            {
                timer7.Start();
            }

            else if (check7 == true)
            {
                timer8.Start();
            }

            else if (check8 == true)
            {
                timer9.Start();
            }

            else if (check9 == true)
            {
                timer10.Start();
                // Only the check9-only path reveals flagImage; the other branches leave its
                // visibility as it was.
                flagImage.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Picks the next enabled step from check2 onward. With none left, it shows the results
        /// using only count1. The T3 to T6 variants repeat this shape, each starting one flag later
        /// and adding one more counter.
        /// </summary>
        public void boolcheckT2()
        {
            if (check2 == true)
            {
                timer3.Start();
            }

            else if (check3 == true)
            {
                timer4.Start();
            }
            else if (check4 == true)
            {
                timer5.Start();
            }

            else if (check5 == true)
            {
                timer6.Start();
            }

            else if (check6 == true)
            {
                timer7.Start();
            }

            else if (check7 == true)
            {
                timer8.Start();
            }

            else if (check8 == true)
            {
                timer9.Start();
            }

            else if (check9 == true)
            {
                timer10.Start();
            }
            else
            {
                // Repair is shown up front and hidden again in the zero-issue branch, so it ends
                // visible only when the total is above zero.
                BoolCheckBtns(true);
                // pageref is set on every path that ends the scan and fills the result panel, in
                // all the T variants.
                pageref = true;
                Can_Result.Visibility = Visibility.Visible;
                Scanning_Can.Visibility = Visibility.Hidden;
                if (count1 == 0)
                {
                    #region NO PROBLEM FOUND
                    Error_Message.Text = "No More Issues were Found";
                    Error_Message.Foreground = Brushes.LawnGreen;
                    var uri = new Uri("Images/ok.png", UriKind.Relative);
                    att.Source = new BitmapImage(uri);

                    Error_Title.Text = "No Problems";
                    Error_Title.Style = (Style)Resources["Grad1"];

                    ResSlider.Value = 0;
                    SliderTitle2.Text = "Good";
                    SliderTitle2.Foreground = Brushes.LawnGreen;

                    BoolCheckBtns(false);
                    #endregion
                }

                else
                {
                    #region PROBLEM FOUND
               
                        // For example, count1 = 4 gives "There are 4 Issues in your system."
                        Error_Message.Text = "There are " + count1 + " Issues in your system. Please Repair these Errors.";
                        Error_Message.Foreground = Brushes.Red;
                        var uri = new Uri("Images/attention.png", UriKind.Relative);
                        att.Source = new BitmapImage(uri);

                        Error_Title.Text = "Attention!";
                        Error_Title.Style = (Style)Resources["Grad"];

                        ResSlider.Value = 10;
                        SliderTitle2.Text = "Bad";
                        SliderTitle2.Foreground = Brushes.Red;
                    #endregion
                }
            }
        }

        /// <summary>
        /// Same as boolcheckT2, but the chain starts at check3 and the total is count1 + count2.
        /// </summary>
        public void boolcheckT3()
        {
            if (check3 == true)
            {
                timer4.Start();
            }
            else if (check4 == true)
            {
                timer5.Start();
            }

            else if (check5 == true)
            {
                timer6.Start();
            }

            else if (check6 == true)
            {
                timer7.Start();
            }

            else if (check7 == true)
            {
                timer8.Start();
            }

            else if (check8 == true)
            {
                timer9.Start();
            }

            else if (check9 == true)
            {
                timer10.Start();
            }
            else
            {
                BoolCheckBtns(true);
                pageref = true;
                Can_Result.Visibility = Visibility.Visible;
                Scanning_Can.Visibility = Visibility.Hidden;
                // Counters for steps that did not run are added too, so they must be zero at this
                // point to keep the total right.
                if (count1 + count2 == 0)
                {
                    #region NO PROBLEM FOUND
                    Error_Message.Text = "No More Issues were Found";
                    Error_Message.Foreground = Brushes.LawnGreen;
                    var uri = new Uri("Images/ok.png", UriKind.Relative);
                    att.Source = new BitmapImage(uri);

                    Error_Title.Text = "No Problems";
                    Error_Title.Style = (Style)Resources["Grad1"];

                    ResSlider.Value = 0;
                    SliderTitle2.Text = "Good";
                    SliderTitle2.Foreground = Brushes.LawnGreen;

                    BoolCheckBtns(false);
                    #endregion
                }

                else
                {
                    #region PROBLEM FOUND
                    // The parentheses make the addition happen before string concatenation.
                    // Without them, count1 = 2 and count2 = 3 would print "There are 23" instead
                    // of 5.
                    Error_Message.Text = "There are " + (count1 + count2) + " Issues in your system. Please Repair these Errors.";
                    Error_Message.Foreground = Brushes.Red;
                    var uri = new Uri("Images/attention.png", UriKind.Relative);
                    att.Source = new BitmapImage(uri);

                    Error_Title.Text = "Attention!";
                    Error_Title.Style = (Style)Resources["Grad"];

                    ResSlider.Value = 10;
                    SliderTitle2.Text = "Bad";
                    SliderTitle2.Foreground = Brushes.Red;
                    #endregion
                }
            }
        }
        
        /// <summary>
        /// The chain starts at check4; the final total covers count1 to count3.
        /// </summary>
        public void boolcheckT4()
        {
            if (check4 == true)
            {
                timer5.Start();
            }

            else if (check5 == true)
            {
                timer6.Start();
            }

            else if (check6 == true)
            {
                timer7.Start();
            }

            else if (check7 == true)
            {
                timer8.Start();
            }

            else if (check8 == true)
            {
                timer9.Start();
            }

            else if (check9 == true)
            {
                timer10.Start();
            }
            else
            {
                BoolCheckBtns(true);
                pageref = true;
                Can_Result.Visibility = Visibility.Visible;
                Scanning_Can.Visibility = Visibility.Hidden;
                // For example, counts 2, 0 and 3 sum to 5, so the red branch runs and the message
                // reads "There are 5 Issues".
                if (count1 + count2 + count3 == 0)
                {
                    #region NO PROBLEM FOUND
                    Error_Message.Text = "No More Issues were Found";
                    Error_Message.Foreground = Brushes.LawnGreen;
                    var uri = new Uri("Images/ok.png", UriKind.Relative);
                    att.Source = new BitmapImage(uri);

                    Error_Title.Text = "No Problems";
                    Error_Title.Style = (Style)Resources["Grad1"];

                    ResSlider.Value = 0;
                    SliderTitle2.Text = "Good";
                    SliderTitle2.Foreground = Brushes.LawnGreen;

                    BoolCheckBtns(false);
                    #endregion
                }

                else
                {
                    #region PROBLEM FOUND
                    Error_Message.Text = "There are " + (count1 + count2 + count3) + " Issues in your system. Please Repair these Errors.";
                    Error_Message.Foreground = Brushes.Red;
                    var uri = new Uri("Images/attention.png", UriKind.Relative);
                    att.Source = new BitmapImage(uri);

                    Error_Title.Text = "Attention!";
                    Error_Title.Style = (Style)Resources["Grad"];

                    ResSlider.Value = 10;
                    SliderTitle2.Text = "Bad";
                    SliderTitle2.Foreground = Brushes.Red;
                    #endregion
                }
            }
        }

        /// <summary>
        /// The chain starts at check5; the final total covers count1 to count4.
        /// </summary>
        public void boolcheckT5()
        {
            if (check5 == true)
            {
                timer6.Start();
            }

            else if (check6 == true)
            {
                timer7.Start();
            }

            else if (check7 == true)
            {
                timer8.Start();
            }

            else if (check8 == true)
            {
                timer9.Start();
            }

            else if (check9 == true)
            {
                timer10.Start();
            }
            else
            {
                BoolCheckBtns(true);
                pageref = true;
                Can_Result.Visibility = Visibility.Visible;
                Scanning_Can.Visibility = Visibility.Hidden;
                if (count1 + count2 + count3 + count4 == 0)
                {
                    #region NO PROBLEM FOUND
                    Error_Message.Text = "No More Issues were Found";
                    Error_Message.Foreground = Brushes.LawnGreen;
                    var uri = new Uri("Images/ok.png", UriKind.Relative);
                    att.Source = new BitmapImage(uri);

                    Error_Title.Text = "No Problems";
                    Error_Title.Style = (Style)Resources["Grad1"];

                    ResSlider.Value = 0;
                    SliderTitle2.Text = "Good";
                    SliderTitle2.Foreground = Brushes.LawnGreen;

                    BoolCheckBtns(false);
                    #endregion
                }

                else
                {
                    #region PROBLEM FOUND
                    // The same parenthesized sum as the branch above it, now over four counters.
                    Error_Message.Text = "There are " + (count1 + count2 + count3 + count4) + " Issues in your system. Please Repair these Errors.";
                    Error_Message.Foreground = Brushes.Red;
                    var uri = new Uri("Images/attention.png", UriKind.Relative);
                    att.Source = new BitmapImage(uri);

                    Error_Title.Text = "Attention!";
                    Error_Title.Style = (Style)Resources["Grad"];

                    ResSlider.Value = 10;
                    SliderTitle2.Text = "Bad";
                    SliderTitle2.Foreground = Brushes.Red;
                    #endregion
                }
            }
        }

        /// <summary>
        /// The chain starts at check6; the final total covers count1 to count5.
        /// </summary>
        public void boolcheckT6()
        {
            if (check6 == true)
            {
                timer7.Start();
            }

            else if (check7 == true)
            {
                timer8.Start();
            }

            else if (check8 == true)
            {
                timer9.Start();
            }

            else if (check9 == true)
            {
                timer10.Start();
            }
            else
            {
                BoolCheckBtns(true);
                pageref = true;
                Can_Result.Visibility = Visibility.Visible;
                Scanning_Can.Visibility = Visibility.Hidden;
                if (count1 + count2 + count3 + count4 + count5 == 0)
                {
                    #region NO PROBLEM FOUND
                    Error_Message.Text = "No More Issues were Found";
                    Error_Message.Foreground = Brushes.LawnGreen;
                    var uri = new Uri("Images/ok.png", UriKind.Relative);
                    att.Source = new BitmapImage(uri);

                    Error_Title.Text = "No Problems";
                    Error_Title.Style = (Style)Resources["Grad1"];

                    ResSlider.Value = 0;
                    SliderTitle2.Text = "Good";
                    SliderTitle2.Foreground = Brushes.LawnGreen;

                    BoolCheckBtns(false);
                    #endregion
                }

                else
                {
                    #region PROBLEM FOUND
                    // A sum above zero leaves Repair visible, because the BoolCheckBtns(true)
                    // above is not undone on this branch.
                    Error_Message.Text = "There are " + (count1 + count2 + count3 + count4 + count5) + " Issues in your system. Please Repair these Errors.";
                    Error_Message.Foreground = Brushes.Red;
                    var uri = new Uri("Images/attention.png", UriKind.Relative);
                    att.Source = new BitmapImage(uri);

                    Error_Title.Text = "Attention!";
                    Error_Title.Style = (Style)Resources["Grad"];

                    ResSlider.Value = 10;
                    SliderTitle2.Text = "Bad";
                    SliderTitle2.Foreground = Brushes.Red;
                    #endregion
                }
            }
        }

        /// <summary>
        /// The chain starts at check7. With no later step enabled, the outcome depends on whether
        /// any of steps 1 to 5 ran. If none did, only the antivirus status is reported. Otherwise
        /// the counters are added, and a missing antivirus can lift a zero total to "Medium".
        /// </summary>
        public void boolcheckT7()
        {
            if (check7 == true)
            {
                timer8.Start();
            }

            else if (check8 == true)
            {
                timer9.Start();
            }

            else if (check9 == true)
            {
                timer10.Start();
            }
            else
            {
                pageref = true;
                Can_Result.Visibility = Visibility.Visible;
                Scanning_Can.Visibility = Visibility.Hidden;
                // Reaching here means check7 to check9 are false. If steps 1 to 5 are all off too,
                // no counter is consulted at all.
                if (check1 == false && check2 == false && check3 == false && check4 == false && check5 == false)
                {
                    if(antivirusstatus == false)
                    {
                        Error_Message.Text = "There is no antivirus found in your system. Please get an antivirus.";
                        Error_Message.Foreground = Brushes.Red;
                        var uri = new Uri("Images/attention.png", UriKind.Relative);
                        att.Source = new BitmapImage(uri);

                        Error_Title.Text = "Attention!";
                        Error_Title.Style = (Style)Resources["Grad"];

                        ResSlider.Value = 10;
                        SliderTitle2.Text = "Bad";
                        SliderTitle2.Foreground = Brushes.Red;
                    }

                    else
                    {
                        Error_Message.Text = "Antivirus Found in your system";
                        Error_Message.Foreground = Brushes.LawnGreen;
                        var uri = new Uri("Images/ok.png", UriKind.Relative);
                        att.Source = new BitmapImage(uri);

                        Error_Title.Text = "No Problems";
                        Error_Title.Style = (Style)Resources["Grad1"];

                        ResSlider.Value = 0;
                        SliderTitle2.Text = "Good";
                        SliderTitle2.Foreground = Brushes.LawnGreen;
                    }

                    // On the antivirus-only path, Repair ends hidden whether or not an antivirus
                    // was found.
                    BoolCheckBtns(false);
                }

                else
                {
                    BoolCheckBtns(true);
                    // The total covers steps 1 to 6.
                    if (count1 + count2 + count3 + count4 + count5 + count6 == 0)
                    {
                        #region NO PROBLEM FOUND
                        Error_Message.Text = "No More Issues were Found";
                        Error_Message.Foreground = Brushes.LawnGreen;
                        var uri = new Uri("Images/ok.png", UriKind.Relative);
                        att.Source = new BitmapImage(uri);

                        Error_Title.Text = "No Problems";
                        Error_Title.Style = (Style)Resources["Grad1"];

                        ResSlider.Value = 0;
                        SliderTitle2.Text = "Good";
                        SliderTitle2.Foreground = Brushes.LawnGreen;

                        // Repair is hidden before the antivirus test, and the "Medium" override
                        // below does not show it again.
                        BoolCheckBtns(false);
                        #endregion

                        // A zero issue count still becomes "Medium" (slider 5) when no antivirus
                        // was found, as in boolcheckT8.
                        if (antivirusstatus == false)
                        {
                            Error_Title.Text = "Attention!";
                            Error_Title.Style = (Style)Resources["Grad"];

                            Error_Message.Text = "Please Get An Antivirus.";
                            Error_Message.Foreground = Brushes.Red;
                            var uri1 = new Uri("Images/attention.png", UriKind.Relative);
                            att.Source = new BitmapImage(uri1);

                            // Slider 5 sits between Good (0) and Bad (10); it is used only for
                            // this zero-issue, no-antivirus case here and in boolcheckT8.
                            ResSlider.Value = 5;
                            SliderTitle2.Text = "Medium";
                            SliderTitle2.Foreground = Brushes.OrangeRed;
                        }
                    }

                    else
                    {
                        // The parentheses keep the six counters an arithmetic sum before they are
                        // joined to the text.
                        Error_Message.Text = "There are " + (count1 + count2 + count3 + count4 + count5 + count6) + " Issues in your system. Please Repair these Errors.";
                        Error_Message.Foreground = Brushes.Red;
                        var uri = new Uri("Images/attention.png", UriKind.Relative);
                        att.Source = new BitmapImage(uri);

                        Error_Title.Text = "Attention!";
                        Error_Title.Style = (Style)Resources["Grad"];

                        ResSlider.Value = 10;
                        SliderTitle2.Text = "Bad";
                        SliderTitle2.Foreground = Brushes.Red;
                    }
                }
            }
        }

        /// <summary>
        /// The last variant with a result path: the chain starts at check8. With no later step
        /// left, the report depends on which earlier flags were set: firewall only, antivirus and
        /// firewall together through AntiFireCheck, or the summed counters from steps 1 to 7.
        /// </summary>
        public void boolcheckT8()
        {
            if (check8 == true)
            {
                timer9.Start();
            }

            else if (check9 == true)
            {
                timer10.Start();
            }
            else
            {
                pageref = true;
                Can_Result.Visibility = Visibility.Visible;
                Scanning_Can.Visibility = Visibility.Hidden;
                // If steps 1 to 6 are all off, only the firewall status is reported.
                if (check1 == false && check2 == false && check3 == false && check4 == false && check5 == false && check6 == false)
                {
                    if (Firewallenabled == false)
                    {
                        Error_Message.Text = "Your Firewall is not Enabled. Please enable your Firewall.";
                        Error_Message.Foreground = Brushes.Red;
                        var uri = new Uri("Images/attention.png", UriKind.Relative);
                        att.Source = new BitmapImage(uri);

                        Error_Title.Text = "Attention!";
                        Error_Title.Style = (Style)Resources["Grad"];

                        ResSlider.Value = 10;
                        SliderTitle2.Text = "Bad";
                        SliderTitle2.Foreground = Brushes.Red;

                        // The only result path in this class that shows Repair without a nonzero
                        // issue total: a disabled firewall counts as something to repair.
                        BoolCheckBtns(true);
                    }

                    else
                    {
                        Error_Message.Text = "Your Firewall is Enabled.";
                        Error_Message.Foreground = Brushes.LawnGreen;
                        var uri = new Uri("Images/ok.png", UriKind.Relative);
                        att.Source = new BitmapImage(uri);

                        Error_Title.Text = "No Problems";
                        Error_Title.Style = (Style)Resources["Grad1"];

                        ResSlider.Value = 0;
                        SliderTitle2.Text = "Good";
                        SliderTitle2.Foreground = Brushes.LawnGreen;

                        BoolCheckBtns(false);
                    }
                }

                else
                {
                    // Reached when at least one of check1 to check6 is set. If steps 1 to 5 are
                    // all off, check6 must be the one set, so the combined antivirus and firewall
                    // report replaces the counters.
                    if (check1 == false && check2 == false && check3 == false && check4 == false && check5 == false)
                    {
                        BoolCheckBtns(false);
                        // AntiFireCheck rewrites the whole result panel but never touches Repair,
                        // so the hidden state set just above is final.
                        AntiFireCheck();
                    }

                    else
                    {
                        BoolCheckBtns(true);
                        // count7 joins the total here, so this total covers steps 1 to 7.
                        if (count1 + count2 + count3 + count4 + count5 + count6 + count7 == 0)
                        {
                            #region NO PROBLEM FOUND
                            Error_Message.Text = "No More Issues were Found";
                            Error_Message.Foreground = Brushes.LawnGreen;
                            var uri = new Uri("Images/ok.png", UriKind.Relative);
                            att.Source = new BitmapImage(uri);

                            Error_Title.Text = "No Problems";
                            Error_Title.Style = (Style)Resources["Grad1"];

                            ResSlider.Value = 0;
                            SliderTitle2.Text = "Good";
                            SliderTitle2.Foreground = Brushes.LawnGreen;

                            BoolCheckBtns(false);
                            #endregion 
                  
                            // As in boolcheckT7: counts that total 0 with no antivirus leave title
                            // "Attention!", slider 5 and "Medium", while Repair stays hidden from
                            // the call just above.
                            if (antivirusstatus == false)
                            {
                                Error_Title.Text = "Attention!";
                                Error_Title.Style = (Style)Resources["Grad"];

                                Error_Message.Text = "Please Get An Antivirus.";
                                Error_Message.Foreground = Brushes.Red;
                                var uri1 = new Uri("Images/attention.png", UriKind.Relative);
                                att.Source = new BitmapImage(uri1);

                                ResSlider.Value = 5;
                                SliderTitle2.Text = "Medium";
                                SliderTitle2.Foreground = Brushes.OrangeRed;
                            }
                        }

                        else
                        {
                            // Repair was already shown before the zero test; this repeat leaves it
                            // visible.
                            BoolCheckBtns(true);

                            // For example, counts 1, 0, 2, 0, 0, 1 and 0 give "There are 4 Issues
                            // in your system. Please Repair These Issues."
                            Error_Message.Text = "There are " + (count1 + count2 + count3 + count4 + count5 + count6 + count7) + " Issues in your system. Please Repair These Issues.";
                            Error_Message.Foreground = Brushes.Red;
                            var uri = new Uri("Images/attention.png", UriKind.Relative);
                            att.Source = new BitmapImage(uri);

                            Error_Title.Text = "Attention!";
                            Error_Title.Style = (Style)Resources["Grad"];

                            ResSlider.Value = 10;
                            SliderTitle2.Text = "Bad";
                            SliderTitle2.Foreground = Brushes.Red;
                        }
                    }
                }

            }
        }
        #endregion
    }
}
