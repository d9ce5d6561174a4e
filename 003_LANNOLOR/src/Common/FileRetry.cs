using System;
using System.IO;
using System.Threading;
using System.Security.AccessControl;

namespace LANNOLOR.Common
{
	/// <summary>
	/// Wraps file and directory operations so that a failure is retried until a timeout passes,
	/// e.g. while another process still holds a lock.
	/// </summary>
	public static class FileRetry
	{
		/// <summary>
		/// Uses FileShare.Read and a three second timeout.
		/// </summary>
		public static FileStream Open(string path, FileMode mode, FileAccess access)
		{
			return Open(path, mode, access, FileShare.Read, new TimeSpan(0, 0, 3));
		}

		public static FileStream Open(string path, FileMode mode, FileAccess access, FileShare share)
		{
			return Open(path, mode, access, share, new TimeSpan(0, 0, 3));
		}

		/// <summary>
		/// Opens a file with a retry functionality.
		/// </summary>
		/// <param name="path">The file to open.</param>
		/// <param name="mode">The file mode.</param>
		/// <param name="access">The file access.</param>
		/// <param name="share">The file share mode.</param>
		/// <param name="timeout">The max time to wait before aborting.</param>
		public static FileStream Open(string path, FileMode mode, FileAccess access, FileShare share, TimeSpan timeout)
		{
			var op = new FileRetryOperation(delegate() { return new FileStream(path, mode, access, share); });
			// The cast holds because the delegate above only returns a FileStream.
			return (FileStream) DoOperation(op, timeout);
		}

		public static void Delete(string path, TimeSpan timeout)
		{
			// File operations return null because the retry delegate must return an object.
			var op = new FileRetryOperation(delegate() { File.Delete(path); return null; });
			DoOperation(op, timeout);
		}

		/// <summary>
		/// Deletes a file with a retry functionality.
		/// </summary>
		/// <param name="path">The file to delete.</param>
		public static void Delete(string path)
		{
			Delete(path, new TimeSpan(0, 0, 3));
		}

		/// <summary>
		/// Moves a file with a retry functionality.
		/// </summary>
		/// <param name="src">Source file.</param>
		/// <param name="dest">Destination file.</param>
		/// <param name="timeout">The max time to wait before aborting.</param>
		public static void Move(string src, string dest, TimeSpan timeout)
		{
			var op = new FileRetryOperation(delegate() { File.Move(src, dest); return null; });
			DoOperation(op, timeout);
		}

		/// <summary>
		/// Moves a file with a retry functionality.
		/// </summary>
		/// <param name="src">Source file.</param>
		/// <param name="dest">Destination file.</param>
		public static void Move(string src, string dest)
		{
			Move(src, dest, new TimeSpan(0, 0, 3));
		}

		/// <summary>
		/// Deletes a directory with a retry functionality.
		/// </summary>
		/// <param name="path">The directory to delete.</param>
		/// <param name="recursive">true to remove directories, subdirectories, and files in path; otherwise, false.</param>
		/// <param name="timeout">The max time to wait before aborting.</param>
		public static void DeleteDirectory(string path, bool recursive, TimeSpan timeout)
		{
			var op = new FileRetryOperation(delegate() { Directory.Delete(path, recursive); return null; });
			DoOperation(op, timeout);
		}

		/// <summary>
		/// Deletes a directory with a retry functionality.
		/// </summary>
		/// <param name="path">The directory to delete.</param>
		/// <param name="recursive">true to remove directories, subdirectories, and files in path; otherwise, false.</param>
		public static void DeleteDirectory(string path, bool recursive)
		{
			DeleteDirectory(path, recursive, new TimeSpan(0, 0, 3));
		}

		/// <summary>
		/// Moves a directory with a retry functionality.
		/// </summary>
		/// <param name="src">Source directory.</param>
		/// <param name="dest">Destination directory.</param>
		/// <param name="timeout">The max time to wait before aborting.</param>
		public static void MoveDirectory(string src, string dest, TimeSpan timeout)
		{
			var op = new FileRetryOperation(delegate() { Directory.Move(src, dest); return null; });
			DoOperation(op, timeout);
		}

		/// <summary>
		/// Moves a directory with a retry functionality.
		/// </summary>
		/// <param name="src">Source directory.</param>
		/// <param name="dest">Destination directory.</param>
		public static void MoveDirectory(string src, string dest)
		{
			MoveDirectory(src, dest, new TimeSpan(0, 0, 3));
		}

		private delegate object FileRetryOperation();

		/// <summary>
		/// Retries op on any exception until timeout has elapsed since the first attempt, then
		/// rethrows the last one. Waits grow 1, 2, 4 ... 128 ms and stay at 128, so a 3 second
		/// timeout gives roughly 30 attempts.
		/// </summary>
		private static object DoOperation(FileRetryOperation op, TimeSpan timeout)
		{
			// Starting at 1 ms keeps a short lock from costing much time; doubling limits how
			// often a long lock is polled.
			int sleepTime = 1;//ms
			var t0 = DateTime.Now;
			for (; ; )
			{
				try
				{
					return op();
				}
				catch (Exception ex)
				{
					// The timeout is checked only after a failure, so a zero or negative timeout
					// still makes one attempt.
					if (t0 + timeout < DateTime.Now) throw ex;
				}
				Thread.Sleep(sleepTime);
				sleepTime *= 2;
				// Caps the wait so a lock released late in the timeout is noticed within 128 ms.
				if (sleepTime > 128) sleepTime = 128;
			}
		}
	}
}
