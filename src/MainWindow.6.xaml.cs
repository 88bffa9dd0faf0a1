using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Diagnostics;
using System.Windows.Threading;
using System.IO;
using System.Security.Cryptography;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Management;
using Microsoft.Win32;
using System.Windows.Interop;
using Forms = System.Windows.Forms;


namespace PC_Smart_Cleaner__6._1_
{
    public partial class MainWindow : Window
    {
        public static int count1 = 0;
        public static int count2 = 0;
        public static int count3 = 0;
        public static int count4 = 0;
        public static int count5 = 0;
        public static int count6 = 0;
        public static int count7 = 0;
        public static int count8 = 0;
        public static int count9 = 0;
        /// <summary>
        /// Selected steps, one flag per step. These are static, so every window instance shares
        /// them, and they keep their values for the life of the process.
        /// </summary>
        public static bool check1 = false;
        public static bool check2 = false;
        public static bool check3 = false;
        public static bool check4 = false;
        public static bool check5 = false;
        public static bool check6 = false;
        public static bool check7 = false;
        public static bool check8 = false;
        public static bool check9 = false;
        public static bool pageref = false;
        /// <summary>
        /// Relative file names, so File calls resolve them against the process's current directory,
        /// not the executable's folder.
        /// </summary>
        public static String DiskErrors = "DErrors.dat";
        public static String JunkErrors = "JErrors.dat";
        public static String BrowserErrors = "BErrors.dat";
        public static String RegistryErrors = "RErrors.dat";
        public static String SecurityErrors = "SErrors.dat";
        public static String AntivirusCheck = "ACheck.dat";
        public static String FirewallCheck = "FCheck.dat";
        public static String ShortcutErrors = "SCErrors.dat";
        public static String DefragErrors = "DefragErrors.dat";
        private delegate void UpdateProgressBarDelegate(DependencyProperty dp, Object value);



        /// <summary>
        /// Runs after step 6. It starts the next pending step from 7 onward. If none is left, it
        /// shows the result screen. AVB1 and FWB1 are ticked for steps 6 and 7 only when the chain
        /// moves past 7. When the firewall step is started here, they stay unticked.
        /// </summary>
        public void FixBool6()
        {
            // Step 7 is skipped when Firewallenabled is already true, so the chain moves on to 8
            // or 9.
            if (check7 == true && Firewallenabled == false)
            {
                FixTimer7.Start();
                return;
            }
            if (check8 == true)
            {
                FixTimer8.Start();
                if (check6 == true)
                {
                    AVB1.IsChecked = true;

                }
                if (check7 == true)
                {
                    FWB1.IsChecked = true;

                }
                return;
            }
            if (check9 == true)
            {
                FixTimer9.Start();

                if (check6 == true)
                {
                    AVB1.IsChecked = true;

                }
                if (check7 == true)
                {
                    FWB1.IsChecked = true;

                }
            }
            else
            {
                Can_Fix2.Visibility = Visibility.Visible;

                if (check6 == true)
                {
                    AVB1.IsChecked = true;

                }
                if (check7 == true)
                {
                    FWB1.IsChecked = true;

                }
                Can_Result.Visibility = Visibility.Hidden;
                CanFix.Visibility = Visibility.Hidden;
                CanRes.Visibility = Visibility.Visible;
            }


        }

        public void FixBool7()
        {
        }

        /// <summary>
        /// Runs after the firewall step. The success message box blocks until dismissed, so the
        /// panel changes before it show first. FinSlider is reset only after the box closes.
        /// </summary>
        public void FixBool8()
        {
            if (check8 == true)
            {
                FixTimer8.Start();
                return;
            }
            if (check9 == true)
            {
                timer9.Start();
                return;
            }
            else
            {

                Can_Result.Visibility = Visibility.Hidden;
                CanFix.Visibility = Visibility.Hidden;
                CanRes.Visibility = Visibility.Visible;
                MessageBox.Show("Firewall Enabled Successfully");
                Can_Fix2.Visibility = Visibility.Visible;
                FinSlider.Value = 0;
            }
        }

        /// <summary>
        /// Last link of the fix chain. If step 9 is not selected, it swaps the fix panel for the
        /// result and finish panels.
        /// </summary>
        public void FixBool9()
        {
            if (check9 == true)
            {
                FixTimer9.Start();
                return;
            }

            else
            {

                CanFix.Visibility = Visibility.Hidden;
                Can_Fix2.Visibility = Visibility.Visible;
                if (File.Exists(DiskRepair) == true && File.Exists(JunkRepair) == true && File.Exists(BrowserRepair) == true && File.Exists(RegistryRepair) == true && File.Exists(SecurityRepair) == true && count8 == 0)
                {
                    FixTextFin.Text = "You Have Already Fixed ";

                }
                // Both tests write the same text. It therefore appears when any of the disk, junk,
                // browser or registry repair files exists, or when the security one exists while
                // count8 is 0. Otherwise FixTextFin keeps whatever text it had.
                if (File.Exists(DiskRepair) == true || File.Exists(JunkRepair) == true || File.Exists(BrowserRepair) == true || File.Exists(RegistryRepair) == true || (File.Exists(SecurityRepair) == true && count8 == 0))
                {
                    FixTextFin.Text = "You Have Already Fixed ";
                }

                CanRes.Visibility = Visibility.Visible;
                Can_Result.Visibility = Visibility.Hidden;


            }
        }

        /// <summary>
        /// Empties a folder by deleting it and creating it again, so the path still exists for
        /// later users of it. Any failure is swallowed. If Delete throws partway, CreateDirectory
        /// is not reached and the folder may be left partly emptied or gone.
        /// </summary>
        private void clearFolder(string path)
        {
            try
            {
                DirectoryInfo di = new DirectoryInfo(path);
                DirectorySecurity AccessRules = removesecurity(di);
                Directory.Delete(path, true);
                Directory.CreateDirectory(path);
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Clears the current user's Internet cache, Cookies and History special folders, in that
        /// order. Each folder is handled independently of the others.
        /// </summary>
        public void ClearBrowser()
        {
            string INTERNET_CACHE = System.Environment.GetFolderPath(Environment.SpecialFolder.InternetCache);
            clearFolder(INTERNET_CACHE);

            // A second delete-and-recreate of the same folder. Its failures are also swallowed, so
            // ClearBrowser never throws and every folder gets its attempt even if an earlier one
            // fails.
            try
            {
                Directory.Delete(INTERNET_CACHE, true);
                Directory.CreateDirectory(INTERNET_CACHE);

            }
            catch (Exception e)
            {
            }

            string COOKIES = System.Environment.GetFolderPath(Environment.SpecialFolder.Cookies);
            clearFolder(COOKIES);
            try
            {
                Directory.Delete(COOKIES, true);
                Directory.CreateDirectory(COOKIES);

            }
            catch (Exception e)
            {
            }

            string HISTORY = System.Environment.GetFolderPath(Environment.SpecialFolder.History);
            clearFolder(HISTORY);
            try
            {
                Directory.Delete(HISTORY, true);
                Directory.CreateDirectory(HISTORY);

            }
            catch (Exception e)
            {
            }

        }


        public void ValiBoolMain()
        {
        }

        public void ValiBool1()
        {
        }

        /// <summary>
        /// Each ValiBoolN starts the timer of the first selected step numbered N or higher, then
        /// returns. Only one timer runs at a time, and the chain advances when that step calls the
        /// next ValiBool. Step 6 has no timer in any of these chains. When no step is left, the
        /// finish panel replaces the fix panel.
        /// </summary>
        public void ValiBool2()
        {
            if (check2 == true)
            {
                FixTimer2.Start();
                return;
            }
            if (check3 == true)
            {
                FixTimer3.Start();
                return;
            }
            if (check4 == true)
            {
                FixTimer4.Start();
                return;
            }
            if (check5 == true)
            {
                FixTimer5.Start();
                return;
            }
            // Same firewall rule as in FixBool6: the firewall step is skipped when Firewallenabled
            // is already true.
            if (check7 == true && Firewallenabled == false)
            {
                FixTimer7.Start();
                return;
            }
            if (check8 == true)
            {
                FixTimer8.Start();
                return;
            }
            if (check9 == true)
            {
                FixTimer9.Start();
                return;
            }
            else
            {
                CanFin.Visibility = Visibility.Visible;
                CanFix.Visibility = Visibility.Hidden;
            }

        }

        public void ValiBool3()
        {
            if (check3 == true)
            {
                FixTimer3.Start();
                return;
            }
            if (check4 == true)
            {
                FixTimer4.Start();
                return;
            }
            if (check5 == true)
            {
                FixTimer5.Start();
                return;
            }
            if (check7 == true && Firewallenabled == false)
            {
                FixTimer7.Start();
                return;
            }
            if (check8 == true)
            {
                FixTimer8.Start();
                return;
            }
            if (check9 == true)
            {
                FixTimer9.Start();
                return;
            }
            else
            {
                CanFin.Visibility = Visibility.Visible;
                CanFix.Visibility = Visibility.Hidden;
            }
        }

        public void ValiBool4()
        {
            if (check4 == true)
            {
                FixTimer4.Start();
                return;
            }
            if (check5 == true)
            {
                FixTimer5.Start();
                return;
            }
            if (check7 == true && Firewallenabled == false)
            {
                FixTimer7.Start();
                return;
            }
            if (check8 == true)
            {
                FixTimer8.Start();
                return;
            }
            if (check9 == true)
            {
                FixTimer9.Start();
                return;
            }
            else
            {
                CanFin.Visibility = Visibility.Visible;
                CanFix.Visibility = Visibility.Hidden;
            }
        }

        public void ValiBool5()
        {
            if (check5 == true)
            {
                FixTimer5.Start();
                return;
            }
            if (check7 == true && Firewallenabled == false)
            {
                FixTimer7.Start();
                return;
            }
            if (check8 == true)
            {
                FixTimer8.Start();
                return;
            }
            if (check9 == true)
            {
                FixTimer9.Start();
                return;
            }
            else
            {
                CanFin.Visibility = Visibility.Visible;
                CanFix.Visibility = Visibility.Hidden;
            }
        }

        public void ValiBool6()
        {
        }

        public void ValiBool7()
        {
            if (check7 == true && Firewallenabled == false)
            {
                FixTimer7.Start();
                return;
            }
            if (check8 == true)
            {
                FixTimer8.Start();
                return;
            }
            if (check9 == true)
            {
                FixTimer9.Start();
                return;

            }
            else
            {
                CanFin.Visibility = Visibility.Visible;
                CanFix.Visibility = Visibility.Hidden;
            }


        }

        public void ValiBool8()
        {
            if (check8 == true)
            {
                FixTimer8.Start();
                return;
            }
            if (check9 == true)
            {
                FixTimer9.Start();
                return;
            }
            else
            {
                CanFin.Visibility = Visibility.Visible;
                CanFix.Visibility = Visibility.Hidden;
            }
        }

        public void ValiBool9()
        {
            if (check9 == true)
            {
                FixTimer9.Start();
                return;
            }

            else
            {
                CanFin.Visibility = Visibility.Visible;
                CanFix.Visibility = Visibility.Hidden;

            }
        }

        private void UpBtn_Click(object sender, RoutedEventArgs e)
        {
            // Process.Start with a URL goes through the shell, which opens it in the user's
            // default browser.
            Process.Start("http://www.vendor.example/buy.html");
        }




    }
}
