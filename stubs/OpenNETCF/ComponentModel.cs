// Stand-in for OpenNETCF.ComponentModel (the Compact Framework's BackgroundWorker):
// hands the work on to System.ComponentModel.BackgroundWorker and raises
// ProgressChanged and RunWorkerCompleted on the thread of the control it was given.
using System;
using System.Windows.Forms;

namespace OpenNETCF.ComponentModel {
    public delegate void DoWorkEventHandler(object sender, DoWorkEventArgs e);
    public delegate void ProgressChangedEventHandler(object sender, ProgressChangedEventArgs e);
    public delegate void RunWorkerCompletedEventHandler(object sender, RunWorkerCompletedEventArgs e);

    public class DoWorkEventArgs : System.ComponentModel.CancelEventArgs {
        public DoWorkEventArgs(object argument) { Argument = argument; }
        public object Argument { get; private set; }
        public object Result { get; set; }
    }

    public class ProgressChangedEventArgs : EventArgs {
        public ProgressChangedEventArgs(int progressPercentage, object userState) {
            ProgressPercentage = progressPercentage;
            UserState = userState;
        }
        public int ProgressPercentage { get; private set; }
        public object UserState { get; private set; }
    }

    public class RunWorkerCompletedEventArgs : EventArgs {
        public RunWorkerCompletedEventArgs(object result, Exception error, bool cancelled) {
            Result = result;
            Error = error;
            Cancelled = cancelled;
        }
        public object Result { get; private set; }
        public Exception Error { get; private set; }
        public bool Cancelled { get; private set; }
    }

    public class BackgroundWorker {
        private readonly Control owner;
        private readonly System.ComponentModel.BackgroundWorker worker = new System.ComponentModel.BackgroundWorker();

        public event DoWorkEventHandler DoWork;
        public event ProgressChangedEventHandler ProgressChanged;
        public event RunWorkerCompletedEventHandler RunWorkerCompleted;

        public BackgroundWorker() : this(null) { }

        public BackgroundWorker(Control owner) {
            this.owner = owner;
            worker.DoWork += delegate(object s, System.ComponentModel.DoWorkEventArgs e) {
                DoWorkEventArgs args = new DoWorkEventArgs(e.Argument);
                if (DoWork != null) DoWork(this, args);
                e.Result = args.Result;
                e.Cancel = args.Cancel;
            };
            worker.ProgressChanged += delegate(object s, System.ComponentModel.ProgressChangedEventArgs e) {
                OnOwnerThread(delegate {
                    if (ProgressChanged != null) ProgressChanged(this, new ProgressChangedEventArgs(e.ProgressPercentage, e.UserState));
                });
            };
            worker.RunWorkerCompleted += delegate(object s, System.ComponentModel.RunWorkerCompletedEventArgs e) {
                OnOwnerThread(delegate {
                    if (RunWorkerCompleted != null)
                        RunWorkerCompleted(this, new RunWorkerCompletedEventArgs(e.Error == null && !e.Cancelled ? e.Result : null, e.Error, e.Cancelled));
                });
            };
        }

        private void OnOwnerThread(MethodInvoker call) {
            if (owner != null && owner.IsHandleCreated && owner.InvokeRequired)
                owner.Invoke(call);
            else
                call();
        }

        public bool WorkerReportsProgress {
            get { return worker.WorkerReportsProgress; }
            set { worker.WorkerReportsProgress = value; }
        }

        public bool WorkerSupportsCancellation {
            get { return worker.WorkerSupportsCancellation; }
            set { worker.WorkerSupportsCancellation = value; }
        }

        public bool IsBusy { get { return worker.IsBusy; } }
        public bool CancellationPending { get { return worker.CancellationPending; } }

        public void RunWorkerAsync() { worker.RunWorkerAsync(); }
        public void RunWorkerAsync(object argument) { worker.RunWorkerAsync(argument); }
        public void ReportProgress(int percentProgress) { worker.ReportProgress(percentProgress); }
        public void ReportProgress(int percentProgress, object userState) { worker.ReportProgress(percentProgress, userState); }
        public void CancelAsync() { worker.CancelAsync(); }
    }
}
