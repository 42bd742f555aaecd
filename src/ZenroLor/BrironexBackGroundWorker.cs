using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;

namespace ZenroLor
{
    /// <summary>
    /// Background worker owned by the form's component container.
    /// </summary>
    public class BrironexBackGroundWorker : System.ComponentModel.BackgroundWorker
    {
        private System.ComponentModel.IContainer components = null;

        public BrironexBackGroundWorker()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registers with the given container first so the owner disposes this worker along with
        /// its other components.
        /// </summary>
        public BrironexBackGroundWorker(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The thread running DoWork, while it runs.
        /// </summary>
        private Thread workerThread;

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            workerThread = Thread.CurrentThread;
            try
            {
                base.OnDoWork(e);
            }
            catch (ThreadAbortException)
            {
                // Stopped by AbortWorker: the run ends as cancelled and the pool thread goes on.
                e.Cancel = true;
                Thread.ResetAbort();
            }
            finally
            {
                workerThread = null;
            }
        }

        /// <summary>
        /// Stops DoWork at once, where CancelAsync only asks it to stop; RunWorkerCompleted then
        /// reports the run as cancelled.
        /// </summary>
        public void AbortWorker()
        {
            Thread thread = workerThread;
            if (thread != null)
            {
                thread.Abort();
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
