/*
 * Reads the System event log when the form loads, finds the Nth most recent entry with a chosen
 * event ID, and shows that entry's time in a tray balloon before the application exits. Form1_Load
 * reads the -t, -e and -f options into a display time, an event ID and an occurrence count. It
 * then scans the log, passes the result to ShowTip, waits, hides the icon and exits.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Threading;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace BootTime
{
    public partial class Form1 : global::System.Windows.Forms.Form
    {

        public Form1()
        {
            Load += Form1_Load;
            // InitializeComponent never creates notifyIcon1, so it is built here; ShowTip would
            // otherwise dereference null.
            notifyIcon1 = new global::System.Windows.Forms.NotifyIcon();
            InitializeComponent();
        }

        /// <summary>
        /// Both arguments are converted with Visual Basic rules: LastBoot becomes the balloon text
        /// and ShowTime becomes the integer timeout passed to ShowBalloonTip.
        /// </summary>
        public void ShowTip(object LastBoot, object ShowTime)
        {
            notifyIcon1.Icon = global::System.Drawing.SystemIcons.Information;
            notifyIcon1.BalloonTipTitle = "Last System Boot Time";
            notifyIcon1.BalloonTipText = Conversions.ToString(LastBoot);
            notifyIcon1.BalloonTipIcon = global::System.Windows.Forms.ToolTipIcon.Info;
            // The icon must be visible before ShowBalloonTip is called, or no balloon appears.
            notifyIcon1.Visible = true;
            notifyIcon1.ShowBalloonTip(Conversions.ToInteger(ShowTime));
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            string strParam;
            using var objEventLog = new EventLog("System");
            // Hide the form
            this.Hide();

            // Set some default values for parameters.
            int intShowTime = 10, intOccurance = 2;
            // Defaults are a 10-second display, event ID 6005 and the second match; each can be
            // overridden by an option below.
            long lngEID = 6005;
            {
                int n = 0;
                ReadOnlyCollection<string> commandLineArgs = My.MyProject.Application.CommandLineArgs;
                // Each argument is matched on its first two characters, case-sensitively, and the
                // rest is its value, so "-t15" yields "15". Unknown prefixes are ignored, and a
                // repeated option overrides the earlier one.
                while (commandLineArgs.Count > 0 & n < commandLineArgs.Count)
                {
                    string param = Strings.Left(commandLineArgs[n], 2);
                    if (Operators.CompareString(param, "-t", false) == 0)
                    {
                        strParam = Strings.Right(commandLineArgs[n], commandLineArgs[n].Length - 2);
                        // The upper bound int.MaxValue / 1000 (2147483) keeps the checked
                        // intShowTime * 1000 before Thread.Sleep inside int range. Conversion.Int
                        // drops the fraction, so "2.7" gives 2.
                        if (Versioned.IsNumeric(strParam) && Conversions.ToBoolean(Operators.CompareObjectLessEqual(0, Conversion.Int(strParam), false)) && Conversions.ToBoolean(Operators.CompareObjectLessEqual(Conversion.Int(strParam), int.MaxValue / 1000, false)))
                        {
                            intShowTime = Conversions.ToInteger(Conversion.Int(strParam));
                        }
                        else
                        {
                            Interaction.MsgBox("Invalid value for -t parameter, should be a 32 bit integer, using " + Conversions.ToString(intShowTime) + ".", MsgBoxStyle.Critical, "BootTime Error");
                        }
                    }
                    else if (Operators.CompareString(param, "-e", false) == 0)
                    {
                        strParam = Strings.Right(commandLineArgs[n], commandLineArgs[n].Length - 2);
                        // A value above 65535 is rejected, leaving the default ID and showing an
                        // error box.
                        if (Versioned.IsNumeric(strParam) && Conversions.ToBoolean(Operators.CompareObjectLessEqual(Conversion.Int(strParam), 65535, false)))
                        {
                            lngEID = Conversions.ToLong(Conversion.Int(strParam));
                        }
                        else
                        {
                            Interaction.MsgBox("Invalid value for -e parameter, should be an integer less than 65535, using " + Conversions.ToString(lngEID) + ".", MsgBoxStyle.Critical, "BootTime Error");
                        }
                    }
                    else if (Operators.CompareString(param, "-f", false) == 0)
                    {
                        strParam = Strings.Right(commandLineArgs[n], commandLineArgs[n].Length - 2);
                        if (Versioned.IsNumeric(strParam) && Conversions.ToBoolean(Operators.CompareObjectLessEqual(Conversion.Int(strParam), int.MaxValue, false)))
                        {
                            intOccurance = Conversions.ToInteger(Conversion.Int(strParam));
                        }
                        else
                        {
                            Interaction.MsgBox("Invalid value for -f parameter, should be a 32 bit integer, using " + Conversions.ToString(intOccurance) + ".", MsgBoxStyle.Critical, "BootTime Error");
                        }
                    }

                    n = checked(n + 1);
                }
            }

            int intCurOcc = 0;
            string strLastBoot = "Last boot could not be determined.";
            {
                var entries = objEventLog.Entries;
                // Scans from the newest entry backwards, counting matching IDs until the count
                // equals intOccurance. With intOccurance 2 and matches at indexes 900 and 500, the
                // time at index 500 is used. With fewer matches, or an empty log, the fallback
                // text stays.
                int index = checked(entries.Count - 1);
                while (index >= 0)
                {
                    if (entries[index].EventID == lngEID)
                    {
                        intCurOcc = checked(intCurOcc + 1);
                    }

                    if (intCurOcc == intOccurance)
                    {
                        strLastBoot = entries[index].TimeGenerated.ToString();
                        break;
                    }

                    index = checked(index - 1);
                }
            }

            ShowTip(strLastBoot, intShowTime);
            // Blocks the UI thread for the display time; hiding the icon afterwards keeps it from
            // lingering in the tray after exit.
            Thread.Sleep(checked(intShowTime * 1000));
            notifyIcon1.Visible = false;
            global::System.Windows.Forms.Application.Exit();
        }
    }
}
