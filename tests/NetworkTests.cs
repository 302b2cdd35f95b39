/*
 * xUnit tests of network play: the main window serving GNU Go as a server, a server that cannot
 * start, the client playing against a scripted GTP peer, and the client's host address check.
 * OpenNetwork sets the port and GoGui folder in AppPref and picks the role, with index 0 for
 * server and 1 for client.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace GoGuiTool.Tests {
	public class NetworkTests : UiTest {
		private static int FreePort() {
			// Port 0 lets the system pick a free loopback port; it is read and released for the
			// window to use.
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return port;
		}

		/// <summary>Opens the main window in network mode with gnugo, the stand-in GoGui and a free port.</summary>
		private MainForm OpenNetwork(bool server, int port) {
			MainForm form = Open();
			RegisterEngines(form, NewEngine("GnuGo", GnuGo));
			AppPref pref = Get<AppPref>(form, "appPref");
			pref.GoGuiPath = StubGoGui;
			pref.PortNumber = port;
			Get<RadioButton>(form, "networkRadioButton").Checked = true;
			Get<ComboBox>(Get<NetworkControl>(form, "networkControl"), "roleComboBox").SelectedIndex = server ? 0 : 1;
			Get<TextBox>(form, "savePathTextBox").Text = TempDir;
			Get<NumericUpDown>(form, "minuteNumericUpDown").Value = 1;
			return form;
		}

		[Fact]
		public void ServerServesTheChosenEngineOnThePortFromPreferences() {
			int port = FreePort();
			MainForm form = OpenNetwork(true, port);
			ServerControl server = Get<ServerControl>(form, "serverControl");
			using (Dialogs dialogs = new Dialogs()) {
				Click(form, "startButton");
				Assert.StartsWith(Properties.Resources.ThisPCAddress, Get<Label>(server, "addressLabel").Text);
				Assert.Equal(Properties.Resources.ServerRunning, Get<Label>(server, "runningLabel").Text);

				// Connects as a GTP client, retrying every 100 ms while the server is not yet
				// listening; after 100 failures the SocketException escapes and fails the task.
				Task<string> client = Task.Run(() => {
					for (int tries = 0; ; tries++) {
						try {
							using (TcpClient tcp = new TcpClient("127.0.0.1", port)) {
								StreamReader reader = new StreamReader(tcp.GetStream());
								StreamWriter writer = new StreamWriter(tcp.GetStream()) { AutoFlush = true };
								// Sends name and keeps the first reply line, expected to be "= GNU
								// Go".
								writer.Write("name\n");
								string answer = reader.ReadLine();
								Thread.Sleep(2500); // a session that ends within two seconds is taken for a failed start
								writer.Write("quit\n");
								// Reads until the server closes the connection after quit.
								reader.ReadToEnd();
								return answer;
							}
						}
						catch (SocketException) when (tries < 100) {
							Thread.Sleep(100);
						}
					}
				});
				// Pumps the UI until the client has its answer and the running label is cleared at
				// the end of the session.
				PumpUntil(() => client.IsCompleted && Get<Label>(server, "runningLabel").Text == "");
				Assert.Equal("= GNU Go", client.Result);
				Assert.Empty(dialogs.Messages);
			}
		}

		[Fact]
		public void ServerThatStopsAtOnceIsReported() {
			// This listener holds the port for the whole test, so the server given that port
			// cannot listen on it.
			TcpListener taken = new TcpListener(IPAddress.Any, 0);
			taken.Start();
			try {
				MainForm form = OpenNetwork(true, ((IPEndPoint)taken.LocalEndpoint).Port);
				using (Dialogs dialogs = new Dialogs()) {
					Click(form, "startButton");
					PumpUntil(() => dialogs.Messages.Count > 0);
					Assert.Equal(new[] { Properties.Resources.ServerFailed }, dialogs.Messages);
				}
			}
			finally {
				taken.Stop();
			}
		}

		[Fact]
		public void ClientPlaysTheServedEngineWithTheChosenColours() {
			TcpListener remote = new TcpListener(IPAddress.Loopback, 0);
			remote.Start();
			// Plays a minimal GTP peer: it answers name with Remote and every other command as
			// unknown, ends each reply with a blank line, and on quit answers and closes.
			Task served = Task.Run(() => {
				using (TcpClient tcp = remote.AcceptTcpClient()) {
					StreamReader reader = new StreamReader(tcp.GetStream());
					StreamWriter writer = new StreamWriter(tcp.GetStream()) { AutoFlush = true };
					for (string line; (line = reader.ReadLine()) != null && line != "quit"; ) {
						writer.Write(line == "name" ? "= Remote\n\n" : "? unknown command\n\n");
					}
					writer.Write("= \n\n");
				}
			});
			try {
				MainForm form = OpenNetwork(false, ((IPEndPoint)remote.LocalEndpoint).Port);
				ClientControl client = Get<ClientControl>(form, "clientControl");
				Get<TextBox>(client, "hostTextBox").Text = "127.0.0.1";
				// Index 1 makes the remote engine black, so the record should show Remote as PB
				// and GNU Go as PW.
				Get<ComboBox>(client, "blackComboBox").SelectedIndex = 1;

				Click(form, "startButton");

				// Click returns only after the game, so the peer has already seen quit.
				Assert.True(served.IsCompleted);
				string record = File.ReadAllText(Path.Combine(TempDir, "game-0.sgf"));
				Assert.Contains("PB[Remote]", record);
				Assert.Contains("PW[GNU Go", record);
			}
			finally {
				remote.Stop();
			}
		}

		/// <summary>
		/// An empty host and one containing a quote are both refused before anything starts.
		/// </summary>
		[Theory]
		[InlineData("")]
		[InlineData("127.0.0.1 \"x")]
		public void ClientRefusesABadHostAddressBeforeStarting(string host) {
			MainForm form = OpenNetwork(false, FreePort());
			Get<TextBox>(Get<ClientControl>(form, "clientControl"), "hostTextBox").Text = host;
			using (Dialogs dialogs = new Dialogs()) {
				Click(form, "startButton");
				Assert.Equal(new[] { Properties.Resources.EnterHostAddress }, dialogs.Messages);
			}
			// Nothing was written to the save folder.
			Assert.Empty(Directory.GetFiles(TempDir));
		}
	}
}
