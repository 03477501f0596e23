namespace BriteRa
{
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraCharts;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraTreeList;
    using BriteRa.Model.BLL;
    using BriteRa.Model.BLL.View;
    using BriteRa.Model.BLL.View.General;
    using System.Windows.Forms;


    public partial class MainWindow : DevExpress.XtraBars.Ribbon.RibbonForm
    {
    }
}
