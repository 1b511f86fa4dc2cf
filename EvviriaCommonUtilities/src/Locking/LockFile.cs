using System.IO;
using System;
using System.Diagnostics;

namespace Evviria.Common.Utilities.Locking
{
	/// <summary>
	/// Used to control locking of shared resources by means of lock files.
	/// </summary>
	public class LockFile : IDisposable
	{
		private static readonly string FILE_LOCK_EXTENSION = ".lock";
		private FileStream _fileStream;
		private string _fileName;
		private string _lastErrorMsg = string.Empty;

		/// <summary>
		/// The Result of a locking attempt.
		/// </summary>
		public enum Result { Ok = 0, IsLocked = 1, Error = 2 };

		/// <summary>
		/// Try to set a lockfile on a shared resource. More precisely, we try to reserve a virtual lock
		/// by creating (and opening) a normal file (*.lock). If we can create and open this file, the
		/// resource is free. If the file can't be create/opened, then the return code will distinguish
		/// between the lock file being present (status => somebody else virtually locked the shared
		/// resource) or some other error (e.g. missing rights, etc.).
		/// </summary>
		/// <param name="filename">The filename of the shared resource that should be protected by the lock.
		/// The lock will be in an additional file with the name [filename].lock.</param>
		/// <returns>Result.Ok, if the resource could be virtually locked,
		/// Result.IsLocked, if the resource could not be virtually locked because some other file lock is
		/// present,
		/// Result.Error, if some error occurred which does not indicate the present of a lock file.</returns>
		public Result SetLock(string filename)
		{
            if (this._disposed)
            {
                throw new ObjectDisposedException(GetType().FullName);
            }

			// Any lock this object already holds is released first, so one object never holds two
			// lock files.
			this.Unlock(); // clear any existing locks...
			_lastErrorMsg = string.Empty;
			if (string.IsNullOrEmpty(filename))
			{
				_lastErrorMsg = "SetLock was called with empty filename.";
				return Result.Error;
			}
			_fileName = filename + FILE_LOCK_EXTENSION;

			Result result;
			try
			{
				// The open stream with FileShare.None is the lock itself. The lock file exists and
				// stays exclusive for as long as this stream is open.
				this._fileStream = new FileStream(_fileName, FileMode.Create, FileAccess.Write, FileShare.None);
				return Result.Ok;
			}
			catch(IOException ex)
			{
				_lastErrorMsg = ex.Message;
				// An IOException together with an existing lock file is read as another holder. If
				// there is no lock file, the failure is treated as a real error.
				result = (File.Exists(_fileName) ? Result.IsLocked : Result.Error);
			}
			catch(Exception ex)
			{
				_lastErrorMsg = ex.Message;
				result = Result.Error;
			}
			// After a failure the object is left unlocked, with no stream and no file name.
			this._fileStream = null;
			this._fileName = string.Empty;
			return result;
		}

		/// <summary>
		/// Try to unlock (i.e. remove) the lock.
		/// </summary>
		/// <returns>true, if lock could be removed (or if none was present), false otherwise</returns>
		public bool Unlock()
		{
			bool result = true;
			_lastErrorMsg = string.Empty;
			// The file is deleted only if this object holds the stream. An unlocked object never
			// deletes a lock file that another object owns.
			if (null != this._fileStream)
			{
				// The stream is closed before the delete, because its own FileShare.None handle
				// would otherwise block the deletion.
				this._fileStream.Close();
				this._fileStream = null;

				if (!string.IsNullOrEmpty(_fileName))
				{
					try
					{
						File.Delete(_fileName);
					}
					catch(IOException ex)
					{
						// Ignore IOException, because this might indicate that the file
						// does not exist anymore, because somebody already removed it..
						Debug.WriteLine(ex.Message);
					}
					catch(Exception ex)
					{
						_lastErrorMsg = string.Format("Lockfile can't be deleted: {0}", ex.Message);
						Debug.WriteLine(ex.Message);
						result = false;
					}
					finally
					{
						// The name is cleared even if the delete failed, so a later Unlock does
						// not retry on a file this object no longer holds.
						_fileName = string.Empty;
					}
				}
			}
			return result;
		}
		/// <summary>
		/// Hand over the lock to a different lockFile. This allows us e.g. to have a List&lt;LockFile&gt;
		/// (to be locked in one step or not at all), where each file can be handed over individually.
		/// Once the handover was successful, both lock file objects will be in the unlocked state.
		/// </summary>
		/// <param name="dest">The target LockFile</param>
		/// <returns>true if the hand-over was successful,
		/// false otherwise (e.g. if this LockFile is not locked, or if the dest LockFile is in locked state).</returns>
		public bool HandOverTo(LockFile dest)
		{
			if (null == this._fileStream)
				return false;
			if (null == dest)
				return false;
			if (dest._disposed)
				return false;
			// The target must be live and unlocked. A held lock is never overwritten, and its
			// stream is never orphaned.
			if (dest.IsLocking)
				return false;
			// Ownership of the open stream moves to the target. The source forgets it, so only the
			// target will close and delete the lock file.
			dest._fileStream = this._fileStream;
			dest._fileName = this._fileName;
			dest._lastErrorMsg = string.Empty;
			this._fileStream = null;
			this._fileName = string.Empty;
			this._lastErrorMsg = string.Empty;
			return true;
		}
		/// <summary>
		/// The last error message (if any)
		/// </summary>
		public string LastErrorMsg
		{
			get
			{
				return this._lastErrorMsg;
			}
		}
		
		/// <summary>
		/// Returns the name of the file currently locked by this object.
		/// </summary>
		public string CurrentlyLockedFile
		{
			get
			{
				if (string.IsNullOrEmpty(this._fileName))
					return string.Empty;
				// The lock extension is stripped to give the protected resource name. For example,
				// "data.xml.lock" becomes "data.xml".
				return this._fileName.Substring(0, this._fileName.Length - FILE_LOCK_EXTENSION.Length);
			}
		}

		/// <summary>
		/// A flag to indicate whether this LockFile object is currently locking something (true)
		/// or not (false).
		/// </summary>
		public bool IsLocking
		{
			get{ return (null != this._fileStream); }
		}


        private bool _disposed = false;

		/// <summary>
		/// Releases the resources used by this LockFile instance.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize( this );
		}
		
		/// <summary>
		/// Releases the unmanaged resources used by the LockFile
		/// and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param> 
		private void Dispose( bool disposing )
		{
			// The lock file is released at most once. After that, SetLock throws
			// ObjectDisposedException.
			if ( !this._disposed )
			{
				Unlock(); // Ein letzter Versuch, die Lock-Dateien aufzuräumen...
				this._disposed = true;
			}
		}
		
		/// <summary>
		/// Releases unmanaged resources and performs other cleanup operations before the
		/// <see cref="LockFile"/> is reclaimed by garbage collection.
		/// </summary>
		 ~LockFile()
		{
			Dispose( false );
		}
	}
}
