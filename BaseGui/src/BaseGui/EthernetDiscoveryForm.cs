/*
 * Finds laser systems on the local network and lets the user pick one to connect to. When the form
 * is shown, a listener thread waits for UDP replies on the reply port, and a query is broadcast on
 * every non-loopback IPv4 subnet; replies that begin with "DATALOGGER" become IpItem entries.
 * Thirty ping threads each walk their own slice of addresses, which come from searchList, from new
 * UDP replies and from an optional web query. They open a CommsLibrary.IpPort to add systems that
 * answer and to drop listed ones that stop answering. Every addition and removal passes through
 * AddItem or DeleteItem on the GUI thread and is keyed by address string in results; closing the
 * form clears the run flags and closes the listener so the threads end.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.IO;

namespace BaseGui
{
    public partial class EthernetDiscoveryForm : Form
    {
        // Class
        public class IpItem
        {
            // Attributes
            public IPAddress address;
            public string hostname;
            public string serialNumber;
            public string product;
            /// <summary>
            /// Set when the item is created and refreshed on each later UDP reply or successful
            /// reconnect; the ping threads compare it with refreshTime + 5 seconds to decide when
            /// to recheck the system.
            /// </summary>
            public DateTime timeStamp;
        }

        // Fields
        public List<IPAddress> searchList = new List<IPAddress>();
        /// <summary>
        /// One address list per ping thread, indexed by thread number; each list is locked while
        /// read or appended, and the lists are only created in the Shown handler.
        /// </summary>
        private List<IPAddress>[] searchLists = new List<IPAddress>[threadCount];
        /// <summary>
        /// Found systems keyed by the address string, which is also the text of the matching list
        /// row; the dictionary itself is the lock object for every access from the listener, ping
        /// and GUI threads.
        /// </summary>
        public Dictionary<string, IpItem> results = new Dictionary<string, IpItem>();
        /// <summary>
        /// Number of ping threads, and so also the number of per-thread search lists.
        /// </summary>
        private const int threadCount = 30;
        /// <summary>
        /// Broadcast queries are sent to queryPort; devices answer on replyPort, which is the port
        /// the listener binds to.
        /// </summary>
        private int queryPort = 11000;
        private int replyPort = 11001;
        /// <summary>
        /// Round-robin cursor into searchLists for the next address added, wrapping to 0 after
        /// threadCount - 1.
        /// </summary>
        private int nextThreadNumber;
        private bool runListenThread = true;
        private bool runPingThread = true;
        /// <summary>
        /// Set first in FormClosing so that worker calls to AddItem and DeleteItem stop marshalling
        /// onto the form.
        /// </summary>
        private bool formClosing = false;
        private Thread listenThread;
        private UdpClient udpListener;
        private System.Windows.Forms.Timer connectionTimer;
        /// <summary>
        /// Counts timer ticks, one per second; it is only used to raise the "no lasers found"
        /// message once, at the fifth tick.
        /// </summary>
        private int connectionTimerTicks;
        /// <summary>
        /// Seconds between broadcasts; a listed system that has been silent for more than
        /// refreshTime + 5 seconds is rechecked by its ping thread.
        /// </summary>
        private int refreshTime = 20;
        /// <summary>
        /// Time of the last broadcast; the ping threads stay idle while it is within 2 seconds, so
        /// that UDP replies can arrive first.
        /// </summary>
        private DateTime udpBroadcastTime = DateTime.Now;
        private WebServiceForm webServiceForm;
        /// <summary>
        /// Set by Connect to the hostname or the address the caller should use after
        /// DialogResult.OK.
        /// </summary>
        public string selectedSystem;
        /// <summary>
        /// When true, the Shown handler also asks the web service for more addresses to search.
        /// </summary>
        public bool checkCloud;

        // Constuctor
        public EthernetDiscoveryForm(Font font)
        {
            // Font is assigned before InitializeComponent so the designer-built controls are laid
            // out with it.
            Font = font;
            InitializeComponent();
            // Columns start sized to their header text; AddItem later resizes them to fit their
            // content.
            systemListView.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
            systemListView.Columns[1].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize); 
            systemListView.Columns[2].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
            systemListView.Columns[3].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize); 
        }

        // Form event handlers
        private void EthernetDiscoveryForm_Shown(object sender, EventArgs e)
        {
            // Create UDP Server (listen) Threads
            //
            runListenThread = true;
            // The listener thread is started ahead of the first broadcast so it can bind replyPort
            // for the replies.
            listenThread = new Thread(ListenThread); 
            listenThread.Name = "UdpDiscoveryServerThread";
            listenThread.Start();

            // Connect stays disabled until a system is listed, and Details until a row is
            // selected.
            connectButton.Enabled = false;
            detailsButton.Enabled = false;

            connectionTimerTicks = 0;
            // Sending the broadcast also sets udpBroadcastTime, which holds the ping threads idle
            // for the next 2 seconds.
            SendUdpBroadcast();

            // Setup search lists
            //
            for (int threadNumber = 0; threadNumber < threadCount; threadNumber++)
            {
                searchLists[threadNumber] = new List<IPAddress>();
            }
            // Distribute search items evenly across the lists
            //
            foreach (IPAddress address in searchList)
            {
                // Round-robin split: with 65 addresses and 30 threads, threads 0 to 4 get three
                // addresses and the rest get two, and nextThreadNumber ends at 5, ready for later
                // additions.
                searchLists[nextThreadNumber].Add(address);
                nextThreadNumber++;
                if (nextThreadNumber >= threadCount)
                {
                    nextThreadNumber = 0;
                }
            }

            // Create a number simultaenous (ping) threads to search
            //
            runPingThread = true;
            for (int threadNumber = 0; threadNumber < threadCount; threadNumber++)
            {
                Thread thread = new Thread(PingThread);
                thread.Name = "PingThread" + threadNumber.ToString();
                // Each thread receives its index as the start argument and only ever reads
                // searchLists at that index.
                thread.Start(threadNumber);
            }

            // A WinForms timer, so OnConnectionTimer runs on the GUI thread once a second.
            connectionTimer = new System.Windows.Forms.Timer();
            connectionTimer.Interval = 1000;
            connectionTimer.Tick += new EventHandler(OnConnectionTimer);
            connectionTimer.Start();

            if (checkCloud)
            {
                // The web form is shown minimized and told not to surface on error, so a failed
                // query reaches this form only as a null response.
                webServiceForm = new WebServiceForm(Font);
                webServiceForm.showFormOnError = false;
                webServiceForm.WindowState = FormWindowState.Minimized;
                webServiceForm.Show();
                // The handler adds the returned addresses to searchList and to the per-thread
                // lists.
                webServiceForm.ResponseEvent += new WebServiceForm.ResponseDelegate(webServiceForm_ResponseEvent);
                webServiceForm.SendQuery("latest&param=IP");
            }
        }

        /// <summary>
        /// Sends "?DATALOGGER" to the directed broadcast address of each IPv4 subnet on every
        /// non-loopback interface, then records the send time.
        /// </summary>
        private void SendUdpBroadcast()
        {
            foreach (NetworkInterface networkInterface in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (networkInterface.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                {
                    Console.WriteLine(networkInterface.Description);
                    foreach (UnicastIPAddressInformation addressInfo in networkInterface.GetIPProperties().UnicastAddresses)
                    {
                        Console.WriteLine("\tIP Address is {0}", addressInfo.Address);
                        Console.WriteLine("\tSubnet Mask is {0}", addressInfo.IPv4Mask);
                        // Addresses with no mask or an all-zero mask are skipped, because no
                        // subnet broadcast address can be formed from them.
                        if (addressInfo.IPv4Mask != null)
                        {
                            byte[] maskBytes = addressInfo.IPv4Mask.GetAddressBytes();
                            if (maskBytes[0] != 0 || maskBytes[1] != 0 || maskBytes[2] != 0 || maskBytes[3] != 0)
                            {
                                // Send UDP broadcast
                                //
                                try
                                {
                                    // A socket error on one address is swallowed so the remaining
                                    // interfaces are still tried.
                                    Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                                    socket.EnableBroadcast = true;
                                    uint uintIP = BitConverter.ToUInt32(addressInfo.Address.GetAddressBytes(), 0);
                                    uint uintMask = BitConverter.ToUInt32(maskBytes, 0);
                                    IPAddress broadcast = new IPAddress((long)(uintIP & uintMask | ~uintMask));
                                    byte[] bytes = Encoding.ASCII.GetBytes("?DATALOGGER\r\n");
                                    IPEndPoint endPoint = new IPEndPoint(broadcast, queryPort);
                                    socket.SendTo(bytes, endPoint);
                                }
                                catch (SocketException)
                                {
                                    // Do nothing
                                }
                            }
                        }
                    }
                }
            }
            // This is set even if every send failed, which restarts both the refresh interval and
            // the ping threads' 2-second pause.
            udpBroadcastTime = DateTime.Now;
        }
        
        /// <summary>
        /// Runs each second on the GUI thread. Because of the equality test it warns at most once,
        /// after five seconds with an empty list, and it re-broadcasts each time refreshTime
        /// seconds have passed since the last broadcast.
        /// </summary>
        protected virtual void OnConnectionTimer(object source, EventArgs e)
        {
            connectionTimerTicks++;
            if (connectionTimerTicks == 5 && this.systemListView.Items.Count == 0)
            {
                MessageBox.Show(this, "No lasers were found.\r\nThis tool only searches your local subnet.\r\nIf you are using a wireless connection for your PC then then the laser may be on a different subnet.", "Ethernet Discovery", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            if ((DateTime.Now - udpBroadcastTime).TotalSeconds >= refreshTime)
            {
                SendUdpBroadcast();
            }
        }

        // UDP listener thread
        //
        private void ListenThread()
        {
            // Host address count at the time the UdpClient was last created; the socket is rebuilt
            // whenever this count changes.
            int localAddressCount = 0;

            while (runListenThread)
            {
                try
                {
                    // The address list is re-read on every pass, so a change in the host's
                    // adapters leads to a fresh listener.
                    IPAddress[] localAddresses = Dns.GetHostEntry(Dns.GetHostName()).AddressList;
                    IPEndPoint remoteIPEndPoint = new IPEndPoint(IPAddress.Any, replyPort);

                    // Only want to create a new UdpClient if the number of local addresses has changed
                    //
                    if (localAddressCount != localAddresses.GetUpperBound(0) + 1)
                    {
                        if (udpListener != null) udpListener.Close();
                        udpListener = new UdpClient(replyPort);
                        localAddressCount = localAddresses.GetUpperBound(0) + 1;
                    }

                    // Blocks until a datagram arrives. FormClosing closes udpListener to break out
                    // of the wait; that shows up as one of the exceptions caught below, after
                    // which the loop sees runListenThread set to false.
                    byte[] bytes = udpListener.Receive(ref remoteIPEndPoint); // Blocking
                    ProcessRequest(remoteIPEndPoint, bytes);

                }
                catch (SocketException)
                {
                    // Exception could be thrown if no blocking Receive
                }
                catch (ObjectDisposedException)
                {
                    // Normal exception caused by closing the UDP Server prior to 
                    // listenUdpClient.Receive returning data.
                }
            }

            if (udpListener != null)
            {
                udpListener.Close();
            }

        }

        // Ping and processing thread
        //
        private void PingThread(object threadNumber)
        {
            // Each thread keeps an index into its own list and cycles over it, so addresses
            // appended later are reached on a later pass.
            int thisThreadNumber = (int)threadNumber;
            int thisListIndex = 0;
            while (runPingThread)
            {
                TimeSpan timeSinceLastUdpBroadcast = DateTime.Now - udpBroadcastTime;
                // Don't do anything for two seconds after UDP broadcast
                //
                if (timeSinceLastUdpBroadcast.TotalSeconds > 2)
                {
                    IPAddress pingAddress;
                    // The list is locked only to read one entry, because other threads append to
                    // it.
                    lock (searchLists[thisThreadNumber])
                    {
                        if (searchLists[thisThreadNumber].Count > thisListIndex)
                        {
                            pingAddress = searchLists[thisThreadNumber][thisListIndex];
                        }
                        else
                        {
                            pingAddress = null;
                        }
                    }
                    // A null address means this thread's list has no entry yet, so the thread just
                    // sleeps.
                    if (pingAddress != null)
                    {
                        IpItem item = null;
                        lock (results)
                        {
                            // An address that is not yet listed is probed with a connection; one
                            // that is already listed is only rechecked once its timestamp is
                            // stale.
                            if (results.ContainsKey(pingAddress.ToString())) item = results[pingAddress.ToString()];
                        }
                        if (item == null)
                        {
                            // Populate list with systems found
                            //
                            CommsLibrary.IpPort port = new CommsLibrary.IpPort();
                            port.IPAddress = pingAddress.ToString();
                            port.Open();
                            if (port.connected)
                            {
                                lock (results)
                                {
                                    // Checked again after connecting, because the listener may
                                    // have added the same address from a UDP reply while the
                                    // connection was opening.
                                    if (results.ContainsKey(pingAddress.ToString())) item = results[pingAddress.ToString()];
                                }
                                if (item == null)
                                {
                                    IpItem ipItem = new IpItem();
                                    ipItem.product = port.promptText.Replace('>',' '); // Strip the > off now to avoid a lock later when printing to console
                                    ipItem.address = pingAddress;
                                    ipItem.timeStamp = DateTime.Now;
                                    // The item is added only if both the hostname and serial
                                    // number queries succeed; runPingThread is tested last so that
                                    // a form closing during those queries adds nothing.
                                    if (port.GetParam("?HOSTNAME", out ipItem.hostname) && port.GetParam("?HSN", out ipItem.serialNumber) && runPingThread)
                                    {
                                        AddItem(ipItem);
                                    }
                                }
                                port.Close();
                            }
                        }
                        else if ((DateTime.Now - item.timeStamp).TotalSeconds > refreshTime + 5)
                        {
                            // It's now been more than 25 seconds since the system responded to UDP broadcast
                            //
                            CommsLibrary.IpPort port = new CommsLibrary.IpPort();
                            port.IPAddress = pingAddress.ToString();
                            port.Open();
                            // A reachable system gets a fresh timestamp, and an unreachable one is
                            // removed from both the list and results.
                            if (port.connected)
                            {
                                item.timeStamp = DateTime.Now;
                            }
                            else
                            {
                                DeleteItem(pingAddress);
                            }
                            port.Close();
                        }
                        // Move to the next address; after the last one, wrap to 0 and pause for a
                        // second before the next pass.
                        thisListIndex++;
                        if (thisListIndex >= searchLists[thisThreadNumber].Count)
                        {
                            // We've reached the end
                            thisListIndex = 0;

                            // Sleep thread to stop accessing results list  
                            //
                            Thread.Sleep(1000);
                        }
                    }
                    else
                    {
                        // Sleep to stop accessing results list  
                        //
                        Thread.Sleep(1000);
                    }
                }
                else
                {
                    // Sleep to stop accessing results list  
                    //
                    Thread.Sleep(1000);
                }
            }
        }

        /// <summary>
        /// Handles one datagram from the listener thread. Only text starting with "DATALOGGER" and
        /// a line break is used: a known address just gets its timestamp refreshed, and a new one
        /// is parsed, listed and queued for pinging.
        /// </summary>
        private void ProcessRequest(IPEndPoint ipEndPoint, byte[] bytes)
        {
            // Parse request
            //
            string request = Encoding.ASCII.GetString(bytes, 0, bytes.GetUpperBound(0) + 1);
            if (request.StartsWith("DATALOGGER\r\n"))
            {
                IpItem item = null;
                lock (results)
                {
                    if (results.ContainsKey(ipEndPoint.Address.ToString())) item = results[ipEndPoint.Address.ToString()];
                }
                if (item == null)
                {
                    // Populate list with systems found
                    //
                    IpItem ipItem = new IpItem();
                    // After the first line, each of the next three lines is taken as key=value and
                    // the text after its first '=' is kept, so "a=b=c" yields "b=c"; a missing
                    // line, or one with no '=', leaves that field null.
                    StringReader sr = new StringReader(request);
                    sr.ReadLine(); // First line is DATALOGGER
                    ipItem.address = ipEndPoint.Address;
                    ipItem.timeStamp = DateTime.Now;

                    // Output lines are in a fixed order, product, serial number and hostname
                    string line = sr.ReadLine();
                    if (line != null && line.Contains("="))
                    {
                        ipItem.product = line.Substring(line.IndexOf('=') + 1);
                    }
                    line = sr.ReadLine();
                    if (line != null && line.Contains("="))
                    {
                        ipItem.serialNumber = line.Substring(line.IndexOf('=') + 1);
                    }
                    line = sr.ReadLine();
                    if (line != null && line.Contains("="))
                    {
                        ipItem.hostname = line.Substring(line.IndexOf('=') + 1);
                    }
                    line = sr.ReadLine();
                    // AddItem marshals to the GUI thread and does nothing if the address is
                    // already in results.
                    AddItem(ipItem);

                    // Only add to search list after we've found the product name as this signifies it's a supported system
                    //
                    bool alreadyThere = false;
                    // Only new addresses are appended round-robin, so an address that was in
                    // searchList from the start is not placed into a second thread's list.
                    lock (searchList)
                    {
                        foreach (IPAddress address in searchList)
                        {
                            if (address.Equals(ipItem.address))
                            {
                                alreadyThere = true;
                                break;
                            }
                        }
                    }
                    if (!alreadyThere)
                    {
                        lock (searchLists[nextThreadNumber])
                        {
                            searchLists[nextThreadNumber].Add(ipItem.address);
                            nextThreadNumber++;
                            if (nextThreadNumber >= threadCount)
                            {
                                nextThreadNumber = 0;
                            }
                        }
                    }
                }
                else
                {
                    item.timeStamp = DateTime.Now;
                }
            }
        }

        // Delegates AddItem to the GUI thread, reutrn immediately if an exit if pending
        //
        private delegate void AddItemDelegate(IpItem ipItem);
        /// <summary>
        /// Callable from any thread. Off the GUI thread it calls itself through Invoke, which
        /// blocks the worker until the GUI thread has run it, and it is skipped once the form is
        /// closing or disposed. On the GUI thread it adds the row and the results entry together
        /// under the results lock, and only for a new address.
        /// </summary>
        private void AddItem(IpItem ipItem)
        {
            if (this.InvokeRequired)
            {
                if (!formClosing && !IsDisposed)
                {
                    AddItemDelegate ai = new AddItemDelegate(AddItem);
                    Invoke(ai, new object[] { ipItem });
                }
            }
            else
            {
                lock (results)
                {
                    if (!formClosing && !IsDisposed && !results.ContainsKey(ipItem.address.ToString()))
                    {
                        ListViewItem listViewItem = new ListViewItem();
                        listViewItem.Text = ipItem.address.ToString();
                        listViewItem.SubItems.Add(ipItem.hostname);
                        listViewItem.SubItems.Add(ipItem.product);
                        listViewItem.SubItems.Add(ipItem.serialNumber);
                        systemListView.Items.Add(listViewItem);
                        systemListView.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
                        // Connect is enabled by the first listed system and is not disabled again
                        // here.
                        connectButton.Enabled = true;
                        results.Add(ipItem.address.ToString(), ipItem);
                    }
                }
            }
        }

        // Delegates DeleteItem to the GUI thread, reutrn immediately if an exit if pending
        //
        private delegate void DeleteItemDelegate(IPAddress ipAddress);
        /// <summary>
        /// Uses the same marshalling as AddItem. On the GUI thread it removes the first row whose
        /// text matches the address, if there is one, and then the results entry; an unknown
        /// address changes nothing.
        /// </summary>
        private void DeleteItem(IPAddress ipAddress)
        {
            if (this.InvokeRequired)
            {
                if (!formClosing && !IsDisposed)
                {
                    DeleteItemDelegate di = new DeleteItemDelegate(DeleteItem);
                    Invoke(di, new object[] { ipAddress });
                }
            }
            else
            {
                string name = ipAddress.ToString();

                int index = -1;
                for (int i = 0; i < systemListView.Items.Count; i++)
                {
                    if (systemListView.Items[i].Text == name)
                    {
                        index = i;
                        break;
                    }
                }
                if (index != -1)
                {
                    systemListView.Items.Remove(systemListView.Items[index]);
                }

                lock (results)
                {
                    results.Remove(ipAddress.ToString());
                }

            }
        }


        /// <summary>
        /// formClosing is set first so that worker threads stop invoking onto the form. Closing
        /// udpListener unblocks the pending Receive, and the ping threads leave their loops after
        /// their current step or sleep.
        /// </summary>
        private void EthernetDiscoveryForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            formClosing = true;

            runListenThread = false;
            runPingThread = false;
            if (udpListener != null) udpListener.Close();
            connectionTimer.Stop();
            connectionTimer.Dispose();
            if (webServiceForm != null) webServiceForm.Close();
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void connectButton_Click(object sender, EventArgs e)
        {
            // Exactly one row must be selected; that row's text is the key into results.
            if (systemListView.SelectedIndices.Count == 1)
            {
                string name = this.systemListView.Items[this.systemListView.SelectedIndices[0]].Text;
                lock (results)
                {
                    IpItem ipItem = results[name];
                    // With a non-empty hostname, a connection to "localhost" is tried: if it
                    // connects, the hostname is returned, otherwise the address is; without a
                    // hostname the address is always returned.
                    if (ipItem.hostname != "")
                    {
                        CommsLibrary.IpPort port = new CommsLibrary.IpPort();
                        port.IPAddress = "localhost";
                        port.Open();
                        if (port.connected)
                        {
                            // Local service is running so use name rather than address
                            //
                            selectedSystem = ipItem.hostname;
                            port.Close();
                        }
                        else
                        {
                            selectedSystem = ipItem.address.ToString();
                        }
                    }
                    else
                    {
                        selectedSystem = ipItem.address.ToString();
                    }
                }
                // DialogResult.OK tells the caller that selectedSystem is set.
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageBox.Show(this, "Please select a system to connect to", "Connect", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void systemListView_DoubleClick(object sender, EventArgs e)
        {
            // Connect only runs when a single row is selected, so a double-click that leaves
            // nothing selected does nothing.
            if (systemListView.SelectedIndices.Count == 1)
            {
                connectButton_Click(sender, e);
            }
        }

        /// <summary>
        /// Empties both the list and results so that every system has to be found again. The
        /// broadcast also resets udpBroadcastTime, which pauses the ping threads before they re-add
        /// the reachable addresses on their lists.
        /// </summary>
        private void refreshButton_Click(object sender, EventArgs e)
        {
            systemListView.Items.Clear();
            lock (results)
            {
                results.Clear();
            }
            SendUdpBroadcast();
        }

        /// <summary>
        /// Opens a separate connection to the selected address and shows DhcpForm modally, offset
        /// 20 pixels from this form; the port is closed after the dialog returns.
        /// </summary>
        private void detailsButton_Click(object sender, EventArgs e)
        {
            if (systemListView.SelectedIndices.Count == 1)
            {
                DhcpForm dhcpForm;
                CommsLibrary.IpPort port = new CommsLibrary.IpPort();
                port.IPAddress = systemListView.SelectedItems[0].Text;
                port.Open();
                if (port.IsOpen)
                {
                    dhcpForm = new DhcpForm(port, Font);
                    dhcpForm.Icon = Icon;
                    dhcpForm.StartPosition = FormStartPosition.Manual;
                    dhcpForm.Location = new Point(Left + 20, Top + 20);
                    dhcpForm.ShowDialog();
                    port.Close();
                }
                else
                {
                    MessageBox.Show(this, "Could not open a connection to the selected laser", "Ethernet Discovery", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show(this, "Please select a system to view the details of", "Details", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void systemListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Details follows the selection, whereas Connect is enabled by AddItem.
            this.detailsButton.Enabled = (systemListView.SelectedIndices.Count > 0);
        }

        /// <summary>
        /// A null response, meaning the query failed, is ignored. Otherwise each parseable address
        /// that is not yet in searchList is added to it and to the next per-thread list in
        /// round-robin order.
        /// </summary>
        private void webServiceForm_ResponseEvent(WebServiceForm.Response response)
        {
            if (response != null)
            {
                lock (this.searchList)
                {
                    int addressCol = 0;
                    // With three columns the address is read from column 1; any other width reads
                    // column 0.
                    if(response.columns == 3)
                    {
                        addressCol = 1;
                    }
                    for (int i = 0; i < response.rows; i++)
                    {
                        IPAddress address;
                        // Cells that are not valid IP addresses are skipped, and so are duplicates
                        // of addresses already in searchList.
                        if (IPAddress.TryParse(response.data[i,addressCol],out address) && !searchList.Contains(address))
                        {
                            searchList.Add(address);
                            lock (searchLists[nextThreadNumber])
                            {
                                searchLists[nextThreadNumber].Add(address);
                                nextThreadNumber++;
                                if (nextThreadNumber >= threadCount)
                                {
                                    nextThreadNumber = 0;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
