/*
 * Drives the scan screen of a WPF window and gathers machine information for it. ShowImage steps a
 * numbered frame animation through the fields ctr and final. InitImg builds nine pulsing dot
 * images that vis later reveals. scaninit returns the screen to its starting state: it zeroes
 * counters and flags, stops the timers, then calls timeinit, clearall, clearall2 and InitImg in
 * that order. The data methods fill fields and text blocks from the registry, WMI, the Windows
 * Firewall COM API and the file system. resdata checks an activation key once it has been called
 * four times.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Media.Effects;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Management;
using System.Net.NetworkInformation;
using NetFwTypeLib;
using PC_Smart_Cleaner__6._1_.Classes;

namespace PC_Smart_Cleaner__6._1_
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Shows the frame whose number is in ctr, then advances ctr, so the next call shows the
        /// next frame. After frame 6, ctr wraps to 1 and final goes up by one, so final counts
        /// complete six-frame cycles. For example, with ctr at 6 the call loads patt6, ctr becomes
        /// 7, the check resets it to 1, and final rises.
        /// </summary>
        private void ShowImage()
        {
            // The file name is built from the current counter, for example defragn/patt3.png when
            // ctr is 3.
            string path = "defragn/patt" + ctr + ".png";
            var uri = new Uri(path, UriKind.Relative); // image resource to use
            var bitmapImage = new BitmapImage();
            bitmapImage.BeginInit();
            bitmapImage.UriSource = uri;
            bitmapImage.EndInit();
            flagImage.Source = bitmapImage;
            ctr++;

            // The check runs after the increment, so frame 6 is still shown before ctr wraps.
            if (ctr > 6)
            {
                ctr = 1;
                final++;
            }
        }

        /// <summary>
        /// Builds nine Image fields, img to img8, that all use the same dot picture. Each one fades
        /// its opacity from 0 to 1 over one second, then back again, and repeats forever. Only the
        /// left margin differs between them, from 147 to 164. Each starts hidden and is revealed by
        /// vis. scaninit calls this on every reset, which replaces the fields with new instances.
        /// After that, vis acts only on the newest set.
        /// </summary>
        public void InitImg()
        {
            img = new Image();
            img.Source = new BitmapImage(new Uri(@"Images/single-dot.png", UriKind.Relative));
            DoubleAnimation animation = new DoubleAnimation();
            animation.From = 0;
            animation.To = 1;
            animation.Duration = new Duration(TimeSpan.FromSeconds(1));
            // AutoReverse makes one cycle last two seconds: one second fading in and one second
            // fading out.
            animation.AutoReverse = true;
            animation.RepeatBehavior = RepeatBehavior.Forever;
            // The animation starts now, so the pulse is already running when vis makes the dot
            // visible.
            img.BeginAnimation(OpacityProperty, animation);
            img.Margin = new Thickness(150, 0, 0, 0);
            img.Visibility = Visibility.Hidden;

            img1 = new Image();
            img1.Source = new BitmapImage(new Uri(@"Images/single-dot.png", UriKind.Relative));
            DoubleAnimation animation1 = new DoubleAnimation();
            animation1.From = 0;
            animation1.To = 1;
            animation1.Duration = new Duration(TimeSpan.FromSeconds(1));
            animation1.AutoReverse = true;
            animation1.RepeatBehavior = RepeatBehavior.Forever;
            img1.BeginAnimation(OpacityProperty, animation1);
            img1.Margin = new Thickness(148, 0, 0, 0);
            img1.Visibility = Visibility.Hidden;

            img2 = new Image();
            img2.Source = new BitmapImage(new Uri(@"Images/single-dot.png", UriKind.Relative));
            DoubleAnimation animation2 = new DoubleAnimation();
            animation2.From = 0;
            animation2.To = 1;
            animation2.Duration = new Duration(TimeSpan.FromSeconds(1));
            animation2.AutoReverse = true;
            animation2.RepeatBehavior = RepeatBehavior.Forever;
            img2.BeginAnimation(OpacityProperty, animation2);
            img2.Margin = new Thickness(155, 0, 0, 0);
            img2.Visibility = Visibility.Hidden;

            img3 = new Image();
            img3.Source = new BitmapImage(new Uri(@"Images/single-dot.png", UriKind.Relative));
            DoubleAnimation animation3 = new DoubleAnimation();
            animation3.From = 0;
            animation3.To = 1;
            animation3.Duration = new Duration(TimeSpan.FromSeconds(1));
            animation3.AutoReverse = true;
            animation3.RepeatBehavior = RepeatBehavior.Forever;
            img3.BeginAnimation(OpacityProperty, animation3);
            img3.Margin = new Thickness(147, 0, 0, 0);
            img3.Visibility = Visibility.Hidden;

            img4 = new Image();
            img4.Source = new BitmapImage(new Uri(@"Images/single-dot.png", UriKind.Relative));
            DoubleAnimation animation4 = new DoubleAnimation();
            animation4.From = 0;
            animation4.To = 1;
            animation4.Duration = new Duration(TimeSpan.FromSeconds(1));
            animation4.AutoReverse = true;
            animation4.RepeatBehavior = RepeatBehavior.Forever;
            img4.BeginAnimation(OpacityProperty, animation4);
            img4.Margin = new Thickness(154, 0, 0, 0);
            img4.Visibility = Visibility.Hidden;

            img5 = new Image();
            img5.Source = new BitmapImage(new Uri(@"Images/single-dot.png", UriKind.Relative));
            DoubleAnimation animation5 = new DoubleAnimation();
            animation5.From = 0;
            animation5.To = 1;
            animation5.Duration = new Duration(TimeSpan.FromSeconds(1));
            animation5.AutoReverse = true;
            animation5.RepeatBehavior = RepeatBehavior.Forever;
            img5.BeginAnimation(OpacityProperty, animation5);
            img5.Margin = new Thickness(148, 0, 0, 0);
            img5.Visibility = Visibility.Hidden;

            img6 = new Image();
            img6.Source = new BitmapImage(new Uri(@"Images/single-dot.png", UriKind.Relative));
            DoubleAnimation animation6 = new DoubleAnimation();
            animation6.From = 0;
            animation6.To = 1;
            animation6.Duration = new Duration(TimeSpan.FromSeconds(1));
            animation6.AutoReverse = true;
            animation6.RepeatBehavior = RepeatBehavior.Forever;
            img6.BeginAnimation(OpacityProperty, animation6);
            img6.Margin = new Thickness(154, 0, 0, 0);
            img6.Visibility = Visibility.Hidden;

            img7 = new Image();
            img7.Source = new BitmapImage(new Uri(@"Images/single-dot.png", UriKind.Relative));
            DoubleAnimation animation7 = new DoubleAnimation();
            animation7.From = 0;
            animation7.To = 1;
            animation7.Duration = new Duration(TimeSpan.FromSeconds(1));
            animation7.AutoReverse = true;
            animation7.RepeatBehavior = RepeatBehavior.Forever;
            img7.BeginAnimation(OpacityProperty, animation7);
            img7.Margin = new Thickness(160, 0, 0, 0);
            img7.Visibility = Visibility.Hidden;

            img8 = new Image();
            img8.Source = new BitmapImage(new Uri(@"Images/single-dot.png", UriKind.Relative));
            DoubleAnimation animation8 = new DoubleAnimation();
            animation8.From = 0;
            animation8.To = 1;
            animation8.Duration = new Duration(TimeSpan.FromSeconds(1));
            animation8.AutoReverse = true;
            animation8.RepeatBehavior = RepeatBehavior.Forever;
            img8.BeginAnimation(OpacityProperty, animation8);
            img8.Margin = new Thickness(164, 0, 0, 0);
            img8.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// Empties the nine result panels FI1 to FI9. Each Clear has its own try block, so a
        /// failure on one panel does not stop the others from being cleared.
        /// </summary>
        public void clearall()
        {
            try
            {
                FI1.Children.Clear();
            } catch (Exception) { }

            try
            {
                FI2.Children.Clear();
            } catch (Exception) { }

            try
            {
                FI3.Children.Clear();
                // flagImage is hidden inside the FI3 block, so it stays visible if clearing FI3
                // throws.
                flagImage.Visibility = Visibility.Hidden;
            } catch (Exception) { }

            try
            {
                FI4.Children.Clear();
            } catch (Exception) { }

            try
            {
                FI5.Children.Clear();
            } catch (Exception) { }

            try
            {
                FI6.Children.Clear();
            } catch (Exception) { }

            try
            {
                FI7.Children.Clear();
            } catch (Exception) { }

            try
            {
                FI8.Children.Clear();
            } catch (Exception) { }

            try
            {
                FI9.Children.Clear();
            } catch (Exception) { }
        }

        /// <summary>
        /// Does the same as clearall for the second set of panels, FI1A to FI9A. It also hides
        /// flagImage, here tied to the FI3A block.
        /// </summary>
        public void clearall2()
        {
            try
            {
                FI1A.Children.Clear();
            } catch (Exception) { }

            try
            {
                FI2A.Children.Clear();
            } catch (Exception) { }

            try
            {
                FI3A.Children.Clear();
                flagImage.Visibility = Visibility.Hidden;
            } catch (Exception) { }

            try
            {
                FI4A.Children.Clear();
            } catch (Exception) { }

            try
            {
                FI5A.Children.Clear();
            } catch (Exception) { }

            try
            {
                FI6A.Children.Clear();
            } catch (Exception) { }

            try
            {
                FI7A.Children.Clear();
            } catch (Exception) { }

            try
            {
                FI8A.Children.Clear();
            } catch (Exception) { }

            try
            {
                FI9A.Children.Clear();
            } catch (Exception) { }
        }

        /// <summary>
        /// Reveals all nine dot images created by InitImg. It must run after InitImg, because
        /// before that the fields have not been assigned.
        /// </summary>
        public void vis()
        {
            img.Visibility = Visibility.Visible;
            img1.Visibility = Visibility.Visible;
            img2.Visibility = Visibility.Visible;
            img3.Visibility = Visibility.Visible;
            img4.Visibility = Visibility.Visible;
            img5.Visibility = Visibility.Visible;
            img6.Visibility = Visibility.Visible;
            img7.Visibility = Visibility.Visible;
            img8.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Fills the system summary fields. The operating system name comes from the Caption of
        /// Win32_OperatingSystem through WMI, and a 64-bit or 32-bit label is added from
        /// Environment.Is64BitOperatingSystem.
        /// </summary>
        public void sysdata()
        {
            Sysuser.Text = sd.QueryComputerSystem("username");
            Syspro.Text = sd.QueryEnvironment("%PROCESSOR_IDENTIFIER%");
            Sysboard.Text = sd.QueryComputerSystem("manufacturer") + ", " + sd.QueryComputerSystem("model");

            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT Caption FROM Win32_OperatingSystem");
            ManagementObjectCollection captions = searcher.Get();
            string os = string.Empty;
            // If WMI returns more than one instance, only the last caption is kept. If it returns
            // none, os stays empty and the text shows just the bit label.
            foreach (ManagementObject caption in captions)
            {
                os = caption["Caption"].ToString();
            }
            // The collection and the searcher are disposed after the loop, because they hold WMI
            // resources.
            captions.Dispose();
            searcher.Dispose();
            if (Environment.Is64BitOperatingSystem == true)
            {
                sysarc.Text = os + "64 Bit ";
            }
            else
            {
                sysarc.Text = os + "32 Bit";
            }
        }

        /// <summary>
        /// Each call increases timecheck. On the first three calls it only shows the wait panel. On
        /// the fourth call it stops timer1, hides the panel, resets timecheck to 0 and compares the
        /// entered key. A later call would start the count again from 1.
        /// </summary>
        public void resdata()
        {
            timecheck++;

            string MasterKey;
            int result;
            StreamWriter sw;

            if (timecheck < 4)
            {
                Can_Wait.Visibility = Visibility.Visible;
            }
            else if (timecheck == 4)
            {
                timer1.Stop();
                Can_Wait.Visibility = Visibility.Hidden;
                timecheck = 0;
                // The entered key is the four boxes joined with nothing between them. For example,
                // boxes holding AB12, CD34, EF56 and GH78 give AB12CD34EF56GH78.
                MasterKey = K1.Text + K2.Text + K3.Text + K4.Text;
                // string.Compare is case-sensitive and uses the current culture, and a result of 0
                // means the two strings match.
                result = string.Compare(Key, MasterKey);
                if (result == 0)
                {
                    System.Windows.MessageBox.Show("Activated Now!");
                    reg_can.Visibility = Visibility.Hidden;
                    // The key file is written with the text True. Its hidden attribute is set
                    // while the writer is still open, and the writer is closed afterwards.
                    sw = new StreamWriter(KeyFile);
                    sw.WriteLine("True");
                    File.SetAttributes(KeyFile, FileAttributes.Hidden);
                    sw.Close();
                    Acc_Edition.Text = "Pro Edition";
                    Title_ver.Text = "Pro";
                    Title_ver_abt.Text = "Pro";
                }
                else
                {
                    System.Windows.MessageBox.Show("Please Enter a Valid Key");
                    // All four boxes are cleared after a failed check, so the user has to enter
                    // the whole key again.
                    K1.Text = "";
                    K2.Text = "";
                    K3.Text = "";
                    K4.Text = "";
                }
            }
        }

        /// <summary>
        /// Sets every given checkbox to flag. Because the parameter uses params, callers list the
        /// boxes directly, and an empty list does nothing.
        /// </summary>
        private void check_uncheck_all(bool flag, params CheckBox[] checkarray)
        {
            foreach (var c in checkarray)
            {
                c.IsChecked = flag;
            }
        }

        /// <summary>
        /// Resets the whole scan state. It zeroes the nine item counters and the nine time
        /// counters, stops timers 1 to 10, and runs timeinit. It then empties both sets of result
        /// panels, builds fresh dot images, and clears the progress bar, the directory text and the
        /// title. Finally it sets the nine check flags back to false.
        /// </summary>
        public void scaninit()
        {
            count1 = 0; count2 = 0; count3 = 0; count4 = 0; count5 = 0; count6 = 0; count7 = 0; count8 = 0; count9 = 0;
            timecount1 = 0; timecount2 = 0; timecount3 = 0; timecount4 = 0; timecount5 = 0; timecount6 = 0;
            timecount7 = 0; timecount8 = 0; timecount9 = 0;
            timer1.Stop();
            timer2.Stop();
            timer3.Stop();
            timer4.Stop();
            timer5.Stop();
            timer6.Stop();
            timer7.Stop();
            timer8.Stop();
            timer9.Stop();
            timer10.Stop();

            timeinit();

            clearall();

            clearall2();

            InitImg();

            P_bar.Value = 0;
            Dir.Text = "";
            Current_Title.Text = "";

            check1 = false;
            check2 = false;
            check3 = false;
            check4 = false;
            check5 = false;
            check6 = false;
            check7 = false;
            check8 = false;
            check9 = false;
        }

        public void DiskData()
        {
            string basedir = AppDomain.CurrentDomain.BaseDirectory;
        }

        /// <summary>
        /// Directory.GetFiles returns the full paths of the .exe files that sit directly in the
        /// system directory. Subfolders are not searched.
        /// </summary>
        public void RegLocation()
        {
            string systempath = Environment.SystemDirectory;
            RL = Directory.GetFiles(systempath, "*.exe", SearchOption.TopDirectoryOnly);
        }

        /// <summary>
        /// Builds one label list for each browser subkey registered under StartMenuInternet. For
        /// every subkey name, it lists the contents of the user's InternetCache, History and
        /// Cookies folders. Each folder is walked three levels deep: its files, its subfolders and
        /// their files, and the next level of subfolders and their files. Anything deeper is not
        /// listed. The folder paths do not depend on the subkey name, so every name repeats the
        /// same file entries.
        /// </summary>
        public void BrowserData()
        {
            List<string> list = new List<string>();

            try
            {
                // The 32-bit registry view under WOW6432Node is tried first, and the native path
                // is used if that key is missing. If both are missing, reg is null, and
                // GetSubKeyNames throws into the catch below.
                RegistryKey reg = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\WOW6432Node\Clients\StartMenuInternet");
                if (reg == null)
                {
                    reg = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Clients\StartMenuInternet");
                }
                string[] names = reg.GetSubKeyNames();
                foreach (string name in names)
                {
                    list.Add(name);
                    // The enum value is turned into text, so the entry reads as the member name,
                    // for example X\InternetCache for a subkey named X, not as the folder path.
                    list.Add(name + "\\" + Environment.SpecialFolder.InternetCache.ToString());

                    // The real folder path is read only to list its contents. The entries added
                    // below keep the subkey name and the enum name as their prefix.
                    var m_CurrentFilePath = Environment.GetFolderPath(Environment.SpecialFolder.InternetCache);
                    DirectoryInfo m_MyDirectory = new DirectoryInfo(m_CurrentFilePath);
                    FileInfo[] m_FileInfoList = m_MyDirectory.GetFiles();

                    foreach (FileInfo file in m_FileInfoList)
                    {
                        list.Add(name + "\\" + Environment.SpecialFolder.InternetCache + "\\" + file.ToString());
                    }

                    DirectoryInfo[] directories = m_MyDirectory.GetDirectories();

                    foreach (DirectoryInfo directory in directories)
                    {
                        list.Add(name + "\\" + Environment.SpecialFolder.InternetCache + "\\" + directory.ToString());

                        m_FileInfoList = directory.GetFiles();

                        foreach (FileInfo file in m_FileInfoList)
                        {
                            list.Add(name + "\\" + Environment.SpecialFolder.InternetCache + "\\" + directory.ToString() + "\\" + file.ToString());
                        }

                        var dirs = directory.GetDirectories();

                        foreach (var dir in dirs)
                        {
                            list.Add(name + "\\" + Environment.SpecialFolder.InternetCache + "\\" + directory.ToString() + "\\" + dir.ToString());

                            m_FileInfoList = dir.GetFiles();

                            foreach (FileInfo file in m_FileInfoList)
                            {
                                list.Add(name + "\\" + Environment.SpecialFolder.InternetCache + "\\" + directory.ToString() + "\\" + dir.ToString() + "\\" + file.ToString());
                            }
                        }


                    }

                    // The History folder is walked with the same three-level pattern as the cache,
                    // and the results are added after the cache entries.
                    list.Add(name + "\\" + Environment.SpecialFolder.History.ToString());

                    m_CurrentFilePath = Environment.GetFolderPath(Environment.SpecialFolder.History);
                    m_MyDirectory = new DirectoryInfo(m_CurrentFilePath);                    
                    m_FileInfoList = m_MyDirectory.GetFiles();

                    foreach (FileInfo file in m_FileInfoList)
                    {
                        list.Add(name + "\\" + Environment.SpecialFolder.History + "\\" + file.ToString());
                    }

                    directories = m_MyDirectory.GetDirectories();

                    foreach (DirectoryInfo directory in directories)
                    {
                        list.Add(name + "\\" + Environment.SpecialFolder.History + "\\" + directory.ToString());

                        m_FileInfoList = directory.GetFiles();

                        foreach (FileInfo file in m_FileInfoList)
                        {
                            list.Add(name + "\\" + Environment.SpecialFolder.History + "\\" + directory.ToString() + "\\" + file.ToString());
                        }

                        var dirs = directory.GetDirectories();

                        foreach (var dir in dirs)
                        {
                            list.Add(name + "\\" + Environment.SpecialFolder.History + "\\" + directory.ToString() + "\\" + dir.ToString());

                            m_FileInfoList = dir.GetFiles();

                            foreach (FileInfo file in m_FileInfoList)
                            {
                                list.Add(name + "\\" + Environment.SpecialFolder.History + "\\" + directory.ToString() + "\\" + dir.ToString() + "\\" + file.ToString());
                            }
                        }
                    }

                    // The Cookies folder is walked with the same pattern and comes last for each
                    // subkey name.
                    list.Add(name + "\\" + Environment.SpecialFolder.Cookies.ToString());

                    m_CurrentFilePath = Environment.GetFolderPath(Environment.SpecialFolder.Cookies);
                    m_MyDirectory = new DirectoryInfo(m_CurrentFilePath);
                    m_FileInfoList = m_MyDirectory.GetFiles();

                    foreach (FileInfo file in m_FileInfoList)
                    {
                        list.Add(name + "\\" + Environment.SpecialFolder.Cookies + "\\" + file.ToString());
                    }

                    directories = m_MyDirectory.GetDirectories();

                    foreach (DirectoryInfo directory in directories)
                    {
                        list.Add(name + "\\" + Environment.SpecialFolder.Cookies + "\\" + directory.ToString());

                        m_FileInfoList = directory.GetFiles();

                        foreach (FileInfo file in m_FileInfoList)
                        {
                            list.Add(name + "\\" + Environment.SpecialFolder.Cookies + "\\" + directory.ToString() + "\\" + file.ToString());
                        }

                        var dirs = directory.GetDirectories();

                        foreach (var dir in dirs)
                        {
                            list.Add(name + "\\" + Environment.SpecialFolder.Cookies + "\\" + directory.ToString() + "\\" + dir.ToString());

                            m_FileInfoList = dir.GetFiles();

                            foreach (FileInfo file in m_FileInfoList)
                            {
                                list.Add(name + "\\" + Environment.SpecialFolder.Cookies + "\\" + directory.ToString() + "\\" + dir.ToString() + "\\" + file.ToString());
                            }
                        }
                    }


                }
                reg.Close();
            }
            catch (Exception)
            {
            }

            // Any exception ends the walk early, so browserdata holds whatever was gathered before
            // it, possibly nothing.
            browserdata = list.ToArray();
        }

        /// <summary>
        /// Stores whether the Windows Firewall is on for the current profile, read through the
        /// firewall manager COM object that is created from NetFwMgrType. It then stores the
        /// antivirus result from antif.
        /// </summary>
        public void AFCheck()
        {
            INetFwMgr fwMgr = (INetFwMgr)Activator.CreateInstance(NetFwMgrType);
            Firewallenabled = fwMgr.LocalPolicy.CurrentProfile.FirewallEnabled;

            antivirusstatus = antif();
        }

        /// <summary>
        /// Asks the local machine's WMI namespace root\SecurityCenter2 for AntivirusProduct
        /// instances. It returns true if at least one is registered. Any exception is printed to
        /// the console and leads to false, so a failed query looks the same as finding no product.
        /// </summary>
        public static bool antif()
        {
            string wmipathstr = @"\\" + Environment.MachineName + @"\root\SecurityCenter2";
            try
            {
                var searcher = new ManagementObjectSearcher(wmipathstr, "SELECT * FROM AntivirusProduct");
                var instances = searcher.Get();
                // Reading Count runs through the query results, so a failure during the query
                // surfaces here and is caught.
                return instances.Count > 0;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return false;
        }        

        /// <summary>
        /// Collects the shortcut files that sit directly in the current user's Recent folder.
        /// Subfolders are not searched.
        /// </summary>
        public void SFCheck()
        {
            var csidl = Environment.SpecialFolder.Recent;
            var folder = Environment.GetFolderPath(csidl);
            SFA = Directory.GetFiles(folder, "*.lnk", SearchOption.TopDirectoryOnly);
        }

        /// <summary>
        /// Unchecks the nine function checkboxes and clears the text paired with each one. Each
        /// pair has its own try block, so one failure does not skip the rest. After that, the
        /// section title is set back to Functions.
        /// </summary>
        public void uncheck()
        {
            try
            {
                DCB1.IsChecked = false;
                EC1.Text = "";
            }
            catch (Exception) { }

            try
            {
                JCB1.IsChecked = false;
                EC2.Text = "";
            }
            catch (Exception) { }

            try
            {
                BOB1.IsChecked = false;
                EC9.Text = "";
            }
            catch (Exception) { }

            try
            {
                SFB1.IsChecked = false;
                EC8.Text = "";
            }
            catch (Exception) { }

            try
            {
                AVB1.IsChecked = false;
                EC6.Text = "";
            }
            catch (Exception) { }

            try
            {
                FWB1.IsChecked = false;
                EC7.Text = "";
            }
            catch (Exception) { }

            try
            {
                SSB1.IsChecked = false;
                EC5.Text = "";
            }
            catch (Exception) { }

            try
            {
                RDB1.IsChecked = false;
                EC4.Text = "";
            }
            catch (Exception) { }

            try
            {
                DDB1.IsChecked = false;
                EC3.Text = "";
            }
            catch (Exception) { }

            title_now1.Text = "Functions";
        }
    }
}
