using System;
using System.IO;
using System.Threading;
using System.Runtime.Serialization.Json;
using csLog;
using csLog.Data;


namespace LormeRa
{
	/// <summary>
	/// Generic JSON class to deserialize a JSON file.
	/// </summary>
	/// <typeparam name="T">Basically the data contract of the JSON you want to read</typeparam>
	public class JSONFile<T>
	{

		#region PRIVATE FIELD

		/// <summary> Delegate to fire error event. </summary>
		public delegate void JSONSettingErrorEventHandler(string error);

		/// <summary> Delegate to fire the Read event on success. </summary>
		public delegate void JSONSettingReadEventHandler(T jsonSetting);

		/// <summary> Event invoqued on error </summary>
		public event JSONSettingErrorEventHandler JSONSettingError = null;

		/// <summary> Event invoqued on success </summary>
		public event JSONSettingReadEventHandler JSONSettingRead = null;

		/// <summary> Name of this class used for error handling </summary>
		private readonly string _className = "JSONFile";

		/// <summary> Path to the JSON file to read </summary>
		private readonly string _jsonFilename;

		/// <summary> File watcher used to re-read the JSON file every time it is modified </summary>
		private MTFileSystemWatcher _jsonFileWatcher = null;

		/// <summary> AllerelLogger object to log with commons parameters </summary>
		private readonly LoggerObject _logger = null;

		/// <summary> If the user call the method Read(bool useRealTimeMessage) with True, use the exception instead of the event jsonSettingError </summary>
		private bool _useRealTimeMessage = false;

		/// <summary> Guards _useRealTimeMessage while the file name is validated </summary>
		private readonly object _validateLock = new object();

		#endregion


		#region CONSTRUCTEURS

		/// <summary>
		/// Initialize a new JSONFile class.
		/// </summary>
		/// <param name="logger">AllerelLogger object to handle log</param>
		/// <param name="jsonFilename">Path of the JSON file to deserialize</param>
		public JSONFile(LoggerObject logger, string jsonFilename)
		{
			_logger = logger;
			_jsonFilename = jsonFilename;
		}

		#endregion


		#region METHODES

		/// <summary>
		/// Instantiate a file watcher so we can re-deserialize the JSON on the fly.
		/// </summary>
		public void ActivateWatcher()
		{
			// Closing the old watcher first means at most one watcher per instance calls back Read
			// on the file.
			if (_jsonFileWatcher != null)
			{
				_logger?.Log("Close old file watcher.", LogSeverity.Error);
				_jsonFileWatcher.Close();
				// Pauses 200 ms after the old watcher is closed before a new one watches the same
				// file.
				Thread.Sleep(200);
			}

			_logger?.Log("Start new file watcher.", LogSeverity.Info);

			_jsonFileWatcher = new MTFileSystemWatcher(_jsonFilename, Read);
			// Start runs on its own thread, so this method returns without waiting for it.
			new Thread(_jsonFileWatcher.Start).Start();
		}


		/// <summary>
		/// Stop the file watcher.
		/// </summary>
		public void Close()
		{
			_logger?.Log("Close JSONFile resource.", LogSeverity.Info);
			_jsonFileWatcher?.Close();
		}


		/// <summary>
		/// Deserialize the JSON file in object and return error via exception.
		/// </summary>
		/// <param name="jsonObject">Result of the deserialization in an object</param>
		public bool Read(ref T jsonObject)
		{
			bool returnResult = false;

			// With this flag set, a failed ValidateFilename throws from InvokeError, so this
			// method either returns true or throws. The flag stays set until the parameterless
			// Read runs.
			lock (_validateLock)
			{
				_useRealTimeMessage = true;

				if (!ValidateFilename()) return returnResult;
			}

			StreamReader reader = null;

			// Every read waits 200 ms before opening, so a read started by a file change begins
			// after the writer has had that time.
			Thread.Sleep(200);

			try
			{
				_logger?.Log("Read the JSON file (" + _jsonFilename + ").", LogSeverity.Info);
				reader = new StreamReader(_jsonFilename);
				var serializer = new DataContractJsonSerializer(typeof(T));
				// If deserialization throws, jsonObject keeps the value it had before the call.
				jsonObject = (T)serializer.ReadObject(reader.BaseStream);
				returnResult = true;
			}
			catch (Exception ex)
			{
				reader?.Close();
				reader?.Dispose();
				// The reader is closed before throwing. The message carries the full text of the
				// inner exception.
				throw new Exception($"Error while reading the JSON file ({_jsonFilename}){Environment.NewLine}{ex}.");
			}

			reader?.Close();
			reader?.Dispose();

			return returnResult;
		}


		/// <summary>
		/// Deserialize the JSON file in object and return error via delegate JSONSettingError.
		/// </summary>
		public void Read()
		{
			var procName = _className + ".Read";

			// Errors from this overload go to the JSONSettingError event and the log instead of
			// being thrown.
			lock (_validateLock)
			{
				_useRealTimeMessage = false;

				if (!ValidateFilename()) return;
			}

			StreamReader reader = null;

			Thread.Sleep(200);

			try
			{
				_logger?.Log("Read the JSON file " + _jsonFilename + ".", LogSeverity.Info);
				reader = new StreamReader(_jsonFilename);
				var serializer = new DataContractJsonSerializer(typeof(T));
				T j = (T)serializer.ReadObject(reader.BaseStream);

				// This is inside the try, so an exception thrown by a JSONSettingRead handler is
				// reported through JSONSettingError as a read error.
				JSONSettingRead?.Invoke(j);
			}
			catch (Exception ex)
			{
				var error = $"Error while reading the JSON file ({_jsonFilename}){Environment.NewLine}{ex}.";
				_logger?.Log(error, LogSeverity.Error);
				JSONSettingError?.Invoke(error);
			}

			reader?.Close();
			reader?.Dispose();
		}


		/// <summary>
		/// Depending if you need to make change in real time, throw an exception or fire the Error event.
		/// </summary>
		/// <param name="info"></param>
		private void InvokeError(string info)
		{
			if (_useRealTimeMessage)
			{
				throw new Exception(info);
			}

			_logger?.Log(info, LogSeverity.Error);
			JSONSettingError?.Invoke(info);
		}


		/// <summary>
		/// Verify the file exist and contain anything
		/// </summary>
		private bool ValidateFilename()
		{
			if (string.IsNullOrWhiteSpace(_jsonFilename))
			{
				InvokeError("The JSON filename is null or empty.");
				return false;
			}

			if (!File.Exists(_jsonFilename))
			{
				InvokeError($"The JSON filename does not exist ({_jsonFilename}).");
				return false;
			}    

			return true;
		}

		#endregion
	}
}
