using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace HCCalc.Forms
{
    /// <summary>
    /// ComboBox that raises SelectedIndexChanging before SelectedIndexChanged. A handler that
    /// sets Cancel puts the previous selection back, and SelectedIndexChanged is not raised.
    /// </summary>
    public class CancelComboBox : ComboBox
    {
        public event CancelEventHandler SelectedIndexChanging;

        private int lastIndex = -1;
        private bool reverting;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (reverting)
                return;
            CancelEventArgs args = new CancelEventArgs();
            SelectedIndexChanging?.Invoke(this, args);
            if (args.Cancel)
            {
                reverting = true;
                SelectedIndex = lastIndex;
                reverting = false;
                return;
            }
            lastIndex = SelectedIndex;
            base.OnSelectedIndexChanged(e);
        }
    }
}
