/*
 * Holds MainWindow's shared state and the logic that chains repair steps together. The shared
 * state covers static selection flags and counters, marker file names, timers, tick counters and
 * the controls built for each task. Each ValiBoolN or FixBoolN method looks from step N upward for
 * the first selected step and starts only that step's FixTimer, then returns. When no selected
 * step is left, it switches the visible panels to a finished view. Step 6 has no repair timer, and
 * step 7 is passed over once the firewall is enabled. ClearBrowser and clearFolder empty the
 * user's Internet cache, cookie and history folders.
 */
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
using PC_Smart_Cleaner__6._1_.Classes;


namespace PC_Smart_Cleaner__6._1_
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Static, so every MainWindow instance shares these values. In this part, only FixBool9
        /// reads a counter, and it treats count8 equal to 0 as a condition on the security marker.
        /// </summary>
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
        /// checkN decides whether repair step N takes part in the chains below. A step whose flag
        /// is false is skipped, and when every later flag is false the chain ends on a finished
        /// panel. The flags must be set before a chain method is called.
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
        /// Bare file names, so each one resolves against the process's current directory. Changing
        /// the working directory changes which files File.Exists finds.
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
        /// <summary>
        /// Trial and activation files: KeyFile marks the Pro edition, timein holds the trial's
        /// start date and timeout marks an expired trial.
        /// </summary>
        public static String KeyFile = "KFile.dat";
        public static String timein = "TIn.dat";
        public static String timeout = "TOut.dat";
        /// <summary>
        /// Repair markers of the trial chain, under the names PopUp reads.
        /// </summary>
        public static String DiskRepair = "DRepair.dat";
        public static String JunkRepair = "JRepair.dat";
        public static String BrowserRepair = "BRepair.dat";
        public static String RegistryRepair = "RRepair.dat";
        public static String SecurityRepair = "SRepair.dat";
        /// <summary>
        /// Its signature matches DependencyObject.SetValue: a dependency property plus a boxed
        /// value.
        /// </summary>
        private delegate void UpdateProgressBarDelegate(DependencyProperty dp, Object value);

        /// <summary>
        /// The activation key. It holds no value, so resdata accepts no entry.
        /// </summary>
        string Key;
        /// <summary>
        /// The trial's length in days, and the days left as checkit2 last counted them.
        /// </summary>
        int dtotal = 30;
        string dcount;

        /// <summary>
        /// timer1 paces the activation wait, timer2 to timer10 run scan steps 1 to 9, TimerRepair
        /// animates the fixing panel and FixTimer1 to FixTimer9 run the repair steps.
        /// </summary>
        Forms.Timer timer1;
        Forms.Timer timer2;
        Forms.Timer timer3;
        Forms.Timer timer4;
        Forms.Timer timer5;
        Forms.Timer timer6;
        Forms.Timer timer7;
        Forms.Timer timer8;
        Forms.Timer timer9;
        Forms.Timer timer10;
        Forms.Timer TimerRepair;
        Forms.Timer FixTimer1;
        Forms.Timer FixTimer2;
        Forms.Timer FixTimer3;
        Forms.Timer FixTimer4;
        Forms.Timer FixTimer5;
        Forms.Timer FixTimer6;
        Forms.Timer FixTimer7;
        Forms.Timer FixTimer8;
        Forms.Timer FixTimer9;

        /// <summary>
        /// Tick counters of the scan steps (timecountN for step N) and of the repair steps.
        /// </summary>
        int timecount1 = 0;
        int timecount2 = 0;
        int timecount3 = 0;
        int timecount4 = 0;
        int timecount5 = 0;
        int timecount6 = 0;
        int timecount7 = 0;
        int timecount8 = 0;
        int timecount9 = 0;
        int fixcount1 = 0;
        int fixcount2 = 0;
        int fixcount3 = 0;
        int fixcount4 = 0;
        int fixcount5 = 0;
        int fixcount7 = 0;
        int fixcount8 = 0;
        int fixcount9 = 0;
        int final = 0;
        int timecheck = 0;
        // Next frame of ShowImage and ShowImage1.
        int ctr = 1;
        int ctr1 = 1;

        /// <summary>
        /// Set by a trial repair step that wrote a new marker.
        /// </summary>
        bool create1 = false;
        bool create2 = false;
        bool create3 = false;
        bool create4 = false;
        bool create5 = false;
        /// <summary>
        /// When true, every chain below passes over repair step 7, even if check7 is set.
        /// </summary>
        bool Firewallenabled = false;
        bool antivirusstatus = false;

        /// <summary>
        /// With throwOnError false, GetTypeFromProgID yields null instead of throwing when the
        /// ProgID is not registered, so this field can be null.
        /// </summary>
        Type NetFwMgrType = Type.GetTypeFromProgID("HNetCfg.FwMgr", false);

        /// <summary>
        /// What the scan steps walk: system .exe files, recent shortcuts, browser entries, temp
        /// folder entries and drives.
        /// </summary>
        string[] RL;
        string[] SFA;
        string[] browserdata;
        string[] tempdata;
        string[] drive;
        DriveInfo[] di;
        SystemData sd = new SystemData();

        /// <summary>
        /// The parts addthem and addthem2 build for each selected task.
        /// </summary>
        Image img, img1, img2, img3, img4, img5, img6, img7, img8;
        StackPanel FI1, FI2, FI3, FI4, FI5, FI6, FI7, FI8, FI9;
        StackPanel FI1A, FI2A, FI3A, FI4A, FI5A, FI6A, FI7A, FI8A, FI9A;
        CheckBox DCB, JCB, BOB, RDB, SSB, AVB, FWB, SFB, DDB;
        CheckBox DCB1, JCB1, BOB1, RDB1, SSB1, AVB1, FWB1, SFB1, DDB1;
        Border BDisk, BJunk, BBrowser, BRegistry, BSecurity, BAnti, BFire, BShort, BDefrag;
        Border BDisk1, BJunk1, BBrowser1, BRegistry1, BSecurity1, BAnti1, BFire1, BShort1, BDefrag1;
        TextBlock BT1, BT2, BT3, BT4, BT5, BT6, BT7, BT8, BT9;
        TextBlock BTb1, BTb2, BTb3, BTb4, BTb5, BTb6, BTb7, BTb8, BTb9;
        TextBlock EC1, EC2, EC3, EC4, EC5, EC6, EC7, EC8, EC9;
        TextBlock title_now1;



        /// <summary>
        /// Continues the chain from step 7. If step 7 runs, the method returns at once without
        /// ticking AVB1 or FWB1. In every other branch it ticks AVB1 when check6 is set and FWB1
        /// when check7 is set, then starts step 8 or 9. With neither selected, it shows Can_Fix2
        /// and CanRes and hides Can_Result and CanFix. Example: check6 true, check7 true with
        /// Firewallenabled true, check8 false and check9 true: step 7 is passed over, FixTimer9
        /// starts and both boxes are ticked.
        /// </summary>
        public void FixBool6()
        {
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

        /// <summary>
        /// Has an empty body, so calling it neither starts a step nor changes a panel.
        /// </summary>
        public void FixBool7()
        {
        }

        /// <summary>
        /// Continues from step 8. It starts FixTimer8 if check8 is set, otherwise FixTimer9 if
        /// check9 is set. Only when neither is selected does it show the result panels, show the
        /// firewall message and reset FinSlider to 0.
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
                FixTimer9.Start();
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
        /// Last link of the FixBool chain. It runs step 9 if selected; otherwise it ends on the
        /// result view and may replace FixTextFin's text, depending on which repair markers exist
        /// on disk.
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
                // Needs all five markers and count8 equal to 0.
                if (File.Exists(DiskRepair) == true && File.Exists(JunkRepair) == true && File.Exists(BrowserRepair) == true && File.Exists(RegistryRepair) == true && File.Exists(SecurityRepair) == true && count8 == 0)
                {
                    FixTextFin.Text = "You Have Already Fixed ";

                }
                // Any one of the first four markers is enough here, while the security marker
                // counts only together with count8 equal to 0; the parentheses keep that pairing.
                // Example: with only JRepair.dat present, this test sets the text even though the
                // test above failed. Neither test clears the text, so with no markers it keeps
                // whatever it held before.
                if (File.Exists(DiskRepair) == true || File.Exists(JunkRepair) == true || File.Exists(BrowserRepair) == true || File.Exists(RegistryRepair) == true || (File.Exists(SecurityRepair) == true && count8 == 0))
                {
                    FixTextFin.Text = "You Have Already Fixed ";
                }

                CanRes.Visibility = Visibility.Visible;
                Can_Result.Visibility = Visibility.Hidden;


            }
        }

        /// <summary>
        /// Empties a folder by passing its DirectoryInfo to removesecurity, then deleting the
        /// folder recursively and recreating it. Any exception ends the attempt silently. A
        /// recursive delete can stop part way, so a locked file may leave the folder partly
        /// emptied, and a failure between the delete and the create leaves the folder absent.
        /// </summary>
        private void clearFolder(string path)
        {
            try
            {
                // This local di hides the DriveInfo[] field of the same name inside this method.
                DirectoryInfo di = new DirectoryInfo(path);
                removesecurity(di);
                Directory.Delete(path, true);
                Directory.CreateDirectory(path);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Empties the current user's Internet cache, cookie and history folders, in that order.
        /// Each folder gets clearFolder, then a second delete-and-recreate of its own without the
        /// removesecurity call. Exceptions in both are swallowed, so a failure in one folder does
        /// not stop work on the next.
        /// </summary>
        public void ClearBrowser()
        {
            string INTERNET_CACHE = System.Environment.GetFolderPath(Environment.SpecialFolder.InternetCache);
            clearFolder(INTERNET_CACHE);

            try
            {
                Directory.Delete(INTERNET_CACHE, true);
                Directory.CreateDirectory(INTERNET_CACHE);

            }
            catch (Exception)
            {
            }

            string COOKIES = System.Environment.GetFolderPath(Environment.SpecialFolder.Cookies);
            clearFolder(COOKIES);
            try
            {
                Directory.Delete(COOKIES, true);
                Directory.CreateDirectory(COOKIES);

            }
            catch (Exception)
            {
            }

            string HISTORY = System.Environment.GetFolderPath(Environment.SpecialFolder.History);
            clearFolder(HISTORY);
            try
            {
                Directory.Delete(HISTORY, true);
                Directory.CreateDirectory(HISTORY);

            }
            catch (Exception)
            {
            }

        }


        /// <summary>
        /// ValiBoolMain, ValiBool1 and ValiBool6 have empty bodies, so calling them starts no step.
        /// </summary>
        public void ValiBoolMain()
        {
        }

        public void ValiBool1()
        {
        }

        /// <summary>
        /// Each ValiBoolN scans steps N, N+1 and so on up to 9, starts the FixTimer of the first
        /// step whose check flag is set, and returns, so one call starts at most one timer. Step 6
        /// has no timer in this scan, and step 7 also needs Firewallenabled false. When nothing is
        /// left, it shows CanFin and hides CanFix, unlike the FixBool chain, which ends on the
        /// result panels. Example: check2 false, check3 false, check4 true: FixTimer4 starts.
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

        /// <summary>
        /// Same scan as ValiBool2, beginning at step 3.
        /// </summary>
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

        /// <summary>
        /// Same scan, beginning at step 4.
        /// </summary>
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

        /// <summary>
        /// Same scan, beginning at step 5.
        /// </summary>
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

        /// <summary>
        /// Begins at step 7. If the firewall is already enabled and check8 and check9 are false,
        /// the chain ends at once on CanFin, even with check7 set.
        /// </summary>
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

        /// <summary>
        /// Begins at step 8, so only check8 and check9 are consulted.
        /// </summary>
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

        /// <summary>
        /// Final link: either step 9 runs or CanFin is shown.
        /// </summary>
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

        /// <summary>
        /// Process.Start on a web address relies on shell execution, which is the default on .NET
        /// Framework, so the address opens in the system's default handler. Nothing here catches a
        /// failure to start it.
        /// </summary>
        private void UpBtn_Click(object sender, RoutedEventArgs e)
        {
            Process.Start("http://www.vendor.example/buy.html");
        }




    }
}
