using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace minenor.Tests
{
    /// <summary>Reaches the program's private parts the way a user's click would, and waits for its workers.</summary>
    static class Helpers
    {
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static Helpers()
        {
            Thread ui = new Thread(() => { foreach (Action body in work.GetConsumingEnumerable()) body(); });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
        }

        /// <summary>Runs a test's body on the one thread that owns every window, as the program has one UI thread.</summary>
        public static void Ui(Action body)
        {
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                work.Add(() => { try { body(); } catch (Exception e) { error = e; } finally { done.Set(); } });
                done.Wait();
            }
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>A fresh database and an empty save folder, in the folder that holds data.sql.</summary>
        public static string FreshStart()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            File.Delete("data.mdb");
            string save = Path.Combine(Environment.CurrentDirectory, "music");
            if (Directory.Exists(save)) Directory.Delete(save, true);
            Model.ValletorConfig config = new Model.ValletorConfig();
            config.SavePath = save;
            Dal.ValletorConfig.SaveConfig(config);
            return save;
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>Runs one of the program's own event handlers, as the click it is wired to does.</summary>
        public static void Click(object owner, string handler)
        {
            owner.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(owner, new object[] { null, null });
        }

        /// <summary>Pumps the window's messages until the condition holds.</summary>
        public static void Until(Func<bool> done, int seconds = 60)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.Elapsed.TotalSeconds < seconds, "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public static Form Show(Control control)
        {
            Form form = new Form();
            control.Dock = DockStyle.Fill;
            form.Size = new System.Drawing.Size(1100, 500);
            form.Controls.Add(control);
            form.Show();
            Application.DoEvents();
            return form;
        }
    }
}
