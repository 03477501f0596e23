/*
 * Handles the main window's ribbon clicks for stopping sampling and for opening the JOG, IO
 * monitor and alarm record pages, and the JOG servo switch. Most actions first check isOpen and
 * return early when it is false. Turning the servo on or off sets a request flag on
 * FunctionTimerUsed and then starts a new thread running UsedTimerStart.UsedTimer. Leaving the
 * graph page unchecks the show-sampling item, and leaving the monitoring page stops the monitoring
 * timer.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraCharts;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Dynamic;
using System.Timers;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.Repository;

namespace BriteRa
{
    public partial class MainWindow : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void barButtonItem_StopSampling_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Nothing changes unless isOpen is true, so the channel checkboxes stay as they are.
            if (isOpen == false)
            {
                return;
            }
            StaticPicture.StartRealTimeSampling = false;
            // The wait-stop status item appears only while the start button is disabled.
            if (barButtonItem_StartSampling.Enabled == false)
            {
                barStaticItem_WaitStop.Visibility = BarItemVisibility.Always;
            }
            // The channel checkboxes and FixedCheckEdit are enabled again here.
            checkEdit_CH1.Enabled = true;
            checkEdit_CH2.Enabled = true;
            checkEdit_CH3.Enabled = true;
            checkEdit_CH4.Enabled = true;
            FixedCheckEdit.Enabled = true;
        }

        #region 监视界面
        private void Title_JOG_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The safety prompt appears only when switching from another page. If the JOG page is
            // already selected, the speed is re-read without asking.
            if (xtraTabControl_ALL.SelectedTabPage != xtraTabPage_JOG)
            {
                // "0" shows the Chinese prompt and "1" the English one. Any other value skips the
                // prompt and opens the page directly.
                if (languageFlags == "0")
                {
                    if (MessageBox.Show("JOG运行时，限位不起作用，运行时请注意安全！确定进行JOG运行?", "JOG运行操作", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        // On No, the sampling ribbon is enabled and the selected page stays
                        // unchanged.
                        ribbonControl_Sampling.Enabled = true;
                        return;
                    }
                }
                else if (languageFlags == "1")
                {
                    if (XtraMessageBox.Show("When JOG is running, the limit does not work, please pay attention to safety when running! Are you sure to conduct JOG operation?", "Warning", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        ribbonControl_Sampling.Enabled = true;
                        return;
                    }
                }
            }
            xtraTabControl_ALL.SelectedTabPage = xtraTabPage_JOG;
            // The page is selected before the JOG speed is read.
            readJOGSpeed();
        }
        #endregion

        #region JOG界面
        private void toggleSwitch_JOGServo_Toggled(object sender, EventArgs e)
        {
            // The switch text turns green when on and red when off, before the command is sent.
            if (toggleSwitch_JOGServo.IsOn)
            {
                toggleSwitch_JOGServo.ForeColor = Color.LightGreen;
                toggleSwitchON();
            }
            else
            {
                toggleSwitch_JOGServo.ForeColor = Color.Red;
                toggleSwitchOFF();
            }
        }
        private void toggleSwitchON()
        {
            if (!isOpen)
            {
                return;
            }

            Btn_JOGForward.Enabled = true;
            Btn_JOGReversal.Enabled = true;
            Btn_JOGStop.Enabled = true;
            // The main menu stays locked while the servo is on, and toggleSwitchOFF unlocks it.
            this.ribbonControl_MainMenu.Enabled = false;
            try
            {

                // The speed becomes an uppercase hex string at least four digits long. For
                // example, 100 gives "00000064", then "64", then "0064". 0 trims to "" and pads to
                // "0000". 70000 gives "11170", which is not cut to four digits. -1 gives
                // "FFFFFFFF". Text that is not an integer goes to the catch block.
                JOGSpeedStr = Int32.Parse(spinEdit_JOGSpeed.Text).ToString("x8").ToUpper().TrimStart('0').PadLeft(4, '0');
            }
            catch
            {
                // No servo-on is sent, so the jog buttons and the main menu go back as they were.
                Btn_JOGForward.Enabled = false;
                Btn_JOGReversal.Enabled = false;
                Btn_JOGStop.Enabled = false;
                this.ribbonControl_MainMenu.Enabled = true;
                MessageBox.Show("输出错误");
                return;
            }
            // The request flag is set before the worker thread starts. toggleSwitchOFF follows the
            // same order with JOG_ServoOff.
            FunctionTimerUsed.JOG_ServoOn = true;
            // Each toggle creates a new thread and stores it in threadTimerStart, replacing the
            // previous reference.
            threadTimerStart = new Thread(new ThreadStart(UsedTimerStart.UsedTimer));
            threadTimerStart.Start();
        }
        private void toggleSwitchOFF()
        {
            // When isOpen is false, only the main menu is unlocked, so it is not left disabled by
            // an earlier servo-on.
            if (!isOpen)
            {
                ribbonControl_MainMenu.Enabled = true;
                return;
            }

            Btn_JOGForward.Enabled = false;
            Btn_JOGReversal.Enabled = false;
            Btn_JOGStop.Enabled = false;
            ribbonControl_MainMenu.Enabled = true;

            FunctionTimerUsed.JOG_ServoOff = true;
            threadTimerStart = new Thread(new ThreadStart(UsedTimerStart.UsedTimer));
            threadTimerStart.Start();
        }
        private void Btn_JOGForward_Click(object sender, EventArgs e)
        {

        }
        private void Btn_JOGReversal_Click(object sender, EventArgs e)
        {
        }
        #endregion
        /// <summary>
        /// 判断当前选择的XtraTabPage是哪一个，并对一些功能控件进行赋值，以及关闭一些功能
        /// </summary>
        private void xtraTabControl_ALL_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Each check is independent, so moving between two other pages runs both.
            if (xtraTabControl_ALL.SelectedTabPage != ShowGraphPage)
            {
                barCheckItem_ShowSampling.Checked = false;
            }
            if (xtraTabControl_ALL.SelectedTabPage != xtraTabPage_Monitoring)
            {
                FunctionTimerUsed.MonitoringTimer.Stop();
            }
        }
        #region IO监视界面

        private void Title_IOMonitor_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The page is selected first, then ReadIOParameter loads its values.
            xtraTabControl_ALL.SelectedTabPage = xtraTabPage_IOMonitor;
            ReadIOParameter();
        }

        #endregion

        /// <summary>
        /// 错误界面按键
        /// </summary>
        private void Title_AlarmRecord_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The page is selected first, then ReadErrorGroup loads the alarm records.
            xtraTabControl_ALL.SelectedTabPage = xtraTabPage_ErrorPage;
            ReadErrorGroup();
        }
    }
}
