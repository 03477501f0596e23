/*
 * Sets up the custom parameter read/write form and, once it loads, fills both the read and the
 * write data type dropdowns with the same four choices.
 */
using System;
using System.Windows.Forms;

namespace BriteRa
{
    public partial class CustomParameter : DevExpress.XtraEditors.XtraForm
    {
        public CustomParameter() {
            InitializeComponent();
        }

        private void CustomParameter_Load(object sender, EventArgs e)
        {
            // The read and write lists get identical entries in identical order, so an item index
            // means the same data type in either dropdown.
            comboBoxEdit_CustomReadDataType.Properties.Items.Add("short");
            comboBoxEdit_CustomReadDataType.Properties.Items.Add("ushort");
            comboBoxEdit_CustomReadDataType.Properties.Items.Add("int");
            comboBoxEdit_CustomReadDataType.Properties.Items.Add("16进制");

            comboBoxEdit_CustomWriteDataType.Properties.Items.Add("short");
            comboBoxEdit_CustomWriteDataType.Properties.Items.Add("ushort");
            comboBoxEdit_CustomWriteDataType.Properties.Items.Add("int");
            comboBoxEdit_CustomWriteDataType.Properties.Items.Add("16进制");
        }
    }
}
