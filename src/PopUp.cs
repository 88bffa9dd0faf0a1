/*
 * Shows a small status window that summarises earlier scan results for nine categories and places
 * itself at the bottom-right corner of the primary screen. On construction it first lists the .lnk
 * files in the user's Recent folder into SFA. It then fills each label in GetThem: counted
 * categories read the first line of a result file, while antivirus and firewall state are queried
 * live through WMI and the firewall COM object. Counts for disk, junk, browser, registry, security
 * and shortcuts are summed into the total. Closing with exit hides the window, and a 30-minute
 * timer shows it again once; Fix opens a MainWindow and closes this one.
 */
using System;
using System.Windows;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Windows.Media;
using System.Management;
using Forms = System.Windows.Forms;

using NetFwTypeLib;

namespace PC_Smart_Cleaner__6._1_
{
    /// <summary>
    /// Interaction logic for PopUp.xaml
    /// In this Probrammed Page of PopUp.xaml file, the purpous is to check the saved log to show the user intructions of how to fix their issues.
    /// </summary>
    public partial class PopUp : Window
    {
        /// <summary>
        /// Among the imported namespaces only System.Windows.Forms defines Timer, so this is the
        /// WinForms timer. Its Tick is raised on the thread that created it, so the handler can
        /// call Show directly.
        /// </summary>
        Timer timer1;

        /// <summary>
        /// Fallback result files, one per counted category, read only when the matching MainWindow
        /// path does not exist. The names are relative, so they resolve against the process's
        /// current working directory, not the executable's folder.
        /// </summary>
        string DiskRepair = "DRepair.dat";
        string JunkRepair = "JRepair.dat";
        string BrowserRepair = "BRepair.dat";
        string RegistryRepair = "RRepair.dat";
        string SecurityRepair = "SRepair.dat";

        /// <summary>
        /// Per-category counts summed into TotalCount: c1 disk, c2 junk, c3 browser, c4 registry,
        /// c5 security, c8 shortcuts. Each stays 0 for a category with no result file, which keeps
        /// the sum meaningful when only some scans ran.
        /// </summary>
        int c1 = 0, c2 = 0, c3 = 0, c4 = 0, c5 = 0, c8 = 0; 

        /// <summary>
        /// Resolved once per window from the ProgID. Passing false makes it null instead of
        /// throwing when the ProgID is not registered; Activator.CreateInstance in GetThem would
        /// then throw ArgumentNullException.
        /// </summary>
        Type NetFwMgrType = Type.GetTypeFromProgID("HNetCfg.FwMgr", false);
        /// <summary>
        /// Full paths of the .lnk files found by SFCheck. Its length is the shortcut count, so it
        /// must be filled before GetThem runs.
        /// </summary>
        string[] SFA;
        public PopUp()
        {
            //At Contractor of the class, Begins with initilizing the components of the PopUp.xaml file. Under it, calls the method of SFCheck to scan the Recent folder detecting any shorcut exists or not and GetThem method to extract the info had saved.
            InitializeComponent();

            // SFCheck must run before GetThem. GetThem reads SFA.Length whenever the shortcut
            // result file exists, and SFA stays null until SFCheck assigns it, which would throw
            // NullReferenceException.
            SFCheck();
            GetThem();

            //Placeing the PopUp to the right and bottom of the display monitor, regardless of the monitors resolution.
            Dispatcher.BeginInvoke(new Action(() =>
            {
                // Queued at ApplicationIdle so it runs after the window has been shown and laid
                // out. PresentationSource only exists once the window has a native handle, and
                // ActualWidth/ActualHeight are 0 before layout. The working area excludes the
                // taskbar and is in device pixels.
                var workingArea = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea;
                // TransformFromDevice converts device pixels into WPF device-independent units, so
                // the position is correct at any display scaling.
                var transform = PresentationSource.FromVisual(this).CompositionTarget.TransformFromDevice;
                // Example: at 150% scaling a 1920×1040 working area maps to the corner (1280,
                // 693.3). A popup 300 wide and 200 high then gets Left 970 and Top 493.3, with the
                // 10-unit gap only on the right edge.
                var corner = transform.Transform(new System.Windows.Point(workingArea.Right, workingArea.Bottom));
                this.Left = corner.X - this.ActualWidth - 10;
                this.Top = corner.Y - this.ActualHeight;
            }), System.Windows.Threading.DispatcherPriority.ApplicationIdle);

            //Timer mean to show the PopUp again 30 min after it was hidden
            timer1 = new Timer();
            // 30 × 60 000 = 1 800 000 ms. The timer is created stopped, and only exit_Click starts
            // it.
            timer1.Interval = 30 * (60 * 1000);
            timer1.Tick += new EventHandler(timer1_Tick);
        }

        /// <summary>
        /// Hides instead of closing so the same instance, with its labels and timer, can be shown
        /// again. The labels are not refreshed when it reappears, because GetThem runs only from
        /// the constructor.
        /// </summary>
        private void exit_Click(object sender, RoutedEventArgs e)
        {
            this.Hide();
            timer1.Start();
        }

        /// <summary>
        /// Opens a new MainWindow and closes this popup. This path does not start the timer, so the
        /// popup does not come back.
        /// </summary>
        private void Fix_Click(object sender, RoutedEventArgs e)
        {
            MainWindow init = new MainWindow();
            init.Show();
            this.Close();
        }

        /// <summary>
        /// Stopping inside the handler makes the reminder one-shot: each exit_Click gives exactly
        /// one reappearance 30 minutes later.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.Show();
            timer1.Stop();
        }

        /// <summary>
        /// For each counted category it reads the MainWindow result path first, then the local
        /// fallback file, and shows "Not Scanned" if neither exists. Only the first line is used.
        /// Convert.ToInt32 turns a null line from an empty file into 0, but throws FormatException
        /// on non-numeric text, and that exception propagates out of the constructor.
        /// </summary>
        public void GetThem()
        {
            MainWindow init = new MainWindow();

            //Reading the saved log by the user from *.dat file and put it in the text blocks to indicate to the user for checking the log
            if (MainWindow.check1 == true)
            {
                // The MainWindow path takes precedence. When it exists, DRepair.dat is not read at
                // all.
                if (File.Exists(MainWindow.DiskErrors) == true)
                {
                    StreamReader strm1 = new StreamReader(MainWindow.DiskErrors);
                    string d1 = strm1.ReadLine();
                    DiskCount.Text = d1;
                    c1 = Convert.ToInt32(d1);
                    strm1.Close();
                }
                else
                {
                    // The fallback file goes through the same first-line parse and sets the same
                    // counter.
                    if (File.Exists(DiskRepair) == true)
                    {
                        StreamReader strm1 = new StreamReader(DiskRepair);
                        string d1 = strm1.ReadLine();
                        DiskCount.Text = d1;
                        c1 = Convert.ToInt32(d1);
                        strm1.Close();
                    }
                    else
                    {
                        // c1 stays 0, so this category adds nothing to the total.
                        DiskCount.Text = "Not Scanned";
                    }
                }
            }
            else
            {
                if (File.Exists(MainWindow.DiskErrors) == true)
                {
                    StreamReader strm1 = new StreamReader(MainWindow.DiskErrors);
                    string d1 = strm1.ReadLine();
                    DiskCount.Text = d1;
                    c1 = Convert.ToInt32(d1);
                    strm1.Close();
                }
                else
                {
                    if (File.Exists(DiskRepair) == true)
                    {
                        StreamReader strm1 = new StreamReader(DiskRepair);
                        string d1 = strm1.ReadLine();
                        DiskCount.Text = d1;
                        c1 = Convert.ToInt32(d1);
                        strm1.Close();
                    }
                    else
                    {
                        DiskCount.Text = "Not Scanned";
                    }
                }
            }

            if (MainWindow.check2 == true)
            {
                if (File.Exists(MainWindow.JunkErrors) == true)
                {
                    StreamReader strm1 = new StreamReader(MainWindow.JunkErrors);
                    string d2 = strm1.ReadLine();
                    JunkCount.Text = d2;
                    c2 = Convert.ToInt32(d2);
                    strm1.Close();
                }
                else
                {
                    if (File.Exists(JunkRepair) == true)
                    {
                        StreamReader strm1 = new StreamReader(JunkRepair);
                        string d1 = strm1.ReadLine();
                        JunkCount.Text = d1;
                        c2 = Convert.ToInt32(d1);
                        strm1.Close();
                    }
                    else
                    {
                        JunkCount.Text = "Not Scanned";
                    }
                }
            }
            else
            {
                if (File.Exists(MainWindow.JunkErrors) == true)
                {
                    StreamReader strm1 = new StreamReader(MainWindow.JunkErrors);
                    string d2 = strm1.ReadLine();
                    JunkCount.Text = d2;
                    c2 = Convert.ToInt32(d2);
                    strm1.Close();
                }
                else
                {
                    if (File.Exists(JunkRepair) == true)
                    {
                        StreamReader strm1 = new StreamReader(JunkRepair);
                        string d1 = strm1.ReadLine();
                        JunkCount.Text = d1;
                        c2 = Convert.ToInt32(d1);
                        strm1.Close();
                    }
                    else
                    {
                        JunkCount.Text = "Not Scanned";
                    }
                }
            }

            if (MainWindow.check3 == true)
            {
                if (File.Exists(MainWindow.BrowserErrors) == true)
                {
                    StreamReader strm1 = new StreamReader(MainWindow.BrowserErrors);
                    string d3 = strm1.ReadLine();
                    BrowserCount.Text = d3;
                    c3 = Convert.ToInt32(d3);
                    strm1.Close();
                }
                else
                {
                    if (File.Exists(BrowserRepair) == true)
                    {
                        StreamReader strm1 = new StreamReader(BrowserRepair);
                        string d1 = strm1.ReadLine();
                        BrowserCount.Text = d1;
                        c3 = Convert.ToInt32(d1);
                        strm1.Close();
                    }
                    else
                    {
                        BrowserCount.Text = "Not Scanned";
                    }
                }
            }
            else
            {
                if (File.Exists(MainWindow.BrowserErrors) == true)
                {
                    StreamReader strm1 = new StreamReader(MainWindow.BrowserErrors);
                    string d3 = strm1.ReadLine();
                    BrowserCount.Text = d3;
                    c3 = Convert.ToInt32(d3);
                    strm1.Close();
                }
                else
                {
                    if (File.Exists(BrowserRepair) == true)
                    {
                        StreamReader strm1 = new StreamReader(BrowserRepair);
                        string d1 = strm1.ReadLine();
                        BrowserCount.Text = d1;
                        c3 = Convert.ToInt32(d1);
                        strm1.Close();
                    }
                    else
                    {
                        BrowserCount.Text = "Not Scanned";
                    }
                }
            }

            if (MainWindow.check4 == true)
            {
                if (File.Exists(MainWindow.RegistryErrors) == true)
                {
                    StreamReader strm1 = new StreamReader(MainWindow.RegistryErrors);
                    string d4 = strm1.ReadLine();
                    RegistryCount.Text = d4;
                    c4 = Convert.ToInt32(d4);
                    strm1.Close();
                }
                else
                {
                    if (File.Exists(RegistryRepair) == true)
                    {
                        StreamReader strm1 = new StreamReader(RegistryRepair);
                        string d1 = strm1.ReadLine();
                        RegistryCount.Text = d1;
                        c4 = Convert.ToInt32(d1);
                        strm1.Close();
                    }
                    else
                    {
                        RegistryCount.Text = "Not Scanned";
                    }
                }
            }
            else
            {
                if (File.Exists(MainWindow.RegistryErrors) == true)
                {
                    StreamReader strm1 = new StreamReader(MainWindow.RegistryErrors);
                    string d4 = strm1.ReadLine();
                    RegistryCount.Text = d4;
                    c4 = Convert.ToInt32(d4);
                    strm1.Close();
                }
                else
                {
                    if (File.Exists(RegistryRepair) == true)
                    {
                        StreamReader strm1 = new StreamReader(RegistryRepair);
                        string d1 = strm1.ReadLine();
                        RegistryCount.Text = d1;
                        c4 = Convert.ToInt32(d1);
                        strm1.Close();
                    }
                    else
                    {
                        RegistryCount.Text = "Not Scanned";
                    }
                }
            }
            if (MainWindow.check5 == true)
            {
                if (File.Exists(MainWindow.SecurityErrors) == true)
                {
                    StreamReader strm1 = new StreamReader(MainWindow.SecurityErrors);
                    string d5 = strm1.ReadLine();
                    SecurityCount.Text = d5;
                    c5 = Convert.ToInt32(d5);
                    strm1.Close();
                }
                else
                {
                    if (File.Exists(SecurityRepair) == true)
                    {
                        StreamReader strm1 = new StreamReader(SecurityRepair);
                        string d1 = strm1.ReadLine();
                        SecurityCount.Text = d1;
                        c5 = Convert.ToInt32(d1);
                        strm1.Close();
                    }
                    else
                    {
                        SecurityCount.Text = "Not Scanned";
                    }
                }
            }
            else
            {
                if (File.Exists(MainWindow.SecurityErrors) == true)
                {
                    StreamReader strm1 = new StreamReader(MainWindow.SecurityErrors);
                    string d5 = strm1.ReadLine();
                    SecurityCount.Text = d5;
                    c5 = Convert.ToInt32(d5);
                    strm1.Close();
                }
                else
                {
                    if (File.Exists(SecurityRepair) == true)
                    {
                        StreamReader strm1 = new StreamReader(SecurityRepair);
                        string d1 = strm1.ReadLine();
                        SecurityCount.Text = d1;
                        c5 = Convert.ToInt32(d1);
                        strm1.Close();
                    }
                    else
                    {
                        SecurityCount.Text = "Not Scanned";
                    }
                }
            }
            // The antivirus and firewall files only decide whether a status is shown. Their
            // contents are never read; the status itself is queried live at this moment.
            if (MainWindow.check6 == true)
            {
                if (File.Exists(MainWindow.AntivirusCheck) == true)
                {
                    // antif returns false both when no product is registered and when the WMI
                    // query fails, so "Not Installed" can mean either.
                    if (antif() == true)
                    {
                        AntivirusCount.Text = "Installed";
                    }
                    else
                    {
                        AntivirusCount.Text = "Not Installed";
                    }
                }
                else
                {
                    AntivirusCount.Text = "Not Scanned";
                }
            }
            else
            {
                if (File.Exists(MainWindow.AntivirusCheck) == true)
                {
                    if (antif() == true)
                    {
                        AntivirusCount.Text = "Installed";
                    }
                    else
                    {
                        AntivirusCount.Text = "Not Installed";
                    }
                }
                else
                {
                    AntivirusCount.Text = "Not Scanned";
                }
            }
            if (MainWindow.check7 == true)
            {
                if (File.Exists(MainWindow.FirewallCheck) == true)
                {
                    // Reads the current profile's FirewallEnabled through the firewall manager COM
                    // object. It is a live setting rather than a counted result, so it adds
                    // nothing to TotalCount.
                    INetFwMgr fwMgr = (INetFwMgr)Activator.CreateInstance(NetFwMgrType);
                    bool enabled = fwMgr.LocalPolicy.CurrentProfile.FirewallEnabled;

                    if (enabled == true)
                    {
                        FirewallCount.Text = "Enabled";
                    }
                    else
                    {
                        FirewallCount.Text = "Not Enabled";
                    }
                }
                else
                {
                    FirewallCount.Text = "Not Scanned";
                }
            }
            else
            {
                if (File.Exists(MainWindow.FirewallCheck) == true)
                {
                    INetFwMgr fwMgr = (INetFwMgr)Activator.CreateInstance(NetFwMgrType);
                    bool enabled = fwMgr.LocalPolicy.CurrentProfile.FirewallEnabled;

                    if (enabled == true)
                    {
                        FirewallCount.Text = "Enabled";
                    }
                    else
                    {
                        FirewallCount.Text = "Not Enabled";
                    }
                }
                else
                {
                    FirewallCount.Text = "Not Scanned";
                }
            }
            if (MainWindow.check8 == true)
            {
                if (File.Exists(MainWindow.ShortcutErrors) == true)
                {
                    // The count comes from the Recent-folder listing taken in SFCheck, not from
                    // the file's contents; the file only decides whether it is shown. For example,
                    // 40 .lnk files gives "40" and c8 = 40.
                    int z = SFA.Length;
                    ShortcutCount.Text = z.ToString();
                    c8 = z;
                }
                else
                {
                    ShortcutCount.Text = "Not Scanned";
                }
            }
            else
            {
                if (File.Exists(MainWindow.ShortcutErrors) == true)
                {
                    int z = SFA.Length;
                    ShortcutCount.Text = z.ToString();
                    c8 = z;
                }
                else
                {
                    ShortcutCount.Text = "Not Scanned";
                }
            }
            if (MainWindow.check9 == true)
            {
                // Defrag has no count. The file's presence alone yields fixed text, and nothing is
                // added to the total.
                if (File.Exists(MainWindow.DefragErrors) == true)
                {
                    DefragCount.Text = "Partialy Done";
                }
                else
                {
                    DefragCount.Text = "Not Scanned";
                }
            }
            else
            {
                if (File.Exists(MainWindow.DefragErrors) == true)
                {
                    DefragCount.Text = "Partialy Done";
                }
                else
                {
                    DefragCount.Text = "Not Scanned";
                }
            }
            // Only the six numeric categories are summed; antivirus, firewall and defrag show
            // status text. Example: disk 3, junk 120, browser 0, registry 15, security 2 and 40
            // shortcuts give 180.
            TotalCount.Text = (c1 + c2 + c3 + c4 + c5 + c8).ToString();
            // Only when all nine labels read "Not Scanned" is the total replaced by a prompt and
            // the health indicators reset. If even one category has a result, the numeric total
            // stays, including "0".
            if (SecurityCount.Text == "Not Scanned" && BrowserCount.Text == "Not Scanned" && RegistryCount.Text == "Not Scanned" && JunkCount.Text == "Not Scanned" && DefragCount.Text == "Not Scanned" && ShortcutCount.Text == "Not Scanned" && FirewallCount.Text == "Not Scanned" && AntivirusCount.Text == "Not Scanned" && DiskCount.Text == "Not Scanned")
            {
                TotalCount.Text = "Please Scan!";
                HStatus.Text = "";
                HSlider.Value = 0;
            }
        }
        // Indicates whether an Antivirus is installed.
        public static bool antif()
        {
            // Builds a WMI scope path to the local machine's SecurityCenter2 namespace, where
            // Windows Security Center lists registered antivirus products.
            string wmipathstr = "\\\\" + Environment.MachineName + "\\root\\SecurityCenter2";
            try
            {
                // Any registered AntivirusProduct instance makes this true, because only the
                // instance count is checked and not each product's state.
                var searcher = new ManagementObjectSearcher(wmipathstr, "SELECT * FROM AntivirusProduct");
                var instances = searcher.Get();
                return instances.Count > 0;
            }
            catch (Exception ex)
            {
                // Failures such as a missing namespace or denied access are only written to the
                // console and fall through to false. Callers therefore cannot tell an error from
                // having no antivirus.
                Console.WriteLine(ex.Message);
            }
            return false;
        }
        //Checks the disocvery of Shortcut File Existancy
        public void SFCheck()
        {
            // Recent is the per-user folder of recently opened items.
            Environment.SpecialFolder s = Environment.SpecialFolder.Recent;
            string path = Environment.GetFolderPath(s);
            // Searches only the folder's top level and only for .lnk files. GetFiles returns an
            // empty array when nothing matches, giving a count of 0. If the folder cannot be read,
            // it throws instead, which aborts the constructor.
            SFA = Directory.GetFiles(path, "*.lnk", SearchOption.TopDirectoryOnly);
        }
    }
}
