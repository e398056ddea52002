// Stand-in for WindowsFormsIntegration (absent on Mono): the ElementHost that puts a WPF element
// in a WinForms form. Plain: it gives the element its size and tells it when it is shown; it draws
// nothing of it and passes no mouse input on.
namespace System.Windows.Forms.Integration
{
    public class ElementHost : Control
    {
        private UIElement child;

        public UIElement Child
        {
            get { return child; }
            set
            {
                child = value;
                LayOutChild();
                if (IsHandleCreated)
                {
                    LoadChild();
                }
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            LoadChild();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            LayOutChild();
        }

        /// <summary>
        /// The element fills the host.
        /// </summary>
        private void LayOutChild()
        {
            if (child != null)
            {
                child.RenderSize = new Size(ClientSize.Width, ClientSize.Height);
                child.UpdateLayout();
            }
        }

        /// <summary>
        /// Loaded is raised from the message loop once the window exists, as WPF raises it after
        /// the element is connected, so handlers wired after construction still hear it.
        /// </summary>
        private void LoadChild()
        {
            FrameworkElement element = child as FrameworkElement;
            if (element != null)
            {
                BeginInvoke(new Action(() =>
                {
                    if (!IsDisposed && child == element)
                    {
                        element.RaiseLoaded();
                    }
                }));
            }
        }
    }
}
