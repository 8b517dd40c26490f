using System;
using System.Threading;
using System.IO;
using CommsLibrary;
using System.Windows.Forms;

namespace DraveLia
{
    /// <summary>
    /// This class is used to communicate with the bootloader software that is on the Freescale board.
    /// Note that this class requires the original bootloader code.
    /// </summary>
    public class FreescaleBootloader
    {
        /// <summary>
        /// S record filename.
        /// </summary>
        public string filename = "";      // name of file with the S-records

        /// <summary>
        /// Total number of s-records in the file.
        /// </summary>
        public int totalSrecords = 0;     // number of s-records in the file

        /// <summary>
        /// If true, send a byte at a time while waiting for XON.
        /// </summary>
        public bool xOnDelay = false;     // if true, send a byte at a time while waiting for XON

        /// <summary>
        /// Timeout in seconds for software to start after upload.
        /// </summary>
        public int softwareStartTimeout = 30;

        private Form parent;
        private ISerial iSerial;
        private const int XON = 0x11;
        private const int XOFF = 0x13;
        private uint fileCheckSum = 0;
        private bool extendedMode = false;

        /// <summary>
        /// Use mutex when communicating with SerialPort
        /// </summary>
        public bool useMutex = true;

        /// <summary>
        /// Summary event to inform the
        /// user of the progress of the download
        /// </summary>
        public event StatusDelegate statusEvent;

        /// <summary>
        /// A delegate the uses this function will use to report status
        /// </summary>
        /// <param name="status">status</param>
        public delegate void StatusDelegate(string status);

        /// <summary>
        /// This event is used to show % done while downloading software.
        /// </summary>
        /// <param name="progress">progress</param>
        /// <param name="total">total</param>
        public delegate void ProgressDelegate(int progress, int total);
        
        /// <summary>
        /// This event is used to show % done while downloading software.
        /// </summary>
        public event ProgressDelegate progressEvent;

        /// <summary>
        /// Class Constructor
        /// </summary>
        /// <param name="_parent">Form</param>
        /// <param name="_iSerial">ISerial</param>
        public FreescaleBootloader(Form _parent, ISerial _iSerial)
        {
            parent = _parent;
            iSerial = _iSerial;
        }

        /// <summary>
        /// This function counts all the s-records in the file.
        /// it also checks file validity.
        /// It also computes a 32-bit checksum of all the data.
        /// </summary>
        /// <returns>true if file was countable</returns>
        public bool CountSrecords()
        {
            bool flag = true;
            string sRecord = "";

            totalSrecords = 0;
            try
            {
                StreamReader reader = new StreamReader(filename);
                sRecord = reader.ReadLine();
                fileCheckSum = 0;
                while (flag && sRecord != null)
                {
                    if (ValidateSrecord(sRecord))
                    {
                        totalSrecords++;
                    }
                    else
                    {
                        if (sRecord[0] != -1)
                        {
                            flag = false;
                            string strMessage = "There is a problem on line " + (totalSrecords + 1).ToString() + " of the file: \r\n" + filename;
                            MessageBox.Show(parent, strMessage, "Bootloader", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    sRecord = reader.ReadLine();
                }
                reader.Close();
                reader.Dispose();
            }
            catch (FileNotFoundException)
            {
                MessageBox.Show(parent, "File not found:\r\n" + filename, "Bootloader", MessageBoxButtons.OK, MessageBoxIcon.Error);
                flag = false;
            }
            catch (DirectoryNotFoundException)
            {
                MessageBox.Show(parent, "Folder not found:\r\n" + filename, "Bootloader", MessageBoxButtons.OK, MessageBoxIcon.Error);
                flag = false;
            }
            catch (IOException)
            {
                MessageBox.Show(parent, "Could not open file", "Bootloader", MessageBoxButtons.OK, MessageBoxIcon.Error);
                flag = false;
            }
            catch (Exception ex) when (ex is IndexOutOfRangeException || ex is ArgumentOutOfRangeException)
            {
                MessageBox.Show(parent, "There is a problem on line " + (totalSrecords + 1).ToString() + " of the file: \r\n" + filename, "Bootloader", MessageBoxButtons.OK, MessageBoxIcon.Error);
                flag = false;
            }

            return flag;
        }  // end CountSrecords

        private bool ValidateSrecord(string sRecord)
        {
            bool flag = true;  // validity flag
            byte sRecordChecksum = 0;  // checksum locally calculated
            uint srecordCheckSum = 0;
            uint dataLength = 0;   // number of data bytes in s-record
            byte[] bytes = new byte[80];  // stores converted bytes

            if (sRecord[0] == 'S')  // first character is always S
            {
                if (sRecord[1] == '0' || sRecord[1] == '3' || sRecord[1] == '7')  // always S0, S3 or S7
                {
                    sRecordChecksum = 0;  // init srecord checksum
                    flag &= ConvertBlock(sRecord.Substring(2), bytes, ref sRecordChecksum, 1, false);  // convert record length
                    dataLength = (uint)(bytes[0] - 5);  // set data length
                    if (dataLength <= 80)  // check length
                    {
                        flag &= ConvertBlock(sRecord.Substring(4), bytes, ref sRecordChecksum, 4, true);  // convert address
                        flag &= ConvertBlock(sRecord.Substring(12), bytes, ref sRecordChecksum, dataLength, false);  // convert data
                        srecordCheckSum = sRecordChecksum;  // add data checksums
                        if (flag && sRecord[1] == '3')
                        {
                            for (uint i = 0; i < dataLength; i+=2)
                            {
                                uint val = (uint)(bytes[i] + (bytes[i + 1] << 8));  // get 16-bit value
                                if (val != 0xffff)
                                    fileCheckSum += (uint)val;                      // add to file checksum
                            }
                        }
                        flag &= ConvertBlock(sRecord.Substring(12 + (int)dataLength * 2), bytes, ref sRecordChecksum, 1, false);  // convert checksum
                        byte recordFileChecksum = bytes[0];                                // get checksum from file s-record
                        srecordCheckSum = 0xff - (srecordCheckSum & 0xff);     // changes bit to bit inverse
                        if (recordFileChecksum != (byte)srecordCheckSum)  // check checksum
                            flag = false;
                    }
                    else
                    {
                        flag = false;
                    }
                }
                else
                {
                    flag = false;
                }
            }
            else
            {
                flag = false;
            }

            return flag;
        }  // end of ValidateSrecord

        private bool ConvertBlock(string text, byte[] Bytes, ref byte sRecordChecksum, uint dataLength, bool reverse)
        {
            bool flag = true;
            byte data;
            uint index;
            uint j = 0;

            if (reverse)
                index = dataLength - 1;
            else
                index = 0;

            while (dataLength-- != 0 && flag)    // loop once for each byte
            {
                flag = AsciiToHex(text.Substring((int)j, 2), out data);  // get one byte
                sRecordChecksum += data;                                     // add individual checksums
                Bytes[index] = data;                                         // store in array
                if (reverse) index--;
                else index++;
                j += 2;
            }

            return flag;
        }

        /// <summary>
        /// Converts two ASCII hex characters to one byte
        /// </summary>
        /// <param name="text">text</param>
        /// <param name="data">data</param>
        /// <returns>True on conversion</returns>
        private bool AsciiToHex(string text, out byte data)  // converts two ascii chars to one byte in hex
        {
            bool flag = true;

            try
            {
                data = Convert.ToByte(text, 16);
            }
            catch (Exception)
            {
                data = 0;
                flag = false;
            }

            return flag;
        }

        /// <summary>
        /// Download S records
        /// </summary>
        /// <returns>True on successful download</returns>
        public bool DownloadFile()
        {
            return DownloadFile(true, 0);
        }

        /// <summary>
        /// Download S records
        /// </summary>
        /// <param name="waitForStart">wait for start</param>
        /// <returns>True on successful download</returns>
        public bool DownloadFile(bool waitForStart)
        {
            return DownloadFile(waitForStart, 0);
        }

        /// <summary>
        /// Download S records
        /// </summary>
        /// <param name="waitForStart">if false, don't wait for software to start</param>
        /// <param name="sRecordDelay">s-record inter delay, 0 uses default</param>
        /// <returns>True on successful download</returns>
        public bool DownloadFile(bool waitForStart, int sRecordDelay)
        {
            int read;
            int savedBaudRate = iSerial.BaudRate;
            int progress = 0;
            DateTime time = DateTime.Now;
            TimeSpan elapsed;
            bool flag = true;
            string sRecord;
            string input = "";
            StreamReader reader = null;
            extendedMode = false;
            flag = CountSrecords();
            bool mutexResult = false;
            int savedMutexTimeout = iSerial.MutexTimeout;

            // get mutex
            if (useMutex)
            {
                iSerial.MutexTimeout = Timeout.Infinite;
                mutexResult = iSerial.GetMutex();
                if (!mutexResult)
                {
                    flag = false;
                    statusEvent("Failed to get mutex");
                }
            }

            // send first dummy record
            if (flag)
            {
                reader = new StreamReader(filename);
                sRecord = reader.ReadLine();
                SendSrecord(sRecord, false);
                progress++;
                progressEvent(progress, totalSrecords);
                Thread.Sleep(1000);
                sRecord = reader.ReadLine();
                progress++;
                progressEvent(progress, totalSrecords);
                flag = SendSrecord(sRecord, true);

                int loopCount = 0;
                while (!flag && loopCount++ <= 2)
                {
                    flag = true;

                    // restore the saved baud rate
                    if (iSerial.BaudRate != savedBaudRate)
                        iSerial.BaudRate = savedBaudRate;

                    // dump any characters
                    try
                    {
                        while (true)
                            read = iSerial.ReadByte();
                    }
                    catch (TimeoutException) { }

                    // attempt to enter extended mode
                    try
                    {
                        statusEvent("Starting bootloader");
                        iSerial.WriteLine("");                    // cr is required to get response
                        input = iSerial.ReadLine();
                        iSerial.WriteLine("?C");
                        input = iSerial.ReadLine();
                        Thread.Sleep(100);
                        iSerial.WriteLine("BOOT=LOADER");
                        if (savedBaudRate != 115200)
                            iSerial.BaudRate = 115200;
                        do
                        {
                            input = iSerial.ReadLine();
                            input = input.TrimStart(new char[1]);
                        } while (input != " Send EX=1 to enter extended mode");
                        if (input == " Send EX=1 to enter extended mode")
                            extendedMode = true;
                    }
                    catch (TimeoutException) { }

                    // enter extended mode if requested
                    if (extendedMode)
                    {
                        Thread.Sleep(500);
                        iSerial.WriteLine("EX=1");
                        try
                        {
                            while (input != " Entered Extended Mode")
                                input = iSerial.ReadLine();
                        }
                        catch (TimeoutException) { }

                        if (input == " Entered Extended Mode")
                        {
                            statusEvent("Bootloader entered extended mode");
                        }
                        else
                        {
                            statusEvent("Bootloader failed to enter extended mode");
                            flag = false;
                        }
                    }

                    // download s-records
                    if (flag)
                    {
                        reader.Close();
                        reader.Dispose();
                        reader = new StreamReader(filename);
                        progress = 0;
                        sRecord = reader.ReadLine();
                        SendSrecord(sRecord, false);
                        progress++;
                        progressEvent(progress, totalSrecords);
                        Thread.Sleep(1000);
                        sRecord = reader.ReadLine();
                        progress++;
                        progressEvent(progress, totalSrecords);
                        flag = SendSrecord(sRecord, true);
                    }
                }
            }

            if (flag)  // main download
            {
                sRecord = reader.ReadLine();
                while (flag && sRecord != null)
                {
                    progress++;
                    if (progress % 10 == 0)
                        progressEvent(progress, totalSrecords);
                    flag = SendSrecord(sRecord, true);         // send an s-record
                    sRecord = reader.ReadLine();
                    if (sRecordDelay != 0 && !extendedMode)
                        Thread.Sleep(sRecordDelay);
                }
                reader.Close();
                reader.Dispose();
            }

            if (flag)
            {
                if (!extendedMode)  // special bootloader only supports run command
                {
                    iSerial.WriteLine("RUN");         // run the s-record program on the processor
                }
                else   // normal bootloader has more commands
                {
                    statusEvent("Validating checksum");
                    Thread.Sleep(100);
                    iSerial.WriteLine("CHK");                       // Get checksum to validate
                    input = "";                                     // init input
                    try
                    {
                        while (input.Length < 2 || !input.Contains("0x"))
                            input = iSerial.ReadLine();
                    }
                    catch (TimeoutException) { }
                    if (input.Contains("0x"))
                    {
                        uint dataChecksum = 0;
                        input = input.Substring(input.IndexOf("0x"));
                        try
                        {
                            dataChecksum = Convert.ToUInt32(input, 16);
                        }
                        catch (Exception)
                        {
                            statusEvent("Failed to read the checksum from the board");
                            flag = false;
                        }
                        if (dataChecksum == fileCheckSum)           // validates that the checksum is correct.
                        {
                            iSerial.WriteLine("RUN");                 // run the s-record program on the processor
                        }
                        else
                        {
                            statusEvent("The flash memory checksum does not match the file checksum");
                            flag = false;
                        }
                    }
                    else
                    {
                        statusEvent("Failed to read the file checksum");
                        flag = false;
                    }
                }
                Thread.Sleep(2000);

                try
                {
                    while (true)
                    {
                        read = iSerial.ReadByte();           // dump anything
                    }
                }
                catch (TimeoutException) { }

            }

            // restore the saved baud rate
            if (iSerial.BaudRate != savedBaudRate)
                iSerial.BaudRate = savedBaudRate;

            if (flag & waitForStart)
            {
                statusEvent("Waiting for software to start");
                time = DateTime.Now;
                string results = "";
                do
                {
                    try
                    {
                        Thread.Sleep(1000);
                        iSerial.WriteLine("E=1");
                        results = iSerial.ReadLine();
                        iSerial.WriteLine("?SV");
                        results = iSerial.ReadLine();
                    }
                    catch (TimeoutException) { }
                    elapsed = DateTime.Now - time;
                } while (!results.Contains("SV") && elapsed.TotalSeconds < softwareStartTimeout);
                if (results.Contains("SV"))
                {
                    statusEvent("Success!");
                }
                else
                {
                    statusEvent("The software failed to start");
                    flag = false;
                }
            }

            // release mutex
            if (mutexResult)
            {
                iSerial.MutexTimeout = savedMutexTimeout;
                iSerial.ReleaseMutex();
            }

            return flag;
        }

        private bool SendSrecord(string sRecord, bool waitForXon)
        {
            bool rc = false;
            bool flag = true;
            bool gotDot = false;
            bool gotX = false;
            char ch = (char)0;
            int loopCount = 0;
            string input = "";

            // letting the last of the response come in
            if (!waitForXon || sRecord[1] == '7')
            {
                iSerial.WriteLine(sRecord);                                       // send one s-record
                Thread.Sleep(1000);
                rc = true;
            }
            else if (!extendedMode)     // special mode
            {
                iSerial.WriteLine(sRecord);                                       // send one s-record
                while (flag && !rc)
                {
                    flag = false;
                    try
                    {
                        ch = (char)iSerial.ReadByte();                            // check for xon after send
                        flag = true;
                        if (xOnDelay)                                             // some drivers hang without this delay
                        {
                            Thread.Sleep(10);
                        }
                    }
                    catch (Exception) { }
                    if (flag && ch == XON)                                            // if found, then process done
                    {
                        rc = true;
                    }
                    input += ch.ToString();                                     // add to input message
                    loopCount++;
                }
            }
            else  // normal mode
            {
                int i = 0;
                while (i++ < 5 && !gotDot)
                {
                    iSerial.WriteLine(sRecord);                                       // send one s-record
                    rc = false;
                    gotDot = false;
                    gotX = false;
                    while (flag && !(rc & gotDot) && !(rc & gotX))
                    {
                        flag = false;
                        try
                        {
                            ch = (char)iSerial.ReadByte();                            // read the response
                            flag = true;
                        }
                        catch (Exception) { }
                        if (flag)
                        {
                            if (ch == (char)'.')                                      // here on success
                            {
                                gotDot = true;
                            }
                            if (ch == (char)'x')                                      // here on failure
                            {
                                gotX = true;
                            }
                            if (ch == (char)XON)                                            // if found, done with this s-record
                            {
                                rc = true;
                            }
                            input += ch.ToString();                                     // add to input message
                            loopCount++;
                        }
                    }
                }
                rc &= gotDot;
            }

            return rc;
        }
    }
}
