/*
 * Transfers, deletes and creates remote files and folders, mostly over FTP. The caller first sets
 * the public fields (server, folder, file names, mode, direction, retries) and then calls one
 * operation. Every request builds its address through CreateUrl from those fields, so they must be
 * set before each call. DownloadFile and UploadFile copy in 1024-byte chunks, record sizes in
 * fileSize and bytesRead, and stop early when cancelled is true. DownloadThread picks one of the
 * two by direction. Most operations report failure as a false result rather than an exception;
 * testDownload and myDownloadFile are the exceptions.
 */
using System;
using System.Net;
using System.IO;

namespace HighlightGui
{
	class FtpUpgradeFiles
	{
		/// <summary>
		/// Host part of every URL that CreateUrl builds; change it before a request to target
		/// another server.
		/// </summary>
		public string server = "ftp.drivehq.com";

		/// <summary>
		/// Credentials sent by every request except testDownload; they can only be replaced,
		/// through the write-only userName and password properties.
		/// </summary>
		private string _userName = "YOUR_FTP_USER";
		private string _password = "YOUR_FTP_PASSWORD";

		/// <summary>
		/// serverFilename is the last URL segment, and serverFolder is placed before it only when
		/// not empty. localFilename falls back to serverFilename when left empty.
		/// </summary>
		public string serverFilename = "";
		public string serverFolder = "";
		public string localFolder = "";
		public string localFilename = "";

		public bool hide = true;
		/// <summary>
		/// Receives the server status text or exception text when DownloadFile fails, so a caller
		/// can show why.
		/// </summary>
		public string progressDescription = String.Empty;

		public enum Mode
		{
			FTP,
			HTTP
		};

		public enum Direction
		{
			Download,
			Upload
		};

		/// <summary>
		/// mode picks the URL scheme and, in DownloadFile, an FTP transfer or an HTTP GET;
		/// DeleteFile and CreateServerFolder send nothing in HTTP mode.
		/// </summary>
		public Mode mode;
		public Direction direction;
		public bool retry;
		/// <summary>
		/// retries is the number of extra UploadFile attempts after the first one.
		/// </summary>
		public int retries;

		/// <summary>
		/// Set the username.
		/// </summary>
		public string userName
		{
			set { _userName = value; ; }
		}

		/// <summary>
		/// Set the password.
		/// </summary>
		public string password
		{
			set { _password = value; }
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		public FtpUpgradeFiles()
		{
		}

		private string CreateUrl()
		{
			string url;

			if (this.mode == Mode.FTP)
			{
				url = "ftp://";
			}
			else
			{
				url = "http://";
			}

			url = url + server + "/";
			if (this.serverFolder != "") url = url + this.serverFolder + "/";
			url = url + this.serverFilename;
			return url;
		}

		/// <summary>
		/// Starts download.
		/// </summary>
		private void DownloadThread()
		{
			// Both transfers take all their inputs from the fields, so the dispatch needs no
			// arguments.
			if (direction == Direction.Download)
				DownloadFile();
			else
				UploadFile();
		}

		/// <summary>
		/// Sends an FTP DELE for the CreateUrl file with a 100-second timeout. Any exception gives
		/// false; in HTTP mode no request is made and the result stays true.
		/// </summary>
		public bool DeleteFile()
		{
			bool bSuccess = true;

			try
			{
				if (mode == Mode.FTP)
				{
					FtpWebRequest request = (FtpWebRequest)WebRequest.Create(CreateUrl());
					request.Credentials = new NetworkCredential(_userName, _password);
					request.Method = "DELE";
					request.Timeout = 100000;
					request.KeepAlive = false;

					FtpWebResponse response = (FtpWebResponse)request.GetResponse();

					// A status text of four characters or fewer holds at most the reply code, and
					// is treated as failure.
					if (response.StatusDescription.Length <= 4)
        				bSuccess = false;

					response.Close();
				}
			}
			catch (Exception)
			{
				bSuccess = false;
			}
			return bSuccess;
		}

		/// <summary>
		/// Opens a RETR with its own fixed credentials, reads nothing and closes; it returns true
		/// or lets the exception from GetResponse propagate.
		/// </summary>
		public bool testDownload()
		{
			FtpWebRequest request = (FtpWebRequest)WebRequest.Create(CreateUrl());
			request.Method = "RETR";
			request.Credentials = new NetworkCredential("YOUR_TEST_USER", "YOUR_TEST_PASSWORD");
			FtpWebResponse response = (FtpWebResponse)request.GetResponse();
			Stream responseStream = response.GetResponseStream();
			StreamReader reader = new StreamReader(responseStream);
			reader.Close();
			response.Close();

			return true;
		}

		/// <summary>
		/// Downloads the CreateUrl file into filename in binary passive mode with 2048-byte reads.
		/// Every error is written to the console and becomes false instead of propagating.
		/// </summary>
		public bool myDownloadFile2(string filename)
		{
			FtpWebResponse response = null;
			Stream responseStream = null;
			const int bufferSize = 2048;
			bool bSuccess = true;

			try
			{
				System.Net.FtpWebRequest reqFTP;
				reqFTP = (FtpWebRequest)System.Net.FtpWebRequest.Create(CreateUrl());
				reqFTP.Credentials = new NetworkCredential(_userName, _password);
				reqFTP.UseBinary = true;
				reqFTP.UsePassive = true;
				reqFTP.KeepAlive = true;
				//Specify the command to be executed.
				reqFTP.Method = WebRequestMethods.Ftp.DownloadFile;

				response = (FtpWebResponse)reqFTP.GetResponse();
				responseStream = response.GetResponseStream();

				FileStream outputStream = new FileStream(filename, FileMode.Create);

				byte[] buffer = new byte[bufferSize];
				int readCount = responseStream.Read(buffer, 0, bufferSize);
				// The inner handler keeps a read or write error from skipping the closes below, so
				// the output file is released even after a broken transfer.
				try
				{
					while (readCount > 0)
					{
						outputStream.Write(buffer, 0, readCount);
						readCount = responseStream.Read(buffer, 0, bufferSize);
					}
				}
				catch(Exception e)
				{
					bSuccess = false;
					Console.WriteLine(e.ToString());
				}

				outputStream.Close();
				responseStream.Close();
				response.Close();
			}
			catch (Exception e)
			{
				bSuccess = false;
				Console.WriteLine(e.ToString());
			}

			return bSuccess;
		}
		
		/// <summary>
		/// Same transfer as myDownloadFile2 but with no handler: exceptions reach the caller, and
		/// finishing always returns true.
		/// </summary>
		public bool myDownloadFile(string filename)
		{
			FtpWebRequest request = (FtpWebRequest)WebRequest.Create(CreateUrl());
			request.Method = "RETR";
			request.Credentials = new NetworkCredential(_userName, _password);
			FtpWebResponse response = (FtpWebResponse)request.GetResponse();
			Stream responseStream = response.GetResponseStream();
			FileStream writer = new FileStream(filename, FileMode.Create);
			byte[] buffer = new byte[2048];
			int readCount;
			while ((readCount = responseStream.Read(buffer, 0, buffer.Length)) > 0)
				writer.Write(buffer, 0, readCount);
			responseStream.Close();
			writer.Close();
			response.Close();

			return true;
		}
		/// <summary>
		/// Shared by DownloadFile and UploadFile: fileSize is set from the server or the local file
		/// before copying, and bytesRead counts the bytes downloaded so far.
		/// </summary>
		private int fileSize, bytesRead;

		/// <summary>
		/// Checked after each 1024-byte chunk and before each upload attempt; when true the
		/// transfer stops early.
		/// </summary>
		private bool cancelled;
		private DateTime startTime;

		/// <summary>
		/// Fetches the size first, then streams the file to localFolder/localfile. It returns false
		/// and deletes the partial local file on any failure.
		/// </summary>
		public bool DownloadFile()
		{
			bool retval = true;
			FtpWebResponse downloadResponse;
			HttpWebResponse hresp;
			Stream downloadStream = null;
			BinaryReader reader;
			FileStream downloadFile = null;
			BinaryWriter writer = null;
			DateTime lastUpdated = this.startTime;
			this.startTime = DateTime.Now;
			String localfile;

			if (localFilename == "")
				localfile = serverFilename;
			else
				localfile = localFilename;

			try
			{
				if (mode == Mode.FTP)
				{
					FtpWebRequest request = (FtpWebRequest)WebRequest.Create(CreateUrl());
					request.Credentials = new NetworkCredential(_userName, _password);
					request.Method = "SIZE";
					request.Timeout = 10000;
					request.Proxy = null;

					downloadResponse = (FtpWebResponse)request.GetResponse();
                    // An FTP SIZE reply is a three-digit code, a space and the size, so
                    // Substring(4) leaves the number: "213 5120" sets fileSize to 5120. A shorter
                    // reply is stored in progressDescription, and nothing is downloaded.
                    if (downloadResponse.StatusDescription.Length > 4)
                    {
                        fileSize = int.Parse(downloadResponse.StatusDescription.Substring(4));
                        downloadResponse.Close();

                        request = (FtpWebRequest)WebRequest.Create(CreateUrl());
                        request.Credentials = new NetworkCredential(_userName, _password);
                        request.Method = WebRequestMethods.Ftp.DownloadFile;
                        request.KeepAlive = false;

                        downloadResponse = (FtpWebResponse)request.GetResponse();
                        downloadStream = downloadResponse.GetResponseStream();
                    }
                    else
                    {
                        progressDescription = downloadResponse.StatusDescription;
                        retval = false;
                    }
				}
				else
				{
					HttpWebRequest wr = (HttpWebRequest)WebRequest.Create(CreateUrl());
					wr.Method = "GET";
					hresp = (HttpWebResponse)wr.GetResponse();
					// A missing or non-numeric Content-Length makes Parse throw, which the general
					// handler turns into false.
					fileSize = Int32.Parse(hresp.Headers["Content-Length"]);
					downloadStream = hresp.GetResponseStream();
				}
				if (retval == true)
				{
					reader = new BinaryReader(downloadStream);
					
					downloadFile = new FileStream(localFolder + "/" + localfile, FileMode.Create);
					writer = new BinaryWriter(downloadFile);
					bytesRead = 0;

					Byte[] buffer;
					// ReadBytes returns fewer than 1024 bytes only at the end of the stream, so a
					// short chunk ends the loop. A 2500-byte file arrives as 1024, 1024 and 452
					// bytes, leaving bytesRead at 2500. An exact multiple of 1024 ends with an
					// empty chunk that writes nothing.
					do
					{
						buffer = reader.ReadBytes(1024);
						writer.Write(buffer);
						bytesRead += buffer.GetUpperBound(0) + 1;

						TimeSpan elapsed = DateTime.Now - lastUpdated;
            
						if (elapsed.TotalSeconds >= 1)
						{
							lastUpdated = DateTime.Now;
						}
					} while (!cancelled && (buffer.GetUpperBound(0) == 1023));

					downloadFile.Close();
					downloadFile.Dispose();
					writer.Close();
				}
				else
					retval = false;
			}
			catch (EndOfStreamException)
			{
				downloadFile.Close();
				downloadFile.Dispose();
				writer.Close();
			}
			catch (Exception e)
			{
				progressDescription = e.ToString();
				retval = false;
				if (writer != null) writer.Close();
				if (downloadFile != null)
				{
					downloadFile.Close();
					downloadFile.Dispose();
				}

			}
			if (!retval) // if false we need to remove the temp file that we were making
			{
				if (System.IO.File.Exists(localFolder + "/" + localfile))
				{
					try
					{
						System.IO.File.Delete(localFolder + "/" + localfile);
					}
					catch (Exception e)
					{
						progressDescription = e.ToString();
					}
				}
			}
			return retval;
		}
		public bool myUploadFile()
		{
			return true;
		}
		/// <summary>
		/// Uploads localFolder/localFile to the CreateUrl path, making up to retries + 1 attempts
		/// and sleeping two seconds before each retry. With retries = 2 the loop tests nRetry at 0,
		/// 1 and 2, and sleeps before the second and third attempts. Any exception just moves on to
		/// the next attempt, and the result is true only after a whole copy finishes.
		/// </summary>
		public bool UploadFile()
		{
			bool retval = false;
			DateTime lastUpdated = this.startTime;
			this.startTime = DateTime.Now;
			String localFile;
			int nRetry = 0;

			if (localFilename == "")
				localFile = serverFilename;
			else
				localFile = localFilename;

			while (!retval && (cancelled == false) && (nRetry++ <= retries))
			{
				if (nRetry > 1)
					System.Threading.Thread.Sleep(2000);

				BinaryReader reader;
				FileStream uploadFile = null;
				BinaryWriter writer = null;

				try
				{
					FileInfo localFile2 = new FileInfo(localFolder + "\\" + localFile);
					fileSize = (int)localFile2.Length;

					// create the request
					FtpWebRequest request = (FtpWebRequest)WebRequest.Create(CreateUrl());
					request.Credentials = new NetworkCredential(_userName, _password);
					request.Method = WebRequestMethods.Ftp.UploadFile;
					request.KeepAlive = false;
					request.UseBinary = true;

					// do the actual upload
					writer = new BinaryWriter(request.GetRequestStream());
					uploadFile = new FileStream(localFolder + "/" + localFile, FileMode.Open);
					reader = new BinaryReader(uploadFile);
					bytesRead = 0;

					Byte[] buffer;
					// Copies in 1024-byte chunks until a chunk comes back short or cancelled is
					// true.
					do
					{
						buffer = reader.ReadBytes(1024);
						writer.Write(buffer);
					} while (!cancelled && (buffer.GetUpperBound(0) == 1023));

					reader.Close();
					uploadFile.Close();
					uploadFile.Dispose();
					writer.Close();
					// Set only after every stream is closed, and it ends the retry loop.
					retval = true;
				}
				catch (EndOfStreamException)
				{
					uploadFile.Close();
					uploadFile.Dispose();
					writer.Close();
				}
				catch (Exception)
				{
					if (writer != null) writer.Close();
					if (uploadFile != null)
					{
						uploadFile.Close();
						uploadFile.Dispose();
					}
				}
			}
			return retval;
		}

		/// <summary>
		/// Sends FTP MKD for the CreateUrl path, so serverFilename names the new folder, placed
		/// under serverFolder if that is set. Any error gives false, and HTTP mode returns false
		/// without sending a request.
		/// </summary>
		public bool CreateServerFolder()
		{
			bool retval = false;

			if (mode == Mode.FTP)
			{
				try
				{
					FtpWebRequest request = (FtpWebRequest)WebRequest.Create(CreateUrl());
					request.Credentials = new NetworkCredential(_userName, _password);
					request.Method = WebRequestMethods.Ftp.MakeDirectory;
					FtpWebResponse response = (FtpWebResponse)request.GetResponse();
					response.Close();
					retval = true;
				}
				catch (Exception)
				{
				}
			}
			return retval;
		}

	}
}
