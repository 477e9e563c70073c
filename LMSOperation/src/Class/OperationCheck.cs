/*
 * Runs an idle-lock timer on a BackgroundWorker. Start sets a deadline ClinetConfigFrame.LockTime
 * minutes ahead and starts a polling loop, and CheckPause moves the deadline forward again. Once
 * the deadline passes, the loop sends "ACTION,LockSystemForm" through a ClinetSocket and ends. The
 * static IsEnabled flag is shared by all instances and is what ends the loop from outside.
 */
using System;
using System.ComponentModel;
using LMS.Frame.SockFrame;
using LMS.Frame;

namespace LMS.Operation.Class
{
    class OperationCheck:IDisposable
    {
        /// <summary>
        /// Static, so clearing it ends the loop of every instance, at the next check, up to one
        /// minute later.
        /// </summary>
        public static bool IsEnabled = true;
        BackgroundWorker MyBackGroundWork;

        /// <summary>
        /// Read by the loop on the worker thread and written by Start and CheckPause on the
        /// caller's thread.
        /// </summary>
        DateTime LockTimeValue;

        public OperationCheck()
        {
            
            MyBackGroundWork = new BackgroundWorker();
            
            MyBackGroundWork.WorkerSupportsCancellation = true;
            
            MyBackGroundWork.DoWork += new DoWorkEventHandler(MyBackGroundWork_DoWork);
            
            MyBackGroundWork.RunWorkerCompleted += new RunWorkerCompletedEventHandler(MyBackGroundWork_RunWorkerCompleted);
        }

        void MyBackGroundWork_DoWork(object sender, DoWorkEventArgs e)
        {
            while (IsEnabled)
            {
                // The deadline is compared as a whole date and time.
                if (DateTime.Now >= LockTimeValue)
                {
                    NowLock();
                    return;
                }
                   
                // The deadline is checked once a minute. Example: with LockTime 5 and Start at
                // 10:00:00, checks run at 10:00, 10:01 and so on, and the lock is sent at the
                // 10:05 check.
                System.Threading.Thread.Sleep(new TimeSpan(0,1,0));
            }
        }

        void MyBackGroundWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }


        public void CheckPause()
        {
            // Moves the deadline LockTime minutes past now; it does not restart a loop that has
            // already sent the lock and returned.
            LockTimeValue = DateTime.Now.AddMinutes(ClinetConfigFrame.LockTime);
        }

        /// <summary>
        /// 开始计时
        /// </summary>
        public void Start()
        {
            IsEnabled = true;
            // CancelAsync only sets CancellationPending, which DoWork does not read, so the old
            // loop keeps running while IsEnabled is true. A new worker is built because
            // RunWorkerAsync throws InvalidOperationException on a worker that is still busy.
            if (MyBackGroundWork.IsBusy)
            {
                MyBackGroundWork.CancelAsync();
                MyBackGroundWork.Dispose();
                MyBackGroundWork = new BackgroundWorker();
                MyBackGroundWork.WorkerSupportsCancellation = true;
                MyBackGroundWork.DoWork += new DoWorkEventHandler(MyBackGroundWork_DoWork);
                MyBackGroundWork.RunWorkerCompleted += new RunWorkerCompletedEventHandler(MyBackGroundWork_RunWorkerCompleted);
            }
            // A LockTime of zero or less disables locking, and no worker is started.
            if (ClinetConfigFrame.LockTime > 0)
            {
                LockTimeValue = DateTime.Now.AddMinutes(ClinetConfigFrame.LockTime);
                MyBackGroundWork.RunWorkerAsync();
            }
            else
            {
                MyBackGroundWork.CancelAsync();
                MyBackGroundWork.Dispose(); 
            }
           
        }


        void NowLock()
        {
            ///调用系统锁定
            ClinetSocket MyClinetSocket = new ClinetSocket();
            MyClinetSocket.ConnectSocket(NetCommand.Message, "ACTION,LockSystemForm");     
        }

        public void Dispose()
        {
            MyBackGroundWork.Dispose();
        }
    }
}
