// SKELETON (compile placeholder): replaced by the designer halves work (issue 11).
namespace HCCalc.Forms
{
    partial class ReportControl
    {
        private void InitializeComponent() { }
    }
}
