/*
 * Runs the main window of a PC cleaning tool: it sets the Pro or Free edition from marker files,
 * runs a scan as a chain of timed steps, and shows a count or status for each task. At
 * construction, initcheck and checkit2 read KeyFile, timein and timeout to decide the edition, and
 * timeinit creates the step timers. A scan first gathers lists such as drives and temp entries,
 * then each timer tick moves one step forward through its list or a fixed count. Every step
 * updates the same progress bar, title, path text and icon, so two steps running at once would
 * overwrite each other's display. At its end a step stops its timer, writes its count or status
 * into an EC text box, ticks its summary box and calls its boolcheckT method, with some counts
 * taken from hidden files that stay on disk between runs.
 */
using System;
using MessageBox = System.Windows.MessageBox;
using System.IO;
using System.Windows;
using System.Management;
using System.Windows.Controls;
using System.Windows.Forms;
using Forms = System.Windows.Forms;
using System.Collections.Generic;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace PC_Smart_Cleaner__6._1_
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// The edition checks run after InitializeComponent because they set named controls such as
        /// Upgrade, Acc_Edition and Title_ver, which only exist once the XAML is loaded.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();
            // On a first start initcheck writes the current time to timein, so checkit2 right
            // after reads it back as zero whole days elapsed. initcheck also creates timer1, which
            // Activate_Click later starts.
            initcheck();
            checkit2();
            // Creates timers 2 to 10 and TimerRepair. Repair_Click starts TimerRepair, so this
            // must have run before Repair can be clicked.
            timeinit();
            TimerInit();
            sysdata();
            AFCheck();
        }

        // Select all: ticks or unticks the nine task boxes together.
        private void SelectAll_Checked(object sender, RoutedEventArgs e)
        {
            check_uncheck_all(true, DC, JC, BO, RD, SS, AV, FW, SF, DD);
        }

        private void SelectAll_Unchecked(object sender, RoutedEventArgs e)
        {
            check_uncheck_all(false, DC, JC, BO, RD, SS, AV, FW, SF, DD);
        }

        // Scan: builds the scan and summary rows for the ticked tasks and starts the first step.
        // Each step hands on to the next through its boolcheckTN, and the last one shows the
        // results.
        private void Scan_Click(object sender, RoutedEventArgs e)
        {
            // checkthem returns true when no task box is ticked. True here means there is nothing
            // to scan, so the method ends before any panel, list or timer is touched.
            if (checkthem() == true)
            {
                MessageBox.Show("Please select at least one task to scan.");
                return;
            }

            scaninit();
            // Rows of an earlier scan are removed, so a new scan does not stack on them.
            Panels.Children.Clear();
            Panels2.Children.Clear();

            // These calls fill the arrays the tick handlers walk: DiskClean sets di for timer2 and
            // JunkData sets tempdata for timer3, while timer4, timer5 and timer9 read browserdata,
            // RL and SFA. Each handler reads its array's Length on every tick, so the arrays must
            // be filled before boolcheck sets the chain going.
            DiskClean();
            JunkData();
            BrowserData();
            RegLocation();
            SFCheck();

            addthem();
            addthem2();
            vis();

            // Scanning_Can is made visible before boolcheck, so the scanning panel is already up
            // when the first step's tick writes to it.
            Scanning_Can.Visibility = Visibility.Visible;
            boolcheck();
        }

        // Repair: CanFix covers the Repair area while the fix chain ticks the summary boxes.
        private void Repair_Click(object sender, RoutedEventArgs e)
        {
            CanFix.Visibility = Visibility.Visible;
            // TimerRepair calls ShowImage1 every 500 ms until ScanAgain_Click stops it.
            // FixBoolMain runs at once on the click, without waiting for the first tick.
            TimerRepair.Start();
            FixBoolMain();
        }

        // Scan Again: leaves the results and finish panels for the task boxes.
        private void ScanAgain_Click(object sender, RoutedEventArgs e)
        {
            uncheck();
            // Repair_Click starts TimerRepair and this is where it is stopped. Without this line,
            // ShowImage1 would keep running every 500 ms behind the task boxes.
            TimerRepair.Stop();
            // The six result, repair and finish panels are hidden together so none of them stays
            // over the task boxes. Any new panel added to that flow needs hiding here as well.
            Can_Result.Visibility = Visibility.Hidden;
            CanFix.Visibility = Visibility.Hidden;
            Can_Fix.Visibility = Visibility.Hidden;
            Can_Fix2.Visibility = Visibility.Hidden;
            CanFin.Visibility = Visibility.Hidden;
            CanRes.Visibility = Visibility.Hidden;
        }

        // Activate: timer1 shows the wait panel, then resdata checks the key.
        private void Activate_Click(object sender, RoutedEventArgs e)
        {
            // timer1 is created in initcheck with a 1000 ms interval. resdata therefore first runs
            // about one second after the click, and again each second until the timer is stopped.
            timer1.Start();
        }

        private void About_Click(object sender, RoutedEventArgs e)
        {
            // Owner ties the About window to this one, and ShowDialog blocks this handler and
            // input to the main window until About closes.
            Win_About about = new Win_About();
            about.Owner = this;
            about.ShowDialog();
        }

        // After a result was shown, closing the window leaves the reminder in the screen's corner.
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The event is never cancelled, so the main window closes either way. PopUp opens with
            // Show rather than ShowDialog, so this handler returns at once and the close goes on.
            if (pageref == true)
            {
                PopUp popUp = new PopUp();
                popUp.Show();
            }
        }

        // Creates the scan timers. It runs again at every scan, so each scan starts on new timers.
        public void timeinit()
        {
            // The list walkers tick every 10 ms, the fixed-length steps every 100 ms.
            timer2 = new Forms.Timer();
            // A new Forms.Timer is not enabled until Start is called, so creating the timers here
            // starts nothing. Each handler stops its own timer on its finishing tick.
            timer2.Tick += new EventHandler(timer2_Tick);
            timer2.Interval = 10;
            timer3 = new Forms.Timer();
            timer3.Tick += new EventHandler(timer3_Tick);
            timer3.Interval = 10;
            timer4 = new Forms.Timer();
            timer4.Tick += new EventHandler(timer4_Tick);
            timer4.Interval = 10;
            timer5 = new Forms.Timer();
            timer5.Tick += new EventHandler(timer5_Tick);
            timer5.Interval = 10;
            timer6 = new Forms.Timer();
            timer6.Tick += new EventHandler(timer6_Tick);
            timer6.Interval = 100;
            timer7 = new Forms.Timer();
            timer7.Tick += new EventHandler(timer7_Tick);
            timer7.Interval = 100;
            timer8 = new Forms.Timer();
            timer8.Tick += new EventHandler(timer8_Tick);
            timer8.Interval = 100;
            timer9 = new Forms.Timer();
            timer9.Tick += new EventHandler(timer9_Tick);
            timer9.Interval = 10;
            timer10 = new Forms.Timer();
            timer10.Tick += new EventHandler(timer10_Tick);
            timer10.Interval = 100;

            // TimerRepair only calls ShowImage1. Unlike the step timers it never stops itself, so
            // ScanAgain_Click has to stop it.
            TimerRepair = new Forms.Timer();
            TimerRepair.Tick += new EventHandler(TimerRepair_Tick);
            TimerRepair.Interval = 500;
        }

        // The activation wait timer
        void timer1_Tick(object sender, EventArgs e)
        {
            // A Windows Forms timer raises Tick through the message loop, so resdata runs on the
            // UI thread and may touch window controls directly.
            resdata();
        }

        // The disk cleanup timer
        void timer2_Tick(object sender, EventArgs e)
        {
            // Get all of our test tasks count.
            int DIT = di.Length;

            // Progress bar Minimum & Maximum
            P_bar.Minimum = 0;
            // Minimum and Maximum are set again on every tick because all step timers share P_bar
            // and each gives it its own range. With DIT drives, the bar runs from 0 to DIT.
            P_bar.Maximum = DIT;

            ///////////
            /////////// Animation & text switch over ////////////////////////////
            /////////////////////////////////////////////////////////////////////
            BitmapImage i1 = new BitmapImage(new Uri("Images/disk.png", UriKind.Relative));
            // The icon and the scanning animation are set on every tick, including the finishing
            // one, where both are cleared again a few lines later.
            Icons.Source = i1;
            if (Icons.Source == i1) { AniScan.Visibility = Visibility.Visible; }
            ////////////////////////////////////////////////////////////////////////
            //////////

            if (timecount1 < DIT)
            {
                // Ticks with timecount1 from 0 to DIT − 1 each show one drive, and the tick where
                // timecount1 equals DIT ends the step. With 3 drives, ticks 0 to 2 show names such
                // as C:\ and tick 3 finishes, so the step takes 4 ticks.
                Current_Title.Text = "Disk Cleanup";
                Dir.Text = "Scanning: " + di[timecount1].Name;
                // P_bar.Value never reaches Maximum here: the last value shown is DIT − 1, and the
                // finishing tick does not set it.
                P_bar.Value = timecount1;
                BDisk.Visibility = Visibility.Visible;
            }
            else
            {

                // Stop the timer when the task parts reach the max count.

                timer2.Stop();
                ///////////
                /////////// Animation & text switch over ////////////////////
                /////////////////////////////////////////////////////////////
                Icons.Source = null;
                // Clearing the icon and hiding AniScan lets the next step start from a blank icon.
                // The disk step, unlike the junk and browser steps, leaves Current_Title and Dir
                // as they were.
                AniScan.Visibility = Visibility.Hidden;
                BDisk.Visibility = Visibility.Hidden;
                DCB.IsChecked = true;
                /////////////////////////////////////////////////////////////
                /////////////

                if (!File.Exists(KeyFile))
                {
                    // Counter
                    if (!File.Exists(DiskRepair))
                    {
                        if (File.Exists(DiskErrors))
                        {
                            // Only the first line is read. An empty file makes ReadLine return
                            // null, which Convert.ToInt32 turns into 0, while text that is not a
                            // whole number makes Convert.ToInt32 throw.
                            StreamReader str = new StreamReader(DiskErrors);
                            string line = str.ReadLine();
                            count1 = Convert.ToInt32(line);
                            str.Close();
                        }
                        else
                        {
                            count1 = 0;
                        }

                    }
                    else
                    {
                        // DiskRepair is tested first, so it wins over DiskErrors when both files
                        // exist.
                        StreamReader str = new StreamReader(DiskRepair);
                        string line = str.ReadLine();
                        count1 = Convert.ToInt32(line);
                        str.Close();
                    }
                }
                else
                {
                    // With KeyFile present, a missing DiskRepair gives 0 even when DiskErrors
                    // exists.
                    if (!File.Exists(DiskRepair))
                    {
                        // Counter
                        count1 = 0;

                    }
                    else
                    {
                        StreamReader str = new StreamReader(DiskRepair);
                        string line = str.ReadLine();
                        count1 = Convert.ToInt32(line);
                        str.Close();
                    }
                }

                // count1 has come from this order: without KeyFile, DiskRepair if present, else
                // DiskErrors if present, else 0; with KeyFile, DiskRepair or 0. Example: no
                // KeyFile, no DiskRepair and DiskErrors holding 5 gives count1 = 5, and EC1 keeps
                // its current colour.
                if (count1 == 0)
                {
                    // Error Counter text set to Lawn green if count1 is 0
                    EC1.Foreground = Brushes.LawnGreen;
                }

                // Set The Error Counter Text
                EC1.Text = count1.ToString();

                // Self explanatory.
                boolcheckT2();

            }

            // timecount1 also advances on the finishing tick, so after the step it stands at DIT +
            // 1. Nothing in this handler resets it.
            timecount1++;
        }
        // The junk files timer
        void timer3_Tick(object sender, EventArgs e)
        {
            // Get all of our test tasks count.
            int TDT = tempdata.Length;

            // Progress bar Minimum & Maximum
            P_bar.Minimum = 0;
            // tempdata holds the names of the temp folder's top-level files and folders. With 12
            // files and 3 folders, TDT is 15 and the step takes 16 ticks.
            P_bar.Maximum = TDT;

            ///////////
            /////////// Animation & text switch over ////////////////////////////
            /////////////////////////////////////////////////////////////////////
            BitmapImage i1 = new BitmapImage(new Uri("Images/junk.png", UriKind.Relative));
            Icons.Source = i1;
            if (Icons.Source == i1) { AniScan.Visibility = Visibility.Visible; }
            ////////////////////////////////////////////////////////////////////////
            //////////

            if (timecount2 < TDT)
            {
                // The shown entries are bare names rather than paths, because JunkData stores only
                // each Name.
                BJunk.Visibility = Visibility.Visible;
                Current_Title.Text = "Junk Files";
                Dir.Text = "Scanning: " + tempdata[timecount2];
                P_bar.Value = timecount2;
            }
            else
            {

                // Stop the timer when the task parts reach the max count.

                timer3.Stop();
                ///////////
                /////////// Animation & text switch over ////////////////////
                /////////////////////////////////////////////////////////////
                Icons.Source = null;
                AniScan.Visibility = Visibility.Hidden;
                BJunk.Visibility = Visibility.Hidden;
                /////////////////////////////////////////////////////////////
                /////////////

                if (!File.Exists(JunkErrors))
                {
                    // The count is written only when the file is absent, so an existing file keeps
                    // its earlier value while count2 and EC2 still take the current TDT.
                    StreamWriter tpw = new StreamWriter(JunkErrors);
                    // TDT is written as a single line. SetAttributes then replaces all of the
                    // file's attributes with Hidden alone.
                    tpw.WriteLine(TDT);
                    tpw.Close();
                    File.SetAttributes(JunkErrors, FileAttributes.Hidden);
                }

                count2 = TDT;

                EC2.Text = TDT.ToString();

                // Green marks an empty temp folder. A nonzero count leaves EC2's colour as it was.
                if (TDT == 0)
                {
                    EC2.Foreground = Brushes.LawnGreen;
                }

                JCB.IsChecked = true;

                // Clearing the title and path text keeps this step's last entry from showing in
                // the next step or in the results view.
                Current_Title.Text = "";
                Dir.Text = "";

                // Self explanatory.
                boolcheckT3();

            }

            timecount2++;
        }
        // The browser timer
        void timer4_Tick(object sender, EventArgs e)
        {
            // Get all of our test tasks count.
            int BDT = browserdata.Length;

            // Progress bar Minimum & Maximum
            P_bar.Minimum = 0;
            // browserdata is walked like tempdata: BDT entries are shown one per 10 ms tick, and
            // the tick where timecount3 equals BDT finishes, so the step lasts BDT + 1 ticks.
            P_bar.Maximum = BDT;

            ///////////
            /////////// Animation & text switch over ////////////////////////////
            /////////////////////////////////////////////////////////////////////
            BitmapImage i1 = new BitmapImage(new Uri("Images/browser.png", UriKind.Relative));
            Icons.Source = i1;
            if (Icons.Source == i1) { AniScan.Visibility = Visibility.Visible; }
            ////////////////////////////////////////////////////////////////////////
            //////////

            if (timecount3 < BDT)
            {
                BBrowser.Visibility = Visibility.Visible;
                Current_Title.Text = "Browser Optimization";
                Dir.Text = "Scanning: " + browserdata[timecount3];
                P_bar.Value = timecount3;
            }
            else
            {

                // Stop the timer when the task parts reach the max count.

                timer4.Stop();
                ///////////
                /////////// Animation & text switch over ////////////////////
                /////////////////////////////////////////////////////////////
                Icons.Source = null;
                AniScan.Visibility = Visibility.Hidden;
                BBrowser.Visibility = Visibility.Hidden;
                /////////////////////////////////////////////////////////////
                /////////////

                if (!File.Exists(BrowserErrors))
                {
                    // BrowserErrors is written only when it is missing, so it keeps the value of
                    // the first scan that wrote it, while count3 and EC9 show the current BDT.
                    StreamWriter tpw = new StreamWriter(BrowserErrors);
                    tpw.WriteLine(BDT);
                    tpw.Close();
                    File.SetAttributes(BrowserErrors, FileAttributes.Hidden);
                }

                count3 = BDT;

                // addthem2 gives the browser row EC9.
                EC9.Text = BDT.ToString();

                if (BDT == 0)
                {
                    EC9.Foreground = Brushes.LawnGreen;
                }

                BOB.IsChecked = true;

                Current_Title.Text = "";
                Dir.Text = "";

                // Self explanatory.
                boolcheckT4();

            }

            timecount3++;
        }
        // The registry Repair timer
        void timer5_Tick(object sender, EventArgs e)
        {
            // Get all of our test tasks count.
            int RLT = RL.Length;

            // Progress bar Minimum & Maximum
            P_bar.Minimum = 0;
            // RL sets only how many ticks this step runs. The count shown at the end comes from
            // the registry files below, not from RLT.
            P_bar.Maximum = RLT;

            ///////////
            /////////// Animation & text switch over ////////////////////////////
            /////////////////////////////////////////////////////////////////////
            BitmapImage i1 = new BitmapImage(new Uri("Images/regc.png", UriKind.Relative));
            Icons.Source = i1;
            if (Icons.Source == i1) { AniScan.Visibility = Visibility.Visible; }
            ////////////////////////////////////////////////////////////////////////
            //////////

            if (timecount4 < RLT)
            {
                Current_Title.Text = "Registry Issues";
                Dir.Text = "Scanning: " + RL[timecount4];
                P_bar.Value = timecount4;
                BRegistry.Visibility = Visibility.Visible;
            }
            else
            {

                // Stop the timer when the task parts reach the max count.

                timer5.Stop();
                ///////////
                /////////// Animation & text switch over ////////////////////
                /////////////////////////////////////////////////////////////
                Icons.Source = null;
                AniScan.Visibility = Visibility.Hidden;
                BRegistry.Visibility = Visibility.Hidden;
                RDB.IsChecked = true;
                /////////////////////////////////////////////////////////////
                /////////////

                if (!File.Exists(KeyFile))
                {
                    // Counter
                    if (!File.Exists(RegistryRepair))
                    {
                        if (File.Exists(RegistryErrors))
                        {
                            StreamReader str = new StreamReader(RegistryErrors);
                            string line = str.ReadLine();
                            count4 = Convert.ToInt32(line);
                            str.Close();
                        }
                        else
                        {
                            count4 = 0;
                        }

                    }
                    else
                    {
                        StreamReader str = new StreamReader(RegistryRepair);
                        string line = str.ReadLine();
                        count4 = Convert.ToInt32(line);
                        str.Close();
                    }
                }
                else
                {
                    if (!File.Exists(RegistryRepair))
                    {
                        // Counter
                        count4 = 0;

                    }
                    else
                    {
                        StreamReader str = new StreamReader(RegistryRepair);
                        string line = str.ReadLine();
                        count4 = Convert.ToInt32(line);
                        str.Close();
                    }
                }

                // count4 follows the same order as count1 in the disk step: without KeyFile,
                // RegistryRepair, then RegistryErrors, then 0; with KeyFile, RegistryRepair or 0.
                if (count4 == 0)
                {
                    // Error Counter text set to Lawn green if count4 is 0
                    EC4.Foreground = Brushes.LawnGreen;
                }

                // Set The Error Counter Text
                EC4.Text = count4.ToString();

                // Self explanatory.
                boolcheckT5();

            }

            timecount4++;
        }
        // The security repair timer
        void timer6_Tick(object sender, EventArgs e)
        {
            // Progress bar Minimum & Maximum
            P_bar.Minimum = 0;
            // The security step walks no list. It runs a fixed count at 100 ms: ticks 0 to 19 show
            // the fixed text and tick 20 finishes, about 2.1 s in all.
            P_bar.Maximum = 20; // Hard code that...

            ///////////
            /////////// Animation & text switch over ////////////////////////////
            /////////////////////////////////////////////////////////////////////
            BitmapImage i1 = new BitmapImage(new Uri("Images/secure.png", UriKind.Relative));
            Icons.Source = i1;
            if (Icons.Source == i1) { AniScan.Visibility = Visibility.Visible; }
            ////////////////////////////////////////////////////////////////////////
            //////////

            if (timecount5 < 20)
            {
                Current_Title.Text = "Security Scan";
                Dir.Text = "Scanning: System Directory";
                P_bar.Value = timecount5;
                BSecurity.Visibility = Visibility.Visible;
            }
            else
            {

                // Stop the timer when the task parts reach the max count.

                timer6.Stop();
                ///////////
                /////////// Animation & text switch over ////////////////////
                /////////////////////////////////////////////////////////////
                Icons.Source = null;
                AniScan.Visibility = Visibility.Hidden;
                BSecurity.Visibility = Visibility.Hidden;
                SSB.IsChecked = true;
                /////////////////////////////////////////////////////////////
                /////////////

                if (!File.Exists(KeyFile))
                {
                    // Counter
                    if (!File.Exists(SecurityRepair))
                    {
                        if (File.Exists(SecurityErrors))
                        {
                            StreamReader str = new StreamReader(SecurityErrors);
                            string line = str.ReadLine();
                            count5 = Convert.ToInt32(line);
                            str.Close();
                        }
                        else
                        {
                            count5 = 0;
                        }

                    }
                    else
                    {
                        StreamReader str = new StreamReader(SecurityRepair);
                        string line = str.ReadLine();
                        count5 = Convert.ToInt32(line);
                        str.Close();
                    }
                }
                else
                {
                    if (!File.Exists(SecurityRepair))
                    {
                        // Counter
                        count5 = 0;

                    }
                    else
                    {
                        StreamReader str = new StreamReader(SecurityRepair);
                        string line = str.ReadLine();
                        count5 = Convert.ToInt32(line);
                        str.Close();
                    }
                }

                // count5 uses the same order as count1: SecurityRepair first, then SecurityErrors
                // only when KeyFile is missing, otherwise 0.
                if (count5 == 0)
                {
                    // Error Counter text set to Lawn green if count5 is 0
                    EC5.Foreground = Brushes.LawnGreen;
                }

                // Set The Error Counter Text
                EC5.Text = count5.ToString();

                // Self explanatory.
                boolcheckT6();

            }

            timecount5++;

        }
        // The antivirus check timer
        void timer7_Tick(object sender, EventArgs e)
        {

            // Progress bar Minimum & Maximum
            P_bar.Minimum = 0;
            // A fixed 10 steps at 100 ms: ticks 0 to 9 show progress and tick 10 finishes.
            P_bar.Maximum = 10; // Hard code that...

            ///////////
            /////////// Animation & text switch over ////////////////////////////
            /////////////////////////////////////////////////////////////////////
            BitmapImage i1 = new BitmapImage(new Uri("Images/antivirus.png", UriKind.Relative));
            Icons.Source = i1;
            if (Icons.Source == i1) { AniScan.Visibility = Visibility.Visible; }
            ////////////////////////////////////////////////////////////////////////
            //////////

            if (timecount6 < 10)
            {
                Current_Title.Text = "Antivirus Check";
                Dir.Text = "Scanning: Antivirus Products";
                P_bar.Value = timecount6;
                BAnti.Visibility = Visibility.Visible;
            }
            else
            {

                // Stop the timer when the task parts reach the max count.

                timer7.Stop();
                ////////////////
                //////////////// Add a file to sccount to remember something was found...
                ////////////////

                if (!File.Exists(AntivirusCheck))
                {
                    // AntivirusCheck is created empty and hidden, and only if it is missing. Its
                    // existence, not its content, is what it records.
                    StreamWriter stw = new StreamWriter(AntivirusCheck);
                    stw.Write("");
                    stw.Close();
                    File.SetAttributes(AntivirusCheck, FileAttributes.Hidden);

                }

                ///////////
                /////////// Animation & text switch over ////////////////////
                /////////////////////////////////////////////////////////////
                Icons.Source = null;
                AniScan.Visibility = Visibility.Hidden;
                BAnti.Visibility = Visibility.Hidden;
                AVB.IsChecked = true;
                /////////////////////////////////////////////////////////////
                /////////////

                if (antivirusstatus == false)
                {
                    // antivirusstatus is only read here, and its value on the finishing tick
                    // decides the text. Both branches set text and colour, so EC6 never keeps a
                    // colour from an earlier scan.
                    EC6.Text = "Not Installed";
                    EC6.Foreground = Brushes.Red;
                }
                else
                {
                    EC6.Text = "Installed";
                    EC6.Foreground = Brushes.LawnGreen;
                }


                // Self explanatory.
                boolcheckT7();

            }

            timecount6++;

        }
        // Firewall check timer
        void timer8_Tick(object sender, EventArgs e)
        {

            // Progress bar Minimum & Maximum
            P_bar.Minimum = 0;
            // Same fixed 10-step length as the antivirus step: ticks 0 to 9 show progress and tick
            // 10 finishes.
            P_bar.Maximum = 10; // Hard code that...

            ///////////
            /////////// Animation & text switch over ////////////////////////////
            /////////////////////////////////////////////////////////////////////
            BitmapImage i1 = new BitmapImage(new Uri("Images/firewall.png", UriKind.Relative));
            Icons.Source = i1;
            if (Icons.Source == i1) { AniScan.Visibility = Visibility.Visible; }
            ////////////////////////////////////////////////////////////////////////
            //////////

            if (timecount7 < 10)
            {
                Current_Title.Text = "Firewall Check";
                Dir.Text = "Scanning: System Firewall";
                P_bar.Value = timecount7;
                BFire.Visibility = Visibility.Visible;
            }
            else
            {

                // Stop the timer when the task parts reach the max count.

                timer8.Stop();
                ///////////
                /////////// Animation & text switch over ////////////////////
                /////////////////////////////////////////////////////////////
                Icons.Source = null;
                AniScan.Visibility = Visibility.Hidden;
                BFire.Visibility = Visibility.Hidden;
                FWB.IsChecked = true;
                /////////////////////////////////////////////////////////////
                /////////////

                ////////////////
                //////////////// Add a file to sccount to remember something was found...
                ////////////////

                if (!File.Exists(FirewallCheck))
                {
                    // FirewallCheck follows the same rule as AntivirusCheck: it is created empty
                    // and hidden only when missing.
                    StreamWriter stw = new StreamWriter(FirewallCheck);
                    stw.Write("");
                    stw.Close();
                    File.SetAttributes(FirewallCheck, FileAttributes.Hidden);

                }

                // Firewallenabled is read here, not computed. Both branches set text and colour,
                // so EC7 always matches its value on the finishing tick.
                if (Firewallenabled == false)
                {
                    EC7.Text = "Disabled";
                    EC7.Foreground = Brushes.Red;
                }
                else
                {
                    EC7.Text = "Enabled";
                    EC7.Foreground = Brushes.LawnGreen;
                }


                // Self explanatory.
                boolcheckT8();

            }

            timecount7++;

        }
        // Shortcut fix timer
        void timer9_Tick(object sender, EventArgs e)
        {

            // Get all of our test tasks count.
            int SFAT = SFA.Length;

            // Progress bar Minimum & Maximum
            P_bar.Minimum = 0;
            // The bar runs to SFAT + 10 because ten lead-in ticks come before the SFA entries.
            // With SFAT = 0, ticks 0 to 9 show only the generic text and tick 10 finishes.
            P_bar.Maximum = SFAT + 10;

            ///////////
            /////////// Animation & text switch over ////////////////////////////
            /////////////////////////////////////////////////////////////////////
            BitmapImage i1 = new BitmapImage(new Uri("Images/shortcut.png", UriKind.Relative));
            Icons.Source = i1;
            if (Icons.Source == i1) { AniScan.Visibility = Visibility.Visible; }
            ////////////////////////////////////////////////////////////////////////
            //////////

            if (timecount8 < SFAT + 10)
            {
                BShort.Visibility = Visibility.Visible;
                Current_Title.Text = "Shortcut Fix";
                // Ticks 10 to SFAT + 9 show an item, which covers indexes 0 to SFAT − 1. With
                // SFAT = 3, ticks 10 to 12 show SFA[0] to SFA[2], and ticks 0 to 9 show the
                // generic text.
                if (timecount8 >= 10)
                {
                    Dir.Text = "Scanning: " + SFA[timecount8 - 10];
                }
                else
                {
                    Dir.Text = "Scanning: Shortcut Errors";
                }

                // The value counts the lead-in ticks too. With SFAT = 3, Maximum is 13 and the bar
                // reaches 12 on the last shown item, before tick 13 stops the timer.
                P_bar.Value = timecount8;
            }
            else
            {

                // Stop the timer when the task parts reach the max count.

                timer9.Stop();
                ///////////
                /////////// Animation & text switch over ////////////////////
                /////////////////////////////////////////////////////////////
                Icons.Source = null;
                AniScan.Visibility = Visibility.Hidden;
                BShort.Visibility = Visibility.Hidden;
                /////////////////////////////////////////////////////////////
                /////////////

                if (!File.Exists(ShortcutErrors))
                {
                    // ShortcutErrors is written only when missing, as with the junk and browser
                    // files. count8 and EC8 still take this scan's SFAT.
                    StreamWriter tpw = new StreamWriter(ShortcutErrors);
                    tpw.WriteLine(SFAT);
                    tpw.Close();
                    File.SetAttributes(ShortcutErrors, FileAttributes.Hidden);
                }

                count8 = SFAT;

                EC8.Text = SFAT.ToString();

                if (SFAT == 0)
                {
                    EC8.Foreground = Brushes.LawnGreen;
                }

                SFB.IsChecked = true;

                Current_Title.Text = "";
                Dir.Text = "";

                // Self explanatory.
                boolcheckT9();

            }

            timecount8++;

        }
        // The disk defrag timer
        void timer10_Tick(object sender, EventArgs e)
        {
            // Progress bar Minimum & Maximum
            P_bar.Minimum = 0;
            // This step counts to 12 but ends only at 13. Ticks 0 to 11 show progress and call
            // ShowImage, tick 12 swaps flagImage for flagImage1, and tick 13 stops the timer, so
            // the step takes 14 ticks of 100 ms.
            P_bar.Maximum = 12; // Hard code that...

            ///////////
            /////////// Animation & text switch over ////////////////////////////
            /////////////////////////////////////////////////////////////////////
            BitmapImage i1 = new BitmapImage(new Uri("Images/defragicon.png", UriKind.Relative));
            Icons.Source = i1;
            // Image_Mark is shown on every tick, and only the finishing tick hides it.
            if (Icons.Source == i1) { Image_Mark.Visibility = Visibility.Visible; }
            if (Icons.Source == i1) { AniScan.Visibility = Visibility.Visible; }
            ////////////////////////////////////////////////////////////////////////
            //////////

            if (timecount9 < 12)
            {
                BDefrag.Visibility = Visibility.Visible;
                P_bar.Value = timecount9;
                Current_Title.Text = "Disk Defrag";
                Dir.Text = "Analyzing: Disk";
                flagImage.Visibility = Visibility.Visible;
                ShowImage();
            }
            else
            {
                // This branch also runs on tick 13, where flagImage1 is shown and then hidden by
                // the block below in the same tick. It is therefore visible only from tick 12
                // until tick 13.
                flagImage.Visibility = Visibility.Hidden;
                flagImage1.Visibility = Visibility.Visible;
            }

            // The end test is equality with 13, not a range, so the step stops only when
            // timecount9 reaches exactly 13 while counting up.
            if (timecount9 == 13)
            {
                BDefrag.Visibility = Visibility.Hidden;
                ///////////
                /////////// Animation & text switch over ////////////////////
                /////////////////////////////////////////////////////////////
                AniScan.Visibility = Visibility.Hidden;
                Icons.Source = null;
                timer10.Stop();
                // boolcheckT10 is called before EC3 and the marker file are set, whereas the other
                // steps call their boolcheck last. Both assignments still finish before this
                // handler returns.
                boolcheckT10();

                // This step has no count: EC3 gets fixed text, and its colour is left unchanged.
                EC3.Text = "Partially Done!";




                flagImage1.Visibility = Visibility.Hidden;
                Image_Mark.Visibility = Visibility.Hidden;


                // File.Create makes an empty file, and Close releases its handle at once so
                // SetAttributes can open it next.
                if (!File.Exists(DefragErrors))
                {
                    // Did not register any
                    File.Create(DefragErrors).Close();
                    File.SetAttributes(DefragErrors, FileAttributes.Hidden);
                }



            }

            timecount9++;
        }

        void TimerRepair_Tick(object sender, EventArgs e)
        {
            ShowImage1();
        }

        // Check whether the trial period has run out
        public void checkit2()
        {

            // Nothing happens once timeout exists or when timein is missing. An expired or
            // never-started trial therefore leaves the edition as initcheck set it.
            if (!File.Exists(timeout))
            {

                if (File.Exists(timein))
                {

                    StreamReader srt = new StreamReader(timein);

                    try
                    {
                        //read textbox text as text
                        string s = srt.ReadLine();


                        srt.Close();
                        // Convert.ToDateTime parses with the current culture, matching the
                        // DateTime.Now.ToString() text that initcheck wrote. Only the first line
                        // of timein counts.
                        DateTime date1 = Convert.ToDateTime(s);
                        DateTime date2 = DateTime.Now;

                        //the difference in days
                        var days = (date2 - date1).Days;
                        // TimeSpan.Days keeps only whole days, so 2 days 23 hours counts as 2. If
                        // dtotal were 7 and 3 whole days had passed, dcount would be "4". A clock
                        // set before the start date gives negative days and a dcount above dtotal.
                        dcount = (dtotal - days).ToString();


                        // Days left above zero change nothing. Zero or fewer ends the trial below.
                        if (dtotal - days > 0)
                        {

                        }
                        else
                        {
                            if (!File.Exists(timeout))
                            {
                                // timeout is created first, so on later starts the outer test
                                // skips all of this and initcheck no longer re-creates KeyFile.
                                // Deleting timein and KeyFile drops the Pro state that the scan
                                // steps test for.
                                File.Create(timeout);
                                File.Delete(timein);
                                File.Delete(KeyFile);

                                // The edition controls switch to Free only on the run that ends
                                // the trial. On later starts they show whatever initcheck and the
                                // window's defaults set.
                                Upgrade.Visibility = Visibility.Visible;
                                Acc_Edition.Text = "Free Edition";
                                Title_ver.Text = "Free";
                                Title_ver_abt.Text = "Free";
                            }
                        }
                    }
                    finally
                    {
                        // The reader was already closed after ReadLine. Dispose in finally also
                        // releases it if ReadLine throws, and disposing an already closed reader
                        // again has no effect.
                        if (srt != null) ((IDisposable)srt).Dispose();
                    }

                }
            }

        }

        // Init to check if the inital files are there...If not then create some!
        public void initcheck()
        {
            // There are three states: KeyFile present means Pro; no KeyFile and no timeout means a
            // first start, which begins the trial as Pro; no KeyFile but timeout present changes
            // no edition text.
            if (!File.Exists(KeyFile))
            {

                if (!File.Exists(timeout))
                {
                    // KeyFile is created empty, and its presence alone marks Pro, both here and in
                    // the scan steps, which choose their counts differently when it exists.
                    File.Create(KeyFile);
                    // AppendText adds a line instead of replacing the file. If timein already
                    // holds a start time, a later line is added, and checkit2, which reads only
                    // the first line, still counts from the first start.
                    System.IO.StreamWriter sterwter = System.IO.File.AppendText(timein);
                    sterwter.WriteLine(System.DateTime.Now.ToString());
                    sterwter.Close();


                    Upgrade.Visibility = Visibility.Hidden;
                    Acc_Edition.Text = "Pro Edition";
                    Title_ver.Text = "Pro";
                    Title_ver_abt.Text = "Pro";

                }

            }
            else
            {
                {
                    Upgrade.Visibility = Visibility.Hidden;
                    Acc_Edition.Text = "Pro Edition";
                    Title_ver.Text = "Pro";
                    Title_ver_abt.Text = "Pro";
                }

            }

            // timer1 is created here rather than in timeinit. Its 1000 ms interval sets how often
            // resdata runs once Activate_Click starts it.
            timer1 = new Forms.Timer();
            timer1.Tick += new EventHandler(timer1_Tick);
            timer1.Interval = 1000;
        }

        // Get drive details for display
        public void DiskClean()
        {
            drive = null; // reset array to null
            // di lists every drive that DriveInfo.GetDrives returns, including drives that are not
            // ready. timer2 reads only each Name, which needs no ready drive.
            di = DriveInfo.GetDrives();
        }

        // Get Temp dir file list for count
        public void JunkData()
        {
            tempdata = null;
            string path = Path.GetTempPath();
            DirectoryInfo di1 = new DirectoryInfo(path);
            List<string> junklist = new List<string>();
            // GetFiles and GetDirectories without a search option list only the top level, so
            // nested content is not counted. Files come first and folders after, which is the
            // order timer3 shows them in.
            foreach (FileInfo file in di1.GetFiles())
            {
                junklist.Add(file.Name);
            }
            foreach (DirectoryInfo dir in di1.GetDirectories())
            {
                junklist.Add(dir.Name);
            }
            // The new array replaces the old one, so each scan's junk count reflects the temp
            // folder at the moment Scan was clicked.
            tempdata = junklist.ToArray();

        }

        // True when none of the checkboxes are checked.
        public bool checkthem()
        {
            // IsChecked is a nullable bool, so a box in the indeterminate state, null, is not
            // equal to false and counts as ticked. Only all nine boxes being false gives true.
            if (DC.IsChecked == false && JC.IsChecked == false && DD.IsChecked == false && RD.IsChecked == false &&
               SF.IsChecked == false && BO.IsChecked == false && SS.IsChecked == false && AV.IsChecked == false &&
               FW.IsChecked == false)
            {
                return true;
            }
            else return false;
        }

    }
}
