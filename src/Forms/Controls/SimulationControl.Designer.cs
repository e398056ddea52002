// SKELETON (compile placeholder): replaced by the designer halves work (issue 11).
namespace HCCalc.Forms.Controls
{
    partial class SimulationControl
    {
        private void InitializeComponent() { }
    }
}
