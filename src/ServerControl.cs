/*
 * A small panel that shows this machine's IPv4 addresses and a "server running" message.
 * ShowAddress resolves the host name, keeps only dotted four-part IPv4 addresses, and writes them
 * after the ThisPCAddress prefix. ServerFinished clears the running message.
 */
namespace GoGuiTool {
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Net;
	using System.Net.Sockets;
	using System.Windows.Forms;
	using GoGuiTool.Properties;

	public class ServerControl : UserControl {
		private IContainer components;
		private Label addressLabel;
		private Label runningLabel;

		public ServerControl() {
			InitializeComponent();
			// Clears the designer's sample texts so nothing shows until ShowAddress runs.
			addressLabel.Text = "";
			runningLabel.Text = "";
		}

		/// <summary>アドレス表示</summary>
		/// <returns>false: 失敗</returns>
		public Boolean ShowAddress() {
			addressLabel.Text = Resources.ThisPCAddress;
			Boolean result = false;
			try {
				IPHostEntry host = Dns.GetHostEntry(Dns.GetHostName());

				List<string> strIPs = new List<string>();
				foreach (IPAddress ip in host.AddressList) {
					if (ip.AddressFamily == AddressFamily.InterNetwork) {
						string[] nums = ip.ToString().Split('.');
						if ((nums.Length == 4) && int.TryParse(nums[0], out _) && int.TryParse(nums[1], out _) &&
							int.TryParse(nums[2], out _) && int.TryParse(nums[3], out _)) {
							strIPs.Add(ip.ToString());
						}
					}
				}

				if (strIPs.Count == 1) {
					addressLabel.Text += strIPs[0];
				}
				else if (strIPs.Count > 1) {
					foreach (string str in strIPs) {
						addressLabel.Text += $"({str})";
					}
				}
				result = true;
				runningLabel.Text = Resources.ServerRunning;
			}
			catch (Exception ex) {
				// On a lookup failure the address label is emptied, runningLabel is left
				// unchanged, and false is returned.
				MessageBox.Show(ex.Message, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				addressLabel.Text = "";
			}

			return result;
		}

		public void ServerFinished() {
			runningLabel.Text = "";
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			addressLabel = new Label();
			runningLabel = new Label();
			SuspendLayout();
			//
			// addressLabel
			//
			addressLabel.AutoSize = true;
			addressLabel.Location = new Point(3, 6);
			addressLabel.Name = "addressLabel";
			addressLabel.Size = new Size(90, 12);
			addressLabel.TabIndex = 0;
			addressLabel.Text = "このPCのアドレス：";
			//
			// runningLabel
			//
			runningLabel.AutoSize = true;
			runningLabel.ForeColor = Color.Blue;
			runningLabel.Location = new Point(3, 24);
			runningLabel.Name = "runningLabel";
			runningLabel.Size = new Size(95, 12);
			runningLabel.TabIndex = 1;
			runningLabel.Text = "対局サーバ起動中";
			//
			// ServerControl
			//
			AutoScaleDimensions = new SizeF(6F, 12F);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(runningLabel);
			Controls.Add(addressLabel);
			Name = "ServerControl";
			Size = new Size(258, 51);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
