// Stand-in for the phone itself: its storage (a folder of this machine), its main thread, the file that the
// next picker or camera returns (after a moment on the screen), and what it shows outside the app's pages (toasts, dialogs, shares).
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace Android.App
{
    public static partial class Phone
    {
        static string storage = Path.Combine(Path.GetTempPath(), "dalrira-phone");

        /// <summary>The folder that holds the phone's storage; the launcher sets it from --storage.</summary>
        public static string Storage
        {
            get { return storage; }
            set { storage = Path.GetFullPath(value); }
        }

        /// <summary>A folder under the storage, created when first asked for.</summary>
        public static string Folder(string name)
        {
            var dir = Path.Combine(Storage, name);
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>The file that the next file picker or camera returns (null: the user cancels).</summary>
        public static string NextFile { get; set; }

        public static string TakeNextFile()
        {
            var f = NextFile;
            NextFile = null;
            return f;
        }

        /// <summary>A picker (camera, gallery, files) opened over the app: it is on the screen for a moment, then hands the
        /// next file back on the main thread (null: the user cancels). The phone counts as busy meanwhile.</summary>
        public static Task<string> PickFileAsync()
        {
            var path = TakeNextFile();
            var picked = new TaskCompletionSource<string>();
            Interlocked.Increment(ref busy);
            Task.Delay(1000).ContinueWith(_ =>
            {
                Post(() => picked.SetResult(path));
                Interlocked.Decrement(ref busy);
            });
            return picked.Task;
        }

        /// <summary>Raised when the phone shows something beside the page: (kind, text).</summary>
        public static event Action<string, string> Shown;

        public static void Show(string kind, string text) => Shown?.Invoke(kind, text);

        // The main (UI) thread: one thread that runs what is posted to it, in order.
        static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        static Thread mainThread;
        static int busy;

        public static bool IsMainThread => Thread.CurrentThread == mainThread;

        /// <summary>Starts the main thread once.</summary>
        public static void StartMainThread()
        {
            lock (queue)
            {
                if (mainThread != null) return;
                mainThread = new Thread(() =>
                {
                    SynchronizationContext.SetSynchronizationContext(new MainContext());
                    foreach (var action in queue.GetConsumingEnumerable())
                    {
                        try { action(); }
                        catch (Exception e) { Show("crash", e.ToString()); }
                        finally { Interlocked.Decrement(ref busy); }
                    }
                }) { IsBackground = true, Name = "main" };
                mainThread.Start();
            }
        }

        public static void Post(Action action)
        {
            StartMainThread();
            Interlocked.Increment(ref busy);
            queue.Add(action);
        }

        /// <summary>Runs the action on the main thread and waits for it.</summary>
        public static void Run(Action action)
        {
            if (IsMainThread) { action(); return; }
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                Post(() => { try { action(); } catch (Exception e) { error = e; } finally { done.Set(); } });
                done.Wait();
            }
            if (error != null) throw error;
        }

        /// <summary>True while the main thread has work queued or running.</summary>
        public static bool Busy => Volatile.Read(ref busy) > 0;

        class MainContext : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state) => Phone.Post(() => d(state));
            public override void Send(SendOrPostCallback d, object state) => Phone.Run(() => d(state));
            public override SynchronizationContext CreateCopy() => this;
        }
    }
}
