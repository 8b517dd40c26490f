using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;

namespace SytaZo.Tests
{
	/// <summary>
	/// A local pyftpdlib on port 21 that plays the laser's FTP server for the upgrade tests: it
	/// serves a folder and lets any user name and password in with all rights (the tests check
	/// where a package arrives, not the laser's FTP account). Stopped by Dispose.
	/// </summary>
	public sealed class FtpServer : IDisposable
	{
		const string Script =
			"import sys\n" +
			"from pyftpdlib.authorizers import DummyAuthorizer\n" +
			"from pyftpdlib.handlers import FTPHandler\n" +
			"from pyftpdlib.servers import FTPServer\n" +
			"class AnyUser(DummyAuthorizer):\n" +
			"    def validate_authentication(self, username, password, handler): pass\n" +
			"    def get_home_dir(self, username): return sys.argv[1]\n" +
			"    def has_perm(self, username, perm, path=None): return True\n" +
			"    def get_perms(self, username): return 'elradfmwMT'\n" +
			"    def get_msg_login(self, username): return 'Welcome'\n" +
			"    def get_msg_quit(self, username): return 'Goodbye'\n" +
			"FTPHandler.authorizer = AnyUser()\n" +
			"FTPServer(('127.0.0.1', 21), FTPHandler).serve_forever()\n";

		readonly Process server;

		/// <summary>Starts the server on folder (the FTP root) and waits until it answers.</summary>
		public FtpServer(string folder)
		{
			string script = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(folder)), "ftpserver.py");
			File.WriteAllText(script, Script);
			ProcessStartInfo info = new ProcessStartInfo("/usr/bin/python3");
			info.Arguments = "\"" + script + "\" \"" + folder + "\"";
			info.UseShellExecute = false;
			info.RedirectStandardOutput = true;
			info.RedirectStandardError = true;
			server = Process.Start(info);
			server.BeginOutputReadLine();
			server.BeginErrorReadLine();
			BaseGuiFormTests.Pump(() =>
			{
				try
				{
					using (new TcpClient("127.0.0.1", 21))
						return true;
				}
				catch (SocketException)
				{
					return false;
				}
			});
		}

		public void Dispose()
		{
			server.Kill();
			server.WaitForExit();
		}
	}
}
