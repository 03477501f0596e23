/*
 * Fills the drop-down lists of the digital-input and digital-output settings with fixed option
 * names and selects the first option in each. Seven DI function boxes, seven DI level boxes, five
 * DO function boxes and five DO level boxes are filled. DI6 is the one box that gets a shorter
 * list. Because AddRange appends, the method should run once per window, or each list would hold
 * every name twice.
 */
using System;

namespace BriteRa
{
    public partial class MainWindow
    {
        #region 通用对话框初始化
        /// <summary>
        /// 输入/输出通用对话框初始化
        /// </summary>
        // ReSharper disable once InconsistentNaming
        private void InitIOinterface()
        {
            // The 32 DI function names; their order sets each name's SelectedIndex, with NON at 0
            // as the default.
            string[] diList =
            {
                "NON", "S_ON", "ALM_RST", "GAIN_SEL", "DIR_SEL", "CMD0", "CMD1", "CMD2", "CMD3",
                "M1_SEL", "M2_SEL", "ZCLAMP", "INHIBIT", "P_OT", "N_OT", "P_CL", "N_CL",
                "JOG_U", "JOG_D", "GEAR_SEL", "TRQ_DIR", "SPD_DIR", "POS_DIR", "POSIM_ON",
                "ORGP", "SHOM", "EMGS", "CLR_PE", "VLT_SRC", "INHP", "HOLD", "HMRD"
            };
            // DI6 不提供 DIR_SEL
            string[] diListWithoutDirSel = Array.FindAll(diList, item => item != "DIR_SEL");
            // Level choices shared by every DI box, so index 0 selects H.
            string[] diLevelList = { "H", "L" };
            // The 23 DO function names, ordered the same way as diList with NON first.
            string[] doList =
            {
                "NON", "S_RDY", "TGON", "ZERO", "V_CMP", "COIN", "NEAR", "C_LT", "V_LT",
                "BRK", "WARN", "ALM", "ALMO1", "ALMO2", "ALMO3", "HOME_V", "T_ARR", "V_ARR",
                "ANG", "DB", "CMD_OK", "S_RUN", "ZPHD"
            };
            // Level choices shared by every DO box, so index 0 selects Close.
            string[] doLevelList = { "Close", "Open" };

            // Each box gets its items before SelectedIndex is set, since index 0 would be out of
            // range on an empty list.
            comboBoxEdit_DIChoose_1.Properties.Items.AddRange(diList);
            comboBoxEdit_DIChoose_1.SelectedIndex = 0;
            comboBoxEdit_DIChoose_2.Properties.Items.AddRange(diList);
            comboBoxEdit_DIChoose_2.SelectedIndex = 0;
            comboBoxEdit_DIChoose_3.Properties.Items.AddRange(diList);
            comboBoxEdit_DIChoose_3.SelectedIndex = 0;
            comboBoxEdit_DIChoose_4.Properties.Items.AddRange(diList);
            comboBoxEdit_DIChoose_4.SelectedIndex = 0;
            comboBoxEdit_DIChoose_5.Properties.Items.AddRange(diList);
            comboBoxEdit_DIChoose_5.SelectedIndex = 0;
            // DI6 holds 31 items, and every index from 4 up is shifted by one against the other DI
            // boxes: index 4 is CMD0 here but DIR_SEL elsewhere. Code that maps DI6's index back
            // to a position in diList must allow for this.
            comboBoxEdit_DIChoose_6.Properties.Items.AddRange(diListWithoutDirSel);
            comboBoxEdit_DIChoose_6.SelectedIndex = 0;
            comboBoxEdit_DIChoose_7.Properties.Items.AddRange(diList);
            comboBoxEdit_DIChoose_7.SelectedIndex = 0;

            // All seven DI level boxes start at index 0, which is H.
            comboBoxEdit_DILevel_1.Properties.Items.AddRange(diLevelList);
            comboBoxEdit_DILevel_1.SelectedIndex = 0;
            comboBoxEdit_DILevel_2.Properties.Items.AddRange(diLevelList);
            comboBoxEdit_DILevel_2.SelectedIndex = 0;
            comboBoxEdit_DILevel_3.Properties.Items.AddRange(diLevelList);
            comboBoxEdit_DILevel_3.SelectedIndex = 0;
            comboBoxEdit_DILevel_4.Properties.Items.AddRange(diLevelList);
            comboBoxEdit_DILevel_4.SelectedIndex = 0;
            comboBoxEdit_DILevel_5.Properties.Items.AddRange(diLevelList);
            comboBoxEdit_DILevel_5.SelectedIndex = 0;
            comboBoxEdit_DILevel_6.Properties.Items.AddRange(diLevelList);
            comboBoxEdit_DILevel_6.SelectedIndex = 0;
            comboBoxEdit_DILevel_7.Properties.Items.AddRange(diLevelList);
            comboBoxEdit_DILevel_7.SelectedIndex = 0;

            // The DO boxes all share the same list, and each starts at NON.
            comboBoxEdit_DOChoose_1.Properties.Items.AddRange(doList);
            comboBoxEdit_DOChoose_1.SelectedIndex = 0;
            comboBoxEdit_DOChoose_2.Properties.Items.AddRange(doList);
            comboBoxEdit_DOChoose_2.SelectedIndex = 0;
            comboBoxEdit_DOChoose_3.Properties.Items.AddRange(doList);
            comboBoxEdit_DOChoose_3.SelectedIndex = 0;
            comboBoxEdit_DOChoose_4.Properties.Items.AddRange(doList);
            comboBoxEdit_DOChoose_4.SelectedIndex = 0;
            comboBoxEdit_DOChoose_5.Properties.Items.AddRange(doList);
            comboBoxEdit_DOChoose_5.SelectedIndex = 0;

            // All five DO level boxes start at index 0, which is Close.
            comboBoxEdit_DOLevel_1.Properties.Items.AddRange(doLevelList);
            comboBoxEdit_DOLevel_1.SelectedIndex = 0;
            comboBoxEdit_DOLevel_2.Properties.Items.AddRange(doLevelList);
            comboBoxEdit_DOLevel_2.SelectedIndex = 0;
            comboBoxEdit_DOLevel_3.Properties.Items.AddRange(doLevelList);
            comboBoxEdit_DOLevel_3.SelectedIndex = 0;
            comboBoxEdit_DOLevel_4.Properties.Items.AddRange(doLevelList);
            comboBoxEdit_DOLevel_4.SelectedIndex = 0;
            comboBoxEdit_DOLevel_5.Properties.Items.AddRange(doLevelList);
            comboBoxEdit_DOLevel_5.SelectedIndex = 0;
        }

        #endregion
    }
}
