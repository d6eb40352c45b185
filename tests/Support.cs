/*
 * Provides the shared test support: a fixture that points the registry, application data, a log
 * and PATH at folders under a per-process temporary root and runs a download server for the tests,
 * plus helpers that pump Windows Forms messages while polling. Machine is created once for the
 * "Machine" collection, and its constructor must run before the other helpers rely on its
 * environment. MessageBoxes answers dialogs from a timer that only fires while messages are
 * pumped, such as inside Until. Window builds the server form on a Windows Forms synchronization
 * context and reaches its private fields and handlers by reflection.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RWLauncher.Tests
{
    /// <summary>
    /// The machine the tests run on: the registry, the application data, the stand-in log and the programs on PATH
    /// in folders of the tests' own, and the stand-in download server (stubs/download-server) on 127.0.0.1:8766.
    /// </summary>
    public sealed class Machine : IDisposable
    {
        public static readonly string Stubs = FindStubs();
        /// <summary>
        /// The process id in the name keeps separate test runs from sharing or deleting each
        /// other's folders.
        /// </summary>
        public static readonly string Root = Path.Combine(Path.GetTempPath(), "rwlauncher-tests-" + Process.GetCurrentProcess().Id);
        public static readonly string StubLog = Path.Combine(Root, "stubs.log");
        private readonly Process downloadServer;

        public Machine()
        {
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Root, "registry"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Root, "appdata"));
            Environment.SetEnvironmentVariable("RW_STUB_LOG", StubLog);
            Environment.SetEnvironmentVariable("PATH", Path.Combine(Stubs, "bin") + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            // The port given here is the one Start waits on before the constructor returns.
            this.downloadServer = Start("bash", Path.Combine(Stubs, "download-server"), "8766");
        }

        public void Dispose()
        {
            Stop(this.downloadServer);
            // Everything made by NewFolder and InstalledFolder sits under Root, so this one
            // recursive delete removes it all.
            Directory.Delete(Root, true);
        }

        public static string NewFolder(string name = "app")
        {
            // The GUID parent, 32 hex digits with no dashes, makes each call return a fresh empty
            // folder even when the same name is asked for twice.
            string folder = Path.Combine(Root, Guid.NewGuid().ToString("N"), name);
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// A folder holding the stand-in web app, as Install / Update leaves it.
        /// </summary>
        public static string InstalledFolder()
        {
            string folder = NewFolder();
            foreach (string file in Directory.GetFiles(Path.Combine(Stubs, "out", "app"), "*", SearchOption.AllDirectories))
            {
                // The substring keeps the leading separator, so Stubs/out/app/js/a.js becomes
                // folder/js/a.js.
                string target = folder + file.Substring(Path.Combine(Stubs, "out", "app").Length);
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target);
            }
            return folder;
        }

        /// <summary>
        /// Starts a stand-in server and waits until its port on 127.0.0.1 answers.
        /// </summary>
        public static Process Start(string program, params string[] args)
        {
            Process process = Process.Start(new ProcessStartInfo(program, string.Join(" ", args.Select(arg => $"\"{arg}\"")))
                { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            // The port is the first argument made only of digits: for Start("bash",
            // ".../download-server", "8766") it is 8766.
            int port = int.Parse(args.First(arg => arg.All(char.IsDigit)));
            // Polls for up to 60 seconds, opening and closing a connection each time, until
            // something accepts on the port.
            Until(() => { try { using (new TcpClient("127.0.0.1", port)) return true; } catch (SocketException) { return false; } }, 60);
            // If the launched process has already ended, the port that answered belongs to some
            // other process.
            Assert.False(process.HasExited, $"{program} ended: port {port} is taken");
            return process;
        }

        public static void Stop(Process process)
        {
            if (!process.HasExited)
                process.Kill();
            process.WaitForExit();
        }

        public static string[] StubLogLines() => File.Exists(StubLog) ? File.ReadAllLines(StubLog) : new string[0];

        /// <summary>
        /// Runs the window's messages until the condition holds.
        /// </summary>
        public static void Until(Func<bool> condition, int seconds = 20)
        {
            var watch = Stopwatch.StartNew();
            // The condition is checked before any timeout test, so a condition that already holds
            // returns at once.
            while (!condition())
            {
                Assert.True(watch.Elapsed.TotalSeconds < seconds, "timed out");
                // Pumping messages here is what lets timers, such as the one in MessageBoxes, and
                // work posted to the form's context run while the test waits.
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public static T Wait<T>(Task<T> task)
        {
            // Waiting through Until rather than reading Result at once keeps messages flowing, so
            // continuations posted back to this thread can finish the task.
            Until(() => task.IsCompleted);
            return task.Result;
        }

        private static string FindStubs()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(folder, "stubs")))
                folder = Path.GetDirectoryName(folder.TrimEnd(Path.DirectorySeparatorChar));
            return Path.Combine(folder, "stubs");
        }
    }

    /// <summary>
    /// Test classes in the "Machine" collection share one Machine, created before their first test
    /// and disposed after their last.
    /// </summary>
    [CollectionDefinition("Machine")]
    public class MachineCollection : ICollectionFixture<Machine>
    {
    }

    /// <summary>
    /// Answers the message boxes shown while it lives, in turn with the given answers (then OK), and keeps their texts.
    /// </summary>
    public sealed class MessageBoxes : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        private readonly Queue<DialogResult> answers;
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer() { Interval = 50 };

        public MessageBoxes(params DialogResult[] answers)
        {
            this.answers = new Queue<DialogResult>(answers);
            this.timer.Tick += (sender, e) =>
            {
                // The matches are copied with ToList first because setting DialogResult closes the
                // box and changes OpenForms during the loop.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(form => form.GetType().Name == "MessageBoxForm").ToList())
                {
                    // The box's text is read from a private instance field by name through
                    // reflection.
                    this.Texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    // Answers are used in the order boxes are found; once the queue is empty every
                    // further box gets OK.
                    box.DialogResult = this.answers.Count > 0 ? this.answers.Dequeue() : DialogResult.OK;
                }
            };
            this.timer.Start();
        }

        public void Dispose() => this.timer.Dispose();
    }

    /// <summary>
    /// The server window as Program starts it, its private parts reached by name.
    /// </summary>
    public sealed class Window : IDisposable
    {
        public readonly Form Client = new Form() { Text = "RW Client" };
        public readonly ServerForm Server;

        public Window()
        {
            // Installing this context on the test thread makes awaits inside ServerForm resume
            // here, where Until's DoEvents runs them.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            this.Server = new ServerForm(this.Client);
            this.Server.Show();
        }

        public T Get<T>(string name) => (T)typeof(ServerForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this.Server);

        public string Text(string control) => this.Get<Control>(control).Text;

        /// <summary>
        /// Calls a private event handler by name with a null sender and the given EventArgs, which
        /// is null unless supplied.
        /// </summary>
        public void Click(string handler, EventArgs e = null) =>
            typeof(ServerForm).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this.Server, new object[] { null, e });

        public void Dispose()
        {
            // The server form is disposed before the client form it was built with.
            this.Server.Dispose();
            this.Client.Dispose();
        }
    }
}
