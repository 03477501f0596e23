using System;
using System.Threading;

namespace BriteRa
{
    public partial class MainWindow
    {
        //示波器触发设置
        private void Btn_triggerSet_Click(object sender, EventArgs e)
        {
            if (!isOpen)
            {
                return;
            }
            // FN_Function writes 0C2B mode, 0C2A channel (one-based), 0C2C type, 0C2E level as
            // 32 bits with the low word first, and 0C2D time; RefreshTriggerValue reads them back.
            triggerModeStr = comboBoxEdit_triggerModeType.SelectedIndex.ToString("x8").ToUpper().TrimStart('0').PadLeft(4, '0');
            triggerChannelStr = (comboBoxEdit_triggerChannel.SelectedIndex + 1).ToString("x8").ToUpper().TrimStart('0').PadLeft(4, '0');
            triggerTypeStr = comboBoxEdit_triggerType.SelectedIndex.ToString("x8").ToUpper().TrimStart('0').PadLeft(4, '0');
            string level = int.Parse(spinEdit_triggerLevel.Text).ToString("x8").ToUpper();
            triggerLevelStr = level.Substring(4, 4) + level.Substring(0, 4);
            triggerTimeStr = int.Parse(spinEdit_triggerTime.Text).ToString("x8").ToUpper().TrimStart('0').PadLeft(4, '0');
            FN_Function.SetTriggerSet = true;
            FN_Function.SetTriggerRead = true;
            threadStartAF = new Thread(new ThreadStart(AFFunction.ExecuteAuxiliaryFunction));
            threadStartAF.Start();
        }
    }
}
