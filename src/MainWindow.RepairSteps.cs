/*
 * Builds the scan-result summary and runs the step-by-step repair sequence for the main window. It
 * shares several sets of state with the rest of the partial class: the check1–check9 selections,
 * the count1–count9 issue totals and the fixcount1–fixcount9 tick counters. boolcheckT9 and
 * boolcheckT10 turn the totals into a title, message, icon and slider rating. TimerInit creates
 * nine one-second timers, and FixBoolMain starts the first selected step. When a step's counter
 * reaches 10, its tick handler checks that step's box and hands off to the next FixBool or
 * ValiBool method. Steps 1 to 5 branch on whether KeyFile exists: without it they write a hidden
 * marker file, and with it they delete the marker and run their cleanup routine.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace PC_Smart_Cleaner__6._1_
{

    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    //Main Class
    public partial class MainWindow : Window
    {
        /// <summary>
        /// When check9 is set, this starts timer10, shows flagImage and leaves the results
        /// untouched. Otherwise it shows the results canvas, hides the scanning canvas and picks a
        /// verdict. The slider uses three levels: 0 with Good, 5 with Medium and 10 with Bad.
        /// BoolCheckBtns receives true whenever an issue count is printed.
        /// </summary>
        public void boolcheckT9()
        {
            if (check9 == true)
            {
                timer10.Start();
                flagImage.Visibility = Visibility.Visible;
            }
            else
            {
                pageref = true;
                Can_Result.Visibility = Visibility.Visible;
                Scanning_Can.Visibility = Visibility.Hidden;
                // Shortcut-only scan: check8 is the sole selection among check1 to check8, so SFA
                // alone decides the verdict and the other counters are ignored.
                if (check8 == true && check1 == false && check2 == false && check3 == false && check4 == false && check5 == false && check6 == false && check7 == false)
                {
                    // An empty SFA array gives the Good verdict with slider 0 and
                    // BoolCheckBtns(false).
                    if (SFA.Length == 0)
                    {
                        Error_Message.Text = "No Issues Found";
                        Error_Message.Foreground = Brushes.LawnGreen;
                        Uri uri = new Uri("Images/ok.png", UriKind.Relative);
                        // The icon is loaded from a relative URI under Images, and every verdict
                        // in this file uses either ok.png or attention.png.
                        att.Source = new BitmapImage(uri);
                        Error_Title.Text = "No Problems";
                        Error_Title.Style = (Style)this.Resources["Grad1"];
                        BoolCheckBtns(false);
                        EC8.Foreground = Brushes.LawnGreen;
                        ResSlider.Value = 0;
                        SliderTitle2.Text = "Good";
                        SliderTitle2.Foreground = Brushes.Green;
                    }
                    else
                    {
                        // The printed number comes from count8, although SFA.Length chose this
                        // branch.
                        Error_Message.Text = "There are " + count8.ToString() + " Issues in your system. Please Repair these Errors.";
                        Error_Message.Foreground = Brushes.Red;
                        Uri uri = new Uri("Images/attention.png", UriKind.Relative);
                        att.Source = new BitmapImage(uri);
                        Error_Title.Text = "Attention!";
                        Error_Title.Style = (Style)this.Resources["Grad"];
                        EC8.Foreground = Brushes.Red;
                        BoolCheckBtns(true);
                        // Rating threshold: count8 = 51 gives slider 10 and Bad, while any count8
                        // of 50 or less gives slider 5 and Medium.
                        if (count8 > 50)
                        {
                            ResSlider.Value = 10;
                            SliderTitle2.Text = "Bad";
                            SliderTitle2.Foreground = Brushes.Red;
                        }
                        else
                        {
                            ResSlider.Value = 5;
                            SliderTitle2.Text = "Medium";
                            SliderTitle2.Foreground = Brushes.OrangeRed;
                        }
                    }
                }
                else
                {
                    // Any other selection: the sum of count1 to count8 decides the verdict. count9
                    // is not part of this sum, unlike in boolcheckT10.
                    if (count1 + count2 + count3 + count4 + count5 + count6 + count7 + count8 == 0)
                    {
                        Error_Message.Text = "No Issues were found.";
                        Error_Message.Foreground = Brushes.LawnGreen;
                        Uri uri1 = new Uri("Images/ok.png", UriKind.Relative);
                        att.Source = new BitmapImage(uri1);
                        Error_Title.Text = "No Problems";
                        Error_Title.Style = (Style)this.Resources["Grad1"];
                        BoolCheckBtns(false);
                        EC8.Foreground = Brushes.LawnGreen;
                        ResSlider.Value = 0;
                        SliderTitle2.Text = "Good";
                        SliderTitle2.Foreground = Brushes.Green;
                        BoolCheckBtns(false);
                        // Antivirus override: even with zero issues, a false antivirusstatus
                        // replaces the Good result with an Attention title, the antivirus prompt,
                        // the attention icon and a Medium rating of 5. BoolCheckBtns is not
                        // switched to true here, so the false set just above stays in effect.
                        if (antivirusstatus == false)
                        {
                            Error_Title.Text = "Attention!";
                            Error_Title.Style = (Style)this.Resources["Grad"];
                            EC8.Foreground = Brushes.Red;
                            Error_Message.Text = "Please Get An Antivirus.";
                            Error_Message.Foreground = Brushes.Red;
                            Uri uri = new Uri("Images/attention.png", UriKind.Relative);
                            att.Source = new BitmapImage(uri);
                            ResSlider.Value = 5;
                            SliderTitle2.Text = "Medium";
                            SliderTitle2.Foreground = Brushes.OrangeRed;
                        }
                    }
                    else
                    {
                        // Every nonzero total is rated Bad at 10, whatever its size. For example,
                        // counts of 3 and 4 in two categories print 7 issues.
                        BoolCheckBtns(true);
                        Error_Message.Text = "There are " + (count1 + count2 + count3 + count4 + count5 + count6 + count7 + count8).ToString() + " Issues in your system. Please Repair these Errors.";
                        Error_Message.Foreground = Brushes.Red;
                        Uri uri3 = new Uri("Images/attention.png", UriKind.Relative);
                        att.Source = new BitmapImage(uri3);
                        Error_Title.Text = "Attention!";
                        Error_Title.Style = (Style)this.Resources["Grad"];
                        EC8.Foreground = Brushes.Red;
                        ResSlider.Value = 10;
                        SliderTitle2.Text = "Bad";
                        SliderTitle2.Foreground = Brushes.Red;
                    }
                }
            }
        }

        /// <summary>
        /// Result summary for the defragmentation phase. Every branch ends with an Attention title,
        /// the attention icon, a Bad rating of 10 and BoolCheckBtns(true). Only the message
        /// differs, and it names an issue count only when count1 to count9 add up to more than
        /// zero.
        /// </summary>
        public void boolcheckT10()
        {
            pageref = true;
            Can_Result.Visibility = Visibility.Visible;
            Scanning_Can.Visibility = Visibility.Hidden;
            // True only when none of check1 through check8 is selected; the check9 state is not
            // tested here.
            if ((check1 || check2 ||check3||check4||check5||check6||check7) == false && check8 == false)
            {
                Error_Message.Text = "Disk Defragmentaion is Partially Done. Please Repair to Fix Completely.";
                Error_Message.Foreground = Brushes.Red;
                Uri uri = new Uri("Images/attention.png", UriKind.Relative);
                att.Source = new BitmapImage(uri);
                Error_Title.Text = "Attention!";
                Error_Title.Style = (Style)this.Resources["Grad"];
                BoolCheckBtns(true);
                ResSlider.Value = 10;
                SliderTitle2.Text = "Bad";
                SliderTitle2.Foreground = Brushes.Red;
            }
            else
            {
                // This total includes count9. A zero total still shows the defragmentation message
                // rather than a Good verdict, so this method never reports No Problems.
                if (count1 + count2 + count3 + count4 + count5 + count6 + count7 + count8 + count9 == 0)
                {
                    Error_Message.Text = "Disk Defragmentaion is Partially Done. Please Repair to Fix Completely.";
                    Error_Message.Foreground = Brushes.Red;
                    Uri uri1 = new Uri("Images/attention.png", UriKind.Relative);
                    att.Source = new BitmapImage(uri1);
                    Error_Title.Text = "Attention!";
                    Error_Title.Style = (Style)this.Resources["Grad"];
                    BoolCheckBtns(true);
                    ResSlider.Value = 10;
                    SliderTitle2.Text = "Bad";
                    SliderTitle2.Foreground = Brushes.Red;
                }
                else
                {
                    Error_Message.Text = "There are " + (count1 + count2 + count3 + count4 + count5 + count6 + count7 + count8 + count9).ToString() + " Issues in your system. Please Repair these Errors.";
                    Error_Message.Foreground = Brushes.Red;
                    Uri uri1 = new Uri("Images/attention.png", UriKind.Relative);
                    att.Source = new BitmapImage(uri1);
                    Error_Title.Text = "Attention!";
                    Error_Title.Style = (Style)this.Resources["Grad"];
                    BoolCheckBtns(true);
                    ResSlider.Value = 10;
                    SliderTitle2.Text = "Bad";
                    SliderTitle2.Foreground = Brushes.Red;
                }
            }
        }
        /// <summary>
        /// Creates the nine step timers, each ticking every 1000 ms and wired to its FixTimerN_Tick
        /// handler. These are Windows Forms timers, whose Tick is raised on the thread that created
        /// them, so the handlers can update WPF controls directly. FixBoolMain and FixBool2 to
        /// FixBool5 call Start on these fields, so they depend on this method having run first.
        /// </summary>
        public void TimerInit()
        {
            FixTimer1 = new System.Windows.Forms.Timer();
            FixTimer1.Interval = 1000;
            FixTimer1.Tick += FixTimer1_Tick;
            FixTimer2 = new System.Windows.Forms.Timer();
            FixTimer2.Interval = 1000;
            FixTimer2.Tick += FixTimer2_Tick;
            FixTimer3 = new System.Windows.Forms.Timer();
            FixTimer3.Interval = 1000;
            FixTimer3.Tick += FixTimer3_Tick;
            FixTimer4 = new System.Windows.Forms.Timer();
            FixTimer4.Interval = 1000;
            FixTimer4.Tick += FixTimer4_Tick;
            FixTimer5 = new System.Windows.Forms.Timer();
            FixTimer5.Interval = 1000;
            FixTimer5.Tick += FixTimer5_Tick;
            FixTimer6 = new System.Windows.Forms.Timer();
            FixTimer6.Interval = 1000;
            FixTimer6.Tick += FixTimer6_Tick;
            FixTimer7 = new System.Windows.Forms.Timer();
            FixTimer7.Interval = 1000;
            FixTimer7.Tick += FixTimer7_Tick;
            FixTimer8 = new System.Windows.Forms.Timer();
            FixTimer8.Interval = 1000;
            FixTimer8.Tick += FixTimer8_Tick;
            FixTimer9 = new System.Windows.Forms.Timer();
            FixTimer9.Interval = 1000;
            FixTimer9.Tick += FixTimer9_Tick;
        }
        /// <summary>
        /// Step 1, disk. Each one-second tick shows fixcount1 on PFixing (range 0 to 10) and then
        /// increments it. The tick on which the counter has reached 10 completes the step.
        /// Completion checks DCB1 and continues the chain: through FixBool2 when KeyFile is absent,
        /// or through ValiBool2 when it exists.
        /// </summary>
        private void FixTimer1_Tick(object sender, EventArgs e)
        {
            // Without KeyFile, the step only records itself. DiskRepair serves as the marker left
            // by an earlier completed run.
            if (!System.IO.File.Exists(KeyFile))
            {
                // Marker already present: the step stops at once with no progress. It puts the
                // already-fixed prefix in FixTextFin and moves straight on to step 2.
                if (System.IO.File.Exists(DiskRepair))
                {
                    FixTimer1.Stop();
                    FixTextFin.Text = "You Have Already Fixed ";
                    DCB1.IsChecked = true;
                    FixBool2();
                }
                else
                {
                    PFixing.Minimum = 0;
                    PFixing.Maximum = 10;
                    // Counter values below 10 only update the bar, the label and BDisk1. Starting
                    // from 0, this gives ten progress ticks before the completing tick.
                    if (fixcount1 < 10)
                    {
                        PFixing.Value = fixcount1;
                        name_current.Text = "Disk Issues";
                        BDisk1.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        // Completing tick without KeyFile: DiskErrors is removed and DiskRepair is
                        // written. create1 then records that this run made a new marker, which
                        // FixTimer9_Tick reads at the end of the chain.
                        FixTimer1.Stop();
                        BDisk1.Visibility = Visibility.Hidden;
                        if (System.IO.File.Exists(DiskErrors))
                            File.Delete(DiskErrors);
                        if (!System.IO.File.Exists(DiskRepair))
                        {
                            // A StreamWriter built from a path creates the file or overwrites it.
                            // The outer exists check already means no DiskRepair file is present
                            // at this point.
                            StreamWriter sr = new StreamWriter(DiskRepair);
                            // Stores count1 offset by -100. For example, 37 issues writes "-63",
                            // and 0 issues writes "-100".
                            sr.Write((count1 - 100).ToString());
                            sr.Flush();
                            sr.Close();
                        }
                        // File.SetAttributes replaces the whole attribute set, so the marker ends
                        // up with Hidden as its only attribute. It runs after the writer is
                        // closed.
                        File.SetAttributes(DiskRepair, FileAttributes.Hidden);

                        PFixing.Value = 0;
                        // Setting -1 here is undone by the trailing increment, leaving fixcount1
                        // at 0 for the next run.
                        fixcount1 = -1;
                        FixBool2();
                        DCB1.IsChecked = true;

                        name_current.Text = "";
                        create1 = true;
                    }
                }
            }
            else
            {
                PFixing.Minimum = 0;
                PFixing.Maximum = 10;
                // With KeyFile and a count1 of zero, the step completes on its first tick and
                // skips the ten-tick progress.
                if (count1 == 0)
                {
                    FixTimer1.Stop();
                    BDisk1.Visibility = Visibility.Hidden;
                    if (System.IO.File.Exists(DiskRepair))
                        File.Delete(DiskRepair);
                    PFixing.Value = 0;
                    fixcount1 = -1;
                    ValiBool2();
                    DCB1.IsChecked = true;
                    name_current.Text = "";
                }
                else
                {
                    if (fixcount1 < 10)
                    {
                        PFixing.Value = fixcount1;
                        name_current.Text = "Disk Issues";
                        BDisk1.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        // Completing tick with KeyFile: any DiskRepair marker left by an earlier
                        // run is deleted. The chain then continues through ValiBool2 instead of
                        // FixBool2.
                        FixTimer1.Stop();
                        BDisk1.Visibility = Visibility.Hidden;
                        if (System.IO.File.Exists(DiskRepair))
                            File.Delete(DiskRepair);
                        PFixing.Value = 0;
                        fixcount1 = -1;
                        ValiBool2();
                        DCB1.IsChecked = true;
                        name_current.Text = "";
                    }
                }
            }
            // This runs on every tick, including the one that stops the timer, which is why
            // completion sets the counter to -1 rather than 0.
            fixcount1++;
        }
        /// <summary>
        /// Step 2, junk. It uses the same counter and marker scheme as step 1, with JunkRepair,
        /// JunkErrors, count2 and create2. It chains to FixBool3 when KeyFile is absent and to
        /// ValiBool3 when it exists.
        /// </summary>
        private void FixTimer2_Tick(object sender, EventArgs e)
        {
            if (!System.IO.File.Exists(KeyFile))
            {
                if (System.IO.File.Exists(JunkRepair))
                {
                    FixTimer2.Stop();
                    FixTextFin.Text = "You Have Already Fixed ";
                    FixBool3();
                    JCB1.IsChecked = true;
                }
                else
                {
                    PFixing.Minimum = 0;
                    PFixing.Maximum = 10;
                    if (fixcount2 < 10)
                    {
                        PFixing.Value = fixcount2;
                        name_current.Text = "Junk Issues";
                        BJunk1.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        FixTimer2.Stop();
                        BJunk1.Visibility = Visibility.Hidden;
                        if (System.IO.File.Exists(JunkErrors))
                            File.Delete(JunkErrors);
                        if (!System.IO.File.Exists(JunkRepair))
                        {
                            StreamWriter sr = new StreamWriter(JunkRepair);
                            sr.Write((count2 - 100).ToString());
                            sr.Flush();
                            sr.Close();
                        }
                        PFixing.Value = 0;
                        fixcount2 = -1;
                        FixBool3();
                        File.SetAttributes(JunkRepair, FileAttributes.Hidden);

                        JCB1.IsChecked = true;
                        name_current.Text = "";
                        create2 = true;
                    }
                }
            }
            else
            {
                // With KeyFile there is no zero-count shortcut as in step 1. The ten-tick progress
                // always runs, even when count2 is 0.
                PFixing.Minimum = 0;
                PFixing.Maximum = 10;
                BJunk1.Visibility = Visibility.Visible;
                if (fixcount2 < 10)
                {
                    PFixing.Value = fixcount2;
                    name_current.Text = "Junk Issues";
                }
                else
                {
                    FixTimer2.Stop();
                    BJunk1.Visibility = Visibility.Hidden;
                    if (System.IO.File.Exists(JunkRepair))
                        File.Delete(JunkRepair);
                    // Completing tick with KeyFile: after the JunkRepair marker is removed, the
                    // user's temporary folder from Path.GetTempPath is passed to clearFolder.
                    var tempDir = System.IO.Path.GetTempPath();
                    clearFolder(tempDir);
                    PFixing.Value = 0;
                    fixcount2 = -1;
                    ValiBool3();
                    JCB1.IsChecked = true;
                    name_current.Text = "";
                }
            }
            fixcount2++;
        }
        /// <summary>
        /// Step 3, browser. It uses the same scheme with BrowserRepair, BrowserErrors, count3 and
        /// create3. The KeyFile completion calls ClearBrowser and continues with ValiBool4; the
        /// other path continues with FixBool4.
        /// </summary>
        private void FixTimer3_Tick(object sender, EventArgs e)
        {
            if (!System.IO.File.Exists(KeyFile))
            {
                if (System.IO.File.Exists(BrowserRepair))
                {
                    FixTimer3.Stop();
                    FixTextFin.Text = "You Have Already Fixed ";
                    FixBool4();
                    BOB1.IsChecked = true;
                }
                else
                {
                    PFixing.Minimum = 0;
                    PFixing.Maximum = 10;
                    if (fixcount3 < 10)
                    {
                        PFixing.Value = fixcount3;
                        name_current.Text = "Browser Issues";
                        BBrowser1.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        FixTimer3.Stop();
                        BBrowser1.Visibility = Visibility.Hidden;
                        if (System.IO.File.Exists(BrowserErrors))
                            File.Delete(BrowserErrors);
                        if (!System.IO.File.Exists(BrowserRepair))
                        {
                            StreamWriter sr = new StreamWriter(BrowserRepair);
                            sr.Write((count3 - 100).ToString());
                            sr.Flush();
                            sr.Close();
                        }
                        PFixing.Value = 0;
                        fixcount3 = -1;
                        FixBool4();
                        File.SetAttributes(BrowserRepair, FileAttributes.Hidden);

                        BOB1.IsChecked = true;
                        name_current.Text = "";
                        create3 = true;
                    }
                }
            }
            else
            {
                PFixing.Minimum = 0;
                PFixing.Maximum = 10;
                // BBrowser1 is made visible on every tick of this branch, including the completing
                // one, which hides it again a few lines later.
                BBrowser1.Visibility = Visibility.Visible;
                if (fixcount3 < 10)
                {
                    PFixing.Value = fixcount3;
                    name_current.Text = "Browser Issues";
                }
                else
                {
                    FixTimer3.Stop();
                    BBrowser1.Visibility = Visibility.Hidden;
                    if (System.IO.File.Exists(BrowserRepair))
                        File.Delete(BrowserRepair);
                    ClearBrowser();
                    PFixing.Value = 0;
                    fixcount3 = -1;
                    ValiBool4();
                    BOB1.IsChecked = true;
                    name_current.Text = "";
                }
            }
            fixcount3++;
        }
        /// <summary>
        /// Step 4, registry. It uses the same scheme with RegistryRepair, RegistryErrors, count4
        /// and create4. With KeyFile, completion deletes the marker and calls ValiBool5, and this
        /// method invokes no other routine.
        /// </summary>
        private void FixTimer4_Tick(object sender, EventArgs e)
        {
            if (!System.IO.File.Exists(KeyFile))
            {
                if (System.IO.File.Exists(RegistryRepair))
                {
                    FixTimer4.Stop();
                    FixBool5();
                    FixTextFin.Text = "You Have Already Fixed ";
                    RDB1.IsChecked = true;
                }
                else
                {
                    PFixing.Minimum = 0;
                    PFixing.Maximum = 10;
                    if (fixcount4 < 10)
                    {
                        PFixing.Value = fixcount4;
                        name_current.Text = "Registry Issues";
                        BRegistry1.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        FixTimer4.Stop();
                        BRegistry1.Visibility = Visibility.Hidden;
                        if (System.IO.File.Exists(RegistryErrors))
                            File.Delete(RegistryErrors);
                        if (!System.IO.File.Exists(RegistryRepair))
                        {
                            StreamWriter sr = new StreamWriter(RegistryRepair);
                            sr.Write((count4 - 100).ToString());
                            sr.Flush();
                            sr.Close();
                        }
                        PFixing.Value = 0;
                        fixcount4 = -1;
                        FixBool5();
                        File.SetAttributes(RegistryRepair, FileAttributes.Hidden);

                        RDB1.IsChecked = true;
                        name_current.Text = "";
                        create4 = true;
                    }
                }
            }
            else
            {
                PFixing.Minimum = 0;
                PFixing.Maximum = 10;
                BRegistry1.Visibility = Visibility.Visible;
                if (fixcount4 < 10)
                {
                    PFixing.Value = fixcount4;
                    name_current.Text = "Registry Issues";
                }
                else
                {
                    FixTimer4.Stop();
                    BRegistry1.Visibility = Visibility.Hidden;
                    if (System.IO.File.Exists(RegistryRepair))
                        File.Delete(RegistryRepair);
                    PFixing.Value = 0;
                    fixcount4 = -1;
                    ValiBool5();
                    RDB1.IsChecked = true;
                    name_current.Text = "";
                }
            }
            fixcount4++;
        }
        /// <summary>
        /// Step 5, security. It uses the same scheme with SecurityRepair, SecurityErrors, count5
        /// and create5. It chains to FixBool6 when KeyFile is absent and to ValiBool7 when it
        /// exists.
        /// </summary>
        private void FixTimer5_Tick(object sender, EventArgs e)
        {
            if (!System.IO.File.Exists(KeyFile))
            {
                if (System.IO.File.Exists(SecurityRepair))
                {
                    FixTimer5.Stop();
                    FixBool6();
                    FixTextFin.Text = "You Have Already Fixed ";
                    SSB1.IsChecked = true;
                }
                else
                {
                    PFixing.Minimum = 0;
                    PFixing.Maximum = 10;
                    if (fixcount5 < 10)
                    {
                        PFixing.Value = fixcount5;
                        name_current.Text = "Security Issues";
                        BSecurity1.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        FixTimer5.Stop();
                        BSecurity1.Visibility = Visibility.Hidden;
                        if (System.IO.File.Exists(SecurityErrors))
                            File.Delete(SecurityErrors);
                        if (!System.IO.File.Exists(SecurityRepair))
                        {
                            StreamWriter sr = new StreamWriter(SecurityRepair);
                            sr.Write((count5 - 100).ToString());
                            sr.Flush();
                            sr.Close();
                        }
                        PFixing.Value = 0;
                        fixcount5 = -1;
                        FixBool6();
                        File.SetAttributes(SecurityRepair, FileAttributes.Hidden);

                        SSB1.IsChecked = true;
                        name_current.Text = "";
                        create5 = true;
                    }
                }
            }
            else
            {
                PFixing.Minimum = 0;
                PFixing.Maximum = 10;
                BSecurity1.Visibility = Visibility.Visible;
                if (fixcount5 < 10)
                {
                    PFixing.Value = fixcount5;
                    name_current.Text = "Security Issues";
                }
                else
                {
                    FixTimer5.Stop();
                    BSecurity1.Visibility = Visibility.Hidden;
                    if (System.IO.File.Exists(SecurityRepair))
                        File.Delete(SecurityRepair);
                    PFixing.Value = 0;
                    fixcount5 = -1;
                    ValiBool7();
                    SSB1.IsChecked = true;
                    name_current.Text = "";
                }
            }
            fixcount5++;
        }
        /// <summary>
        /// Step 6, antivirus. Nothing starts FixTimer6: the antivirus has no repair step.
        /// </summary>
        private void FixTimer6_Tick(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Starts the repair chain at the first selected step, in the order 1, 2, 3, 4, 5, 7, 8, 9.
        /// check6 never starts a timer; instead, steps 7 and 8 tick AVB1 when it is set. Unlike
        /// FixBool2 to FixBool5 there is no final else, so with nothing selected no timer starts
        /// and the finish layout is not shown.
        /// </summary>
        public void FixBoolMain()
        {
            if (check1)
            {
                FixTimer1.Start();
            }
            else if (check2)
            {
                FixTimer2.Start();
            }
            else if (check3)
            {
                FixTimer3.Start();
            }
            else if (check4)
            {
                FixTimer4.Start();
            }
            else if (check5)
            {
                FixTimer5.Start();
            }
            else if(check7 && !Firewallenabled)
            {
                // Step 7 starts only when check7 is set and Firewallenabled is false. A firewall
                // that is already on makes the chain fall through to step 8 or 9.
                FixTimer7.Start();
            }
            else if (check8)
            {
                FixTimer8.Start();
            }
            else if (check9)
            {
                FixTimer9.Start();
            }
        }
        public void FixBool1()
        {
        }
        /// <summary>
        /// Continues the chain from step 2 onward, with the same order and firewall condition as
        /// FixBoolMain. FixBool3, FixBool4 and FixBool5 are the same list, each starting one step
        /// later.
        /// </summary>
        public void FixBool2()
        {
            if (check2)
            {
                FixTimer2.Start();
            }
            else if (check3)
            {
                FixTimer3.Start();
            }
            else if (check4)
            {
                FixTimer4.Start();
            }
            else if (check5)
            {
                FixTimer5.Start();
            }
            else if (check7 && !Firewallenabled)
            {
                FixTimer7.Start();
            }
            else if (check8)
            {
                FixTimer8.Start();
            }
            else if (check9)
            {
                FixTimer9.Start();
            }
            else
            {
                // Nothing is left to run: this switches to the finish layout by showing Can_Fix2
                // and CanRes and hiding Can_Result and CanFix.
                Can_Fix2.Visibility = Visibility.Visible;
                Can_Result.Visibility = Visibility.Hidden;
                CanFix.Visibility = Visibility.Hidden;
                CanRes.Visibility = Visibility.Visible;
            }
        }
        /// <summary>
        /// Entry point after step 2 finishes without KeyFile. Step 2 itself is no longer a
        /// candidate.
        /// </summary>
        public void FixBool3()
        {
            if (check3)
            {
                FixTimer3.Start();
            }
            else if (check4)
            {
                FixTimer4.Start();
            }
            else if (check5)
            {
                FixTimer5.Start();
            }
            else if (check7 && !Firewallenabled)
            {
                FixTimer7.Start();
            }
            else if (check8)
            {
                FixTimer8.Start();
            }
            else if (check9)
            {
                FixTimer9.Start();
            }
            else
            {
                Can_Fix2.Visibility = Visibility.Visible;
                Can_Result.Visibility = Visibility.Hidden;
                CanFix.Visibility = Visibility.Hidden;
                CanRes.Visibility = Visibility.Visible;
            }
        }
        /// <summary>
        /// Entry point after step 3 finishes without KeyFile, covering steps 4 onward.
        /// </summary>
        public void FixBool4()
        {
            if (check4)
            {
                FixTimer4.Start();
            }
            else if (check5)
            {
                FixTimer5.Start();
            }
            else if (check7 && !Firewallenabled)
            {
                FixTimer7.Start();
            }
            else if (check8)
            {
                FixTimer8.Start();
            }
            else if (check9)
            {
                FixTimer9.Start();
            }
            else
            {
                Can_Fix2.Visibility = Visibility.Visible;
                Can_Result.Visibility = Visibility.Hidden;
                CanFix.Visibility = Visibility.Hidden;
                CanRes.Visibility = Visibility.Visible;
            }
        }
        /// <summary>
        /// Entry point after step 4 finishes without KeyFile, covering steps 5 onward.
        /// </summary>
        public void FixBool5()
        {
            if (check5)
            {
                FixTimer5.Start();
            }
            else if (check7 && !Firewallenabled)
            {
                FixTimer7.Start();
            }
            else if (check8)
            {
                FixTimer8.Start();
            }
            else if (check9)
            {
                FixTimer9.Start();
            }
            else
            {
                Can_Fix2.Visibility = Visibility.Visible;
                Can_Result.Visibility = Visibility.Hidden;
                CanFix.Visibility = Visibility.Hidden;
                CanRes.Visibility = Visibility.Visible;
            }
        }
        /// <summary>
        /// Step 7, firewall. It runs the same ten-tick progress as the other steps but ignores
        /// KeyFile. On the completing tick it checks FWB1, then calls FirewallEnable, AFCheck and
        /// ValiBool8 in that order.
        /// </summary>
        private void FixTimer7_Tick(object sender, EventArgs e)
        {
            PFixing.Minimum = 0;
            PFixing.Maximum = 10;
            BFire1.Visibility = Visibility.Visible;
            // Step 6 has no timer of its own, so its AVB1 box is ticked here when check6 is set.
            if (check6 == true)
            {
                if (AVB1.IsChecked == false)
                {
                    AVB1.IsChecked = true;
                }
            }
            if (fixcount7 < 10)
            {
                PFixing.Value = fixcount7;
                name_current.Text = "Enabling Firewall";
            }
            else
            {
                FixTimer7.Stop();
                BFire1.Visibility = Visibility.Hidden;
                FWB1.IsChecked = true;
                FirewallEnable();
                AFCheck();
                ValiBool8();
                PFixing.Value = 0;
                name_current.Text = "";
            }
            fixcount7++;
        }
        /// <summary>
        /// Step 8, shortcuts, which also ignores KeyFile. AVB1 and FWB1 are ticked first, so a
        /// chain that reaches step 8 without running step 7 still leaves those boxes checked when
        /// they were selected.
        /// </summary>
        private void FixTimer8_Tick(object sender, EventArgs e)
        {
            if (check6 == true)
            {
                if (AVB1.IsChecked == false)
                    AVB1.IsChecked = true;
            }
            if (check7 == true)
            {
                if (FWB1.IsChecked == false)
                    FWB1.IsChecked = true;
            }
            // A zero count8 completes on the first tick and moves to FixBool9 without deleting
            // anything or showing progress.
            if (count8 == 0)
            {
                FixTimer8.Stop();
                SFB1.IsChecked = true;
                FixBool9();
            }
            else
            {
                PFixing.Minimum = 0;
                PFixing.Maximum = 10;
                BShort1.Visibility = Visibility.Visible;
                if (fixcount8 < 10)
                {
                    PFixing.Value = fixcount8;
                    name_current.Text = "Shortcut Issues";
                }
                else
                {
                    FixTimer8.Stop();
                    BShort1.Visibility = Visibility.Hidden;
                    // Completing tick: each path in SFA is passed to File.Delete in array order.
                    // SFCheck is then called before SFB1 is checked and ValiBool9 continues the
                    // chain.
                    for (int i = 0; i < SFA.Length; i++)
                    {
                        File.Delete(SFA[i]);
                    }
                    SFCheck();
                    SFB1.IsChecked = true;
                    ValiBool9();
                    PFixing.Value = 0;
                    name_current.Text = "";
                }
            }
            fixcount8++;
        }
        /// <summary>
        /// Step 9, defragmentation, the last step of the chain.
        /// </summary>
        private void FixTimer9_Tick(object sender, EventArgs e)
        {
            // Without KeyFile there is no progress. The first tick stops the timer, shows the
            // finish layout used by FixBool2 to FixBool5 and checks DDB1.
            if (!System.IO.File.Exists(KeyFile))
            {
                FixTimer9.Stop();
                Can_Fix2.Visibility = Visibility.Visible;
                Can_Result.Visibility = Visibility.Hidden;
                CanRes.Visibility = Visibility.Visible;
                CanFix.Visibility = Visibility.Hidden;
                DDB1.IsChecked = true;
                // create1 to create5 are set in this file only when a step writes a new marker
                // file. If all of them are false, FixTextFin gets the already-fixed prefix.
                if (create1 == false && create2 == false && create3 == false && create4 == false && create5 == false)
                {
                    FixTextFin.Text = "You Have Already Fixed ";
                }
            }
            else
            {
                // With KeyFile, the usual ten-tick progress runs. The completing tick shows CanFin
                // and hides CanFix, and leaves the Can_Fix2 layout of the other end branches
                // untouched.
                PFixing.Minimum = 0;
                PFixing.Maximum = 10;
                BDefrag1.Visibility = Visibility.Visible;
                if (fixcount9 < 10)
                {
                    PFixing.Value = fixcount9;
                    name_current.Text = "Disk Defragmentation";
                }
                else
                {
                    FixTimer9.Stop();
                    BDefrag1.Visibility = Visibility.Hidden;
                    DDB1.IsChecked = true;
                    CanFin.Visibility = Visibility.Visible;
                    CanFix.Visibility = Visibility.Hidden;
                }
                // The counter advances only in this branch, because the branch without KeyFile
                // stops on its first tick.
                fixcount9++;
            }
        }
    }
}
