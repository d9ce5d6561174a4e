// Stands in for ThreadMessaging.ProcessChannel (the ThreadMessaging library): a bounded queue of
// serializable objects shared by every process on this machine that opens a channel of the same name.
// Here the queue is a folder under the temp path named after the channel; each message is one file,
// written under a temporary name and renamed into place, and taken by renaming it away, so one sender
// and any number of receivers in other processes see each message once, oldest first.
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;

namespace ThreadMessaging
{
    public class ProcessChannel : IDisposable
    {
        private const int PollMs = 50;
        private static int _counter;

        private readonly int _size;
        private readonly int _maxBytesPerEntry;
        private readonly string _folder;
        private bool _disposed;

        /// <param name="size">most messages the queue holds; Send waits while it is full</param>
        /// <param name="name">channel name shared by sender and receiver</param>
        /// <param name="maxBytesPerEntry">largest serialized message accepted</param>
        public ProcessChannel(int size, string name, int maxBytesPerEntry)
        {
            if (size < 1) throw new ArgumentOutOfRangeException("size");
            if (maxBytesPerEntry < 1) throw new ArgumentOutOfRangeException("maxBytesPerEntry");
            if (string.IsNullOrEmpty(name)) throw new ArgumentNullException("name");
            _size = size;
            _maxBytesPerEntry = maxBytesPerEntry;
            foreach (char c in Path.GetInvalidFileNameChars()) name = name.Replace(c, '_');
            _folder = Path.Combine(Path.Combine(Path.GetTempPath(), "ThreadMessaging"), name);
            Directory.CreateDirectory(_folder);
        }

        /// <summary>Puts one object at the end of the queue, waiting while the queue is full.</summary>
        public void Send(object item)
        {
            CheckDisposed();
            byte[] data;
            using (MemoryStream ms = new MemoryStream())
            {
                new BinaryFormatter().Serialize(ms, item);
                data = ms.ToArray();
            }
            if (data.Length > _maxBytesPerEntry)
                throw new ArgumentException(string.Format("The serialized item takes {0} bytes, more than the channel's {1} bytes per entry.", data.Length, _maxBytesPerEntry), "item");
            while (Messages().Length >= _size)
            {
                Thread.Sleep(PollMs);
                CheckDisposed();
            }
            // Names sort in sending order: time, then a per-process counter, then the process id.
            string stem = string.Format("{0:D19}-{1:D10}-{2}", DateTime.UtcNow.Ticks,
                Interlocked.Increment(ref _counter) & int.MaxValue, System.Diagnostics.Process.GetCurrentProcess().Id);
            string temp = Path.Combine(_folder, stem + ".tmp");
            File.WriteAllBytes(temp, data);
            File.Move(temp, Path.Combine(_folder, stem + ".msg"));
        }

        /// <summary>Takes the oldest object off the queue, waiting until there is one.</summary>
        public object Receive()
        {
            while (true)
            {
                CheckDisposed();
                foreach (string file in Messages())
                {
                    string taken = Path.ChangeExtension(file, ".taken" + System.Diagnostics.Process.GetCurrentProcess().Id + "-" + Thread.CurrentThread.ManagedThreadId);
                    try { File.Move(file, taken); }
                    catch (IOException) { continue; }   // another receiver took it first
                    try
                    {
                        using (FileStream fs = File.OpenRead(taken))
                            return new BinaryFormatter().Deserialize(fs);
                    }
                    finally { File.Delete(taken); }
                }
                Thread.Sleep(PollMs);
            }
        }

        public void Dispose()
        {
            _disposed = true;
        }

        private string[] Messages()
        {
            return Directory.GetFiles(_folder, "*.msg").OrderBy(f => f, StringComparer.Ordinal).ToArray();
        }

        private void CheckDisposed()
        {
            if (_disposed) throw new ObjectDisposedException(GetType().Name);
        }
    }
}
