/*
 * Gives every test one STA thread that runs queued bodies one at a time, so forms are created and
 * driven on the thread that owns them. A WinForms timer on that thread closes message box forms,
 * keeps their text in Boxes and runs the steps queued through Later. Because the timer ticks
 * inside any message loop, this also works while a modal dialog blocks the body. Run waits for the
 * body, closes the forms it left open and rethrows its failure on the calling thread. Statics
 * shared across tests are why parallel test runs are turned off.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CS_WWFF_Log_DB_02_04_2016.Tests
{
    /// <summary>
    /// Runs every test body on one UI thread, as the program runs its forms, closes the message
    /// boxes the program shows and keeps their text, and reaches the forms' private parts.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Filled by the timer and cleared at the start of each Run, so a test sees only its own
        /// boxes.
        /// </summary>
        public static readonly List<string> Boxes = new List<string>();
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        static readonly List<Action> later = new List<Action>();

        static Ui()
        {
            Thread thread = new Thread(() =>
            {
                System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 50 };
                closer.Tick += (s, e) =>
                {
                    // ToList takes a copy first, because closing a box changes
                    // Application.OpenForms while it is being walked.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        Boxes.Add(Get<string>(box, "msgbox_text"));
                        box.Close();
                    }
                    // Copies and clears first, so a step that queues another step leaves it for
                    // the next tick instead of changing the list being run.
                    Action[] due = later.ToArray();
                    later.Clear();
                    foreach (Action a in due) a();
                };
                closer.Start();
                foreach (Action a in work.GetConsumingEnumerable()) a();
            });
            // A background thread does not keep the test process alive once the tests finish.
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action body)
        {
            Exception error = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            work.Add(() =>
            {
                Boxes.Clear();
                try { body(); }
                catch (Exception e) { error = e; }
                // ToList copies the list because closing removes forms from it. Reverse closes the
                // newest forms first.
                foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToList()) f.Close();
                done.Set();
            });
            done.Wait();
            // ExceptionDispatchInfo keeps the body's original stack trace when the failure is
            // rethrown.
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>Runs a step from inside the next modal loop, such as a dialog's.</summary>
        public static void Later(Action a) { later.Add(a); }

        /// <summary>Handles the UI thread's messages until the condition holds or time runs out.</summary>
        public static bool Pump(Func<bool> until, int ms = 3000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            // The condition is tested before any pumping, so a condition that already holds
            // returns true at once. Each wait pumps pending messages and then sleeps 10 ms.
            while (!until())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        public static T Get<T>(object o, string name)
        {
            // Walks up the base types, because reflection does not return a base class's private
            // fields from a derived type.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static object Call(object o, string name, params object[] args)
        {
            // A Type argument selects a static method and is invoked with no instance. Any other
            // object is searched from its runtime type upward.
            Type t = o as Type ?? o.GetType();
            for (; t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
                if (m != null) return m.Invoke(o is Type ? null : o, args);
            }
            throw new MissingMethodException(o.ToString(), name);
        }
    }
}
