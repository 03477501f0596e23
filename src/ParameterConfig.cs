/*
 * Dialog that applies two settings: whether changes are also kept to ROM, stored in the static
 * WriteRom, and, only while the static isCustomParameter flag is set, saving the entries of
 * MainWindow.CustomChecked into one of four custom groups under a typed name. Both flags are
 * static, so their values outlive each form instance and are shared with other code. The
 * constructor copies WriteRom into the checkbox, Load fills the group list, and Apply writes the
 * group, index and name into MainWindow before raising ChangeCustomName. Every close clears
 * isCustomParameter.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace BriteRa
{
    public partial class ParameterConfig : XtraForm
    {
        /// <summary>
        /// The constructor reads this to set the checkbox, and Apply overwrites it, so the last
        /// applied choice carries into the next instance; Cancel leaves it unchanged.
        /// </summary>
        public static bool WriteRom = true;
        /// <summary>
        /// Controls the group-saving branch of Apply. FormClosing resets it to false, so it must be
        /// set again before each opening meant to save a custom group.
        /// </summary>
        public static bool isCustomParameter = false;

        /// <summary>
        /// InitializeComponent must run first because it creates checkEdit_IsWriteRom. The designer
        /// default of checked is then replaced by WriteRom.
        /// </summary>
        public ParameterConfig()
        {
            InitializeComponent();
            checkEdit_IsWriteRom.Checked = WriteRom;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;//设置窗体为FixedDialog单框显示、无最大、最小化按钮
        }

        /// <summary>
        /// Raised by Apply only in custom mode, after MainWindow.CustomNameNum and CustomName have
        /// been updated, so handlers see the new index and name.
        /// </summary>
        public event EventHandler<EventArgs> ChangeCustomName; // Declare the event.

        private void xtraTabControl_PaConfig_Click(object sender, EventArgs e)
        {

        }

        private void simpleButton_CancelPaConfig_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Changes only which tab page is shown. It does not set isCustomParameter.
        /// </summary>
        public void showCustomPage()
        {
            xtraTabControl_PaConfig.SelectedTabPage = this.PaConfig_CustomPage;
            return;
        }

        /// <summary>
        /// WriteRom is stored first, so it is kept even when a later step returns without closing,
        /// such as a declined overwrite or no group picked.
        /// </summary>
        private void simpleButton_PaConfigApply_Click(object sender, EventArgs e)
        {
            if (checkEdit_IsWriteRom.Checked)
            {
                WriteRom = true;
            }
            else
            {
                WriteRom = false;
            }

            // Outside custom mode, only WriteRom is stored before closing.
            if (isCustomParameter)
            {
                // Indexes 0 to 3 are groups 1 to 4, in the order initCustomPage adds them.
                switch (comboBoxEdit_PaConfigCustom.SelectedIndex)
                {
                    // Every case follows one pattern: a non-empty group needs a Yes before it is
                    // overwritten, then it is cleared and refilled with the string form of each
                    // CustomChecked entry, in order. For example, with three checked entries and
                    // group 1 holding old items, Yes leaves group 1 with exactly those three
                    // strings.
                    case 0:
                        if (MainWindow.CustomGroup1.Count != 0)
                        {
                            if (MessageBox.Show("组1已经配置，是否覆盖？", "自定义配置", MessageBoxButtons.YesNo) == DialogResult.No)
                            {
                                // Declining leaves the group, index and name unchanged and keeps
                                // the dialog open.
                                return;
                            }
                            else
                            {
                                MainWindow.CustomGroup1.Clear();
                                for (int i = 0; i < MainWindow.CustomChecked.Count; i++)
                                {
                                    MainWindow.CustomGroup1.Add(MainWindow.CustomChecked[i].ToString());
                                }
                            }
                        }
                        else
                        {
                            MainWindow.CustomGroup1.Clear();
                            for (int i = 0; i < MainWindow.CustomChecked.Count; i++)
                            {
                                MainWindow.CustomGroup1.Add(MainWindow.CustomChecked[i].ToString());
                            }
                        }
                        break;
                    case 1:
                        if (MainWindow.CustomGroup2.Count != 0)
                        {
                            if (MessageBox.Show("组2已经配置，是否覆盖？", "自定义配置", MessageBoxButtons.YesNo) == DialogResult.No)
                            {
                                return;
                            }
                            else
                            {
                                MainWindow.CustomGroup2.Clear();
                                for (int i = 0; i < MainWindow.CustomChecked.Count; i++)
                                {
                                    MainWindow.CustomGroup2.Add(MainWindow.CustomChecked[i].ToString());
                                }
                            }
                        }
                        else
                        {
                            MainWindow.CustomGroup2.Clear();
                            for (int i = 0; i < MainWindow.CustomChecked.Count; i++)
                            {
                                MainWindow.CustomGroup2.Add(MainWindow.CustomChecked[i].ToString());
                            }
                        }
                        break;
                    case 2:
                        if (MainWindow.CustomGroup3.Count != 0)
                        {
                            if (MessageBox.Show("组3已经配置，是否覆盖？", "自定义配置", MessageBoxButtons.YesNo) == DialogResult.No)
                            {
                                return;
                            }
                            else
                            {
                                MainWindow.CustomGroup3.Clear();
                                for (int i = 0; i < MainWindow.CustomChecked.Count; i++)
                                {
                                    MainWindow.CustomGroup3.Add(MainWindow.CustomChecked[i].ToString());
                                }
                            }
                        }
                        else
                        {
                            MainWindow.CustomGroup3.Clear();
                            for (int i = 0; i < MainWindow.CustomChecked.Count; i++)
                            {
                                MainWindow.CustomGroup3.Add(MainWindow.CustomChecked[i].ToString());
                            }
                        }
                        break;
                    case 3:
                        if (MainWindow.CustomGroup4.Count != 0)
                        {
                            if (MessageBox.Show("组4已经配置，是否覆盖？", "自定义配置", MessageBoxButtons.YesNo) == DialogResult.No)
                            {
                                return;
                            }
                            else
                            {
                                MainWindow.CustomGroup4.Clear();
                                for (int i = 0; i < MainWindow.CustomChecked.Count; i++)
                                {
                                    MainWindow.CustomGroup4.Add(MainWindow.CustomChecked[i].ToString());
                                }
                            }
                        }
                        else
                        {
                            MainWindow.CustomGroup4.Clear();
                            for (int i = 0; i < MainWindow.CustomChecked.Count; i++)
                            {
                                MainWindow.CustomGroup4.Add(MainWindow.CustomChecked[i].ToString());
                            }
                        }
                        break;
                    default:
                        // Text typed into the box picks no group: nothing is stored and the
                        // dialog stays open, so the user can choose one.
                        return;
                }
                // Reached only after a group was written, so the saved index is 0 to 3.
                MainWindow.CustomNameNum = comboBoxEdit_PaConfigCustom.SelectedIndex;
                // The name is taken exactly as typed, including an empty string.
                MainWindow.CustomName = textEditCustom.Text;

                ChangeCustomName(this, new EventArgs());
            }
            // Closing raises FormClosing, which clears isCustomParameter.
            this.Close();
            return;
        }

        /// <summary>
        /// Called from Load, so the four items are added once per form instance. Selecting index 0
        /// preselects group 1, and that item's text becomes the default name in textEditCustom.
        /// </summary>
        private void initCustomPage()
        {
            comboBoxEdit_PaConfigCustom.Properties.Items.Add("组1");
            comboBoxEdit_PaConfigCustom.Properties.Items.Add("组2");
            comboBoxEdit_PaConfigCustom.Properties.Items.Add("组3");
            comboBoxEdit_PaConfigCustom.Properties.Items.Add("组4");
            comboBoxEdit_PaConfigCustom.SelectedIndex = 0;

            textEditCustom.Text = comboBoxEdit_PaConfigCustom.Text;
            return;
        }

        private void ParameterConfig_Load(object sender, EventArgs e)
        {
            initCustomPage();
        }

        /// <summary>
        /// Runs on every close, whether from Apply, Cancel or the window's close button, so custom
        /// mode never carries into the next opening.
        /// </summary>
        private void ParameterConfig_FormClosing(object sender, FormClosingEventArgs e)
        {
            isCustomParameter = false;
        }
    }
}
