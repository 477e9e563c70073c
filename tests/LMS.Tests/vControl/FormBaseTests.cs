/*
 * Checks the two form base classes. ZenneZoForm loads its data on a background thread and
 * completes on the UI thread. The level setter calls the close method for each operation the
 * granted level lacks. Pump runs the message loop for up to 10 s, so completion callbacks posted
 * to the UI thread can run on the test thread. The tests then assert, and a timeout shows up as a
 * failed assertion.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

using LorvaBex.vAssembly.Level;
using LorvaBex.vControl.Forms;
using Xunit;

namespace LMS.Tests.vControl
{
    [Collection("WinForms")]
    public class FormBaseTests
    {
        private class LoadForm : ZenneZoForm
        {
            public readonly List<string> Steps = new List<string>();
            /// <summary>
            /// Both thread ids are recorded so the test can compare each with the UI thread.
            /// </summary>
            public int WorkThread, DoneThread;

            protected override void LoadDoWork(object sender, DoWorkEventArgs e)
            {
                WorkThread = Thread.CurrentThread.ManagedThreadId;
                // The result depends on Steps.Count, which only the completion handler changes. So
                // the first load gives "work0" and the second gives "work1".
                e.Result = "work" + Steps.Count;
            }

            protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
            {
                DoneThread = Thread.CurrentThread.ManagedThreadId;
                Steps.Add((string)e.Result);
            }
        }

        private class LevelForm : LorvaBexSoftForm
        {
            public readonly List<string> Closed = new List<string>();
            public override void CloseCreateOperation() { Closed.Add("Create"); }
            public override void CloseEditOperation() { Closed.Add("Edit"); }
            public override void CloseDeleteOperation() { Closed.Add("Delete"); }
            public override void CloseOtherOperation() { Closed.Add("Other"); }
            public override void CloseSpareOperation() { Closed.Add("Spare"); }
            public override void CloseExecOperation() { Closed.Add("Exec"); }
        }

        private static void Pump(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!done() && DateTime.Now < end)
            {
                // DoEvents handles queued window messages, including the background worker's
                // completion, and the short sleep keeps the loop from spinning.
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        [Fact]
        public void ShownFormLoadsInBackgroundThenCompletesOnUiThread_AndRunLoadWorkReloads()
        {
            int ui = Thread.CurrentThread.ManagedThreadId;
            using (LoadForm form = new LoadForm())
            {
                // Showing the form starts the first load; no other call is needed.
                form.Show();
                Pump(() => form.Steps.Count == 1);
                Assert.Equal(new[] { "work0" }, form.Steps);
                Assert.NotEqual(ui, form.WorkThread);
                Assert.Equal(ui, form.DoneThread);

                // RunLoadWork starts one more load, so a second step is expected.
                form.RunLoadWork();
                Pump(() => form.Steps.Count == 2);
                Assert.Equal(new[] { "work0", "work1" }, form.Steps);
            }
        }

        [Fact]
        public void LevelClosesEveryOperationItLacks()
        {
            using (LevelForm form = new LevelForm())
            {
                // Only Create and Delete are granted, so the other four close methods run, in the
                // order Edit, Other, Spare, Exec.
                FormOperationLevel.SetFormOperationLevel(form, form, OperationLevel.CreateLevel | OperationLevel.DeleteLevel);
                Assert.Equal(new[] { "Edit", "Other", "Spare", "Exec" }, form.Closed);
            }
        }

        [Fact]
        public void InvisibleLevelClosesAllOperationsAndTheFormOnceShown()
        {
            // No using block here: the level below makes the form dispose itself once shown.
            LevelForm form = new LevelForm();
            // With the 不可见 level, all six close methods run at once. The form then disposes itself
            // only after Show, which is what Pump waits for.
            FormOperationLevel.SetFormOperationLevel(form, form, OperationLevel.不可见);
            Assert.Equal(new[] { "Create", "Edit", "Delete", "Other", "Spare", "Exec" }, form.Closed);
            form.Show();
            Pump(() => form.IsDisposed);
            Assert.True(form.IsDisposed);
        }
    }
}
