/*
 * Runs a client socket on a background worker and turns its broadcast messages into calls on the
 * parent form. The constructor sets up the worker and subscribes to the base class's message
 * event. Start runs StartSocket on a worker thread. Each BroadCast message is split on commas. Its
 * first field, upper-cased, picks the command, and the remaining fields are passed to the form as
 * a name and arguments.
 */
using System;
using LorvaBex.vControl;
using System.ComponentModel;
using LMS.Frame.SockFrame;
using LMS.Frame.SystemFrame;
using LMS.Frame;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace LMS.Class
{
    class ClinetBackSocket:ClinetSocket,IDisposable
    {
        private BackgroundWorker MyBackGroundWork;
        private IParentFormFrame OpForm { get; set; }
        /// <summary>
        /// 客户端後台消息
        /// </summary>
        /// <param name="vForm"></param>
        public ClinetBackSocket(IParentFormFrame vForm)
        {
            OpForm = vForm;
            MyBackGroundWork = new BackgroundWorker();
            MyBackGroundWork.WorkerSupportsCancellation = true;
            MyBackGroundWork.DoWork += new DoWorkEventHandler(MyBackGroundWork_DoWork);
            MyBackGroundWork.RunWorkerCompleted += new RunWorkerCompletedEventHandler(MyBackGroundWork_RunWorkerCompleted);
            base.SocketMessageEvent += new LMS.Frame.SockFrame.ClinetSocket.SocketMessageDelegate(ClinetBackSocket_SocketMessageEvent);
        }

        void ClinetBackSocket_SocketMessageEvent(vMessageFrame vMsg)
        {
            // Only BroadCast commands are handled. A message with no comma, such as "CLOSE", gives
            // a single field and is skipped by the length check below, so every case can read
            // index 1.
            if (vMsg.vCommand == NetCommand.BroadCast)
            {
                string[] vMessageKey = vMsg.vMessage.ToString().Split(',');
                if (vMessageKey.Length > 1)
                {
                    switch (vMessageKey[0].ToUpper())
                    {
                        case "CREATE":
                            break;
                        case "ACTION":
                            if (vMessageKey.Length > 2)
                            {
                                // Fields after the form name become the argument array. For
                                // "ACTION,Main,a,b" there are four fields, so the array has length
                                // 2, holds "a" and "b", and "Main" is passed as the name.
                                object[] vMessageObject = new object[vMessageKey.Length - 2];
                                Array.Copy(vMessageKey, 2, vMessageObject, 0, vMessageObject.Length);
                                OpForm.ActionChildFormMessage(vMessageKey[1].ToString(), vMessageObject);
                            }
                            else
                            {
                                OpForm.ActionChildFormMessage(vMessageKey[1], new object[] { });
                            }
                            break;
                        case "CLOSE":
                            OpForm.CloseChildFormMessage(vMessageKey[1]);
                            break;
                        case "RESTART":
                            OpForm.RestartFormMessage(vMessageKey[1]);
                            break;
                        case "UPDATE":
                            // Everything after the command is passed on, so "UPDATE,x,y" yields
                            // {"x","y"}.
                            string[] vPauam = new string[vMessageKey.Length - 1];
                            Array.Copy(vMessageKey, 1, vPauam, 0, vPauam.Length);
                            OpForm.SendChildUpdateMessage(vPauam);
                            break;
                        case "ANNOUNCE":
                            break;
                        case "CLINETMESSAGE":
                            // This needs at least five fields, though only indexes 1 to 3 are
                            // read, so "CLINETMESSAGE,a,b,c" with four fields is dropped.
                            if (vMessageKey.Length - 1 > 3)
                            {
                                OpForm.ClinetMessageValue(vMessageKey[1],vMessageKey[2], vMessageKey[3]);
                            }
                            break;
                        case "HINTMESSAGE":
                            // This needs at least three fields so that index 2 exists, as in
                            // "HINTMESSAGE,title,text".
                            if (vMessageKey.Length - 1 > 1)
                            {
                                OpForm.HintMessageValue(vMessageKey[1], vMessageKey[2]);
                            }
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// 開始讀取
        /// </summary>
        public void Start()
        {
            // The guard keeps a second Start from throwing while the worker still runs, since
            // RunWorkerAsync rejects a busy worker.
            if (!MyBackGroundWork.IsBusy)
            {
                MyBackGroundWork.RunWorkerAsync();
            }
        }
        /// <summary>
        /// 停止socket
        /// </summary>
        public void Stop()
        {
            // This only raises the cancellation request; the worker itself ends when StartSocket
            // returns from DoWork.
            MyBackGroundWork.CancelAsync();
        }

        void MyBackGroundWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        void MyBackGroundWork_DoWork(object sender, DoWorkEventArgs e)
        {
            StartSocket();
        }



        /// <summary>
        /// Cancels a busy worker, disposes it and nulls the field, so a second Dispose does
        /// nothing. Start and Stop use the field and must not be called afterwards.
        /// </summary>
        public void Dispose()
        {
            if (MyBackGroundWork != null)
            {
                if (MyBackGroundWork.IsBusy)
                {
                    MyBackGroundWork.CancelAsync();
                }
                MyBackGroundWork.Dispose();
                MyBackGroundWork = null;
                GC.Collect();
            }
        }
    }
}
