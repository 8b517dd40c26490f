using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using CommsLibrary;

/// <summary>
/// A user control that allows the user to send plain text commands over a serial port.
/// Certain characters are filtered out of the reply. This should keep the display
/// from getting littered with the ASCII characters used to indicate cursor position, 
/// screen clearing, etc.
/// 
/// This control also stores a history of the commands sent by a user. The user can
/// scroll through the history by pressing the up and down arrow keys.
/// 
/// When Esc is pressed the control exits the history and displays a blank box for
/// the user to type a command into.
/// 
/// Issues: 
///  - Control buffers keystrokes until Enter is pressed.
///  - Limited to using a textbox, so some redundant data is displayed
///  - does not accept nonprintable characters
/// </summary>

namespace DraveLia
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class TerminalControl : TextBox
    {
        /// <summary>
        /// Connect must be called before any key is typed or drawn, since both paths use iSerial
        /// without a null check.
        /// </summary>
        public ISerial iSerial = null;
        /// <summary>
        /// readTimeout and mutexTimeout only ever raise the port's timeouts for one command; zero
        /// leaves them unchanged.
        /// </summary>
        public int readTimeout = 0;
        public int mutexTimeout = 0;

        // previousCommands contains a history of all commands sent to the serial port, 
        // with any filtering applied.
        private LinkedList<string> previousCommandsRaw;
        /// <summary>
        /// The raw and filtered histories are always appended and walked together, so the same
        /// index selects a command and its masked display form.
        /// </summary>
        private LinkedList<string> previousCommandsFiltered;

        // replies contains a history of all replies from the serial port, with any
        // filtering applied.
        private LinkedList<string> replies;

        // the command currently displayed in the text box.
        private string nextCommandRaw = "";
        /// <summary>
        /// Mirrors nextCommandRaw one character per key, so backspace trims both by one and they
        /// stay the same length.
        /// </summary>
        private string nextCommandFiltered = "";

        // which entry from the command history is being displayed.
        private int commandIndex = -1;

        // Set to true to cause the command to be sent in all upper case characters.
        public bool useUpperCase = false;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The lists are created after InitializeComponent and before any key event can arrive.
        /// </summary>
        public TerminalControl()
        {
            InitializeComponent();
            previousCommandsRaw = new LinkedList<string>();
            previousCommandsFiltered = new LinkedList<string>();
            replies = new LinkedList<string>();
        }

        // Set the SerialPort to be used to communicate with the serial device.
        public void Connect(ISerial _iSerial)
        {
            iSerial = _iSerial;
            // The prompt is only written into an empty box, so text already present is kept.
            if (this.Text == "")
            {
                // Display a prompt to let the user know where to start
                // entering commands.
                this.Text = iSerial.promptText + " ";
            }
            // Place the cursor at the end of the text box.
            this.SelectionStart = this.Text.Length;            
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Enter or ';' ends a command. The ';' is not added to the command or sent.
            if (e.KeyChar == 13 || e.KeyChar == ';')
            {
                // The user pressed return or ';'. An entry has been made. 

                // Add the command to the history. This is done before it is sent 
                // to the serial port so that the history stays in chronological
                // order.
                previousCommandsRaw.AddLast(nextCommandRaw);
                // The command goes into history even when the mutex cannot be taken; an empty reply
                // is added then, so each command stays paired with its own reply.
                previousCommandsFiltered.AddLast(nextCommandFiltered);
                
                // Try to get the semaphore.
                if (iSerial.GetMutex())
                {
                    // We got the mutex.
                   
                    // Reset the ReadTimeout after execution.

                    string response;
                    string filteredResponse = ""; 

                    // The port's own timeouts are saved so they can be put back after this one
                    // command.
                    int warnTimeout = iSerial.ReadTimeout;

                    if (this.readTimeout > iSerial.ReadTimeout)
                    {
                        iSerial.ReadTimeout = this.readTimeout;
                    }

                    int warnMutexTimeout = iSerial.MutexTimeout;

                    if (this.mutexTimeout > iSerial.MutexTimeout)
                    {
                        iSerial.MutexTimeout = this.mutexTimeout;
                    }

                    // This is the meat of the control, right here.
                    if (useUpperCase)
                    {
                        // Upper-casing happens after the history entry is added, so history keeps
                        // the text as typed.
                        nextCommandRaw = nextCommandRaw.ToUpper();   
                    }

                    if (iSerial.Transaction(nextCommandRaw, out response))
                    {
                        // A reply that is only the prompt and a carriage return is shown as an
                        // empty line.
                        if (response != (iSerial.promptText + " \r"))
                        {
                            // Gather the printable characters and TABs and
                            // display them. Getting rid of the control characters
                            // keeps the display from getting littered with
                            // characters like '\b' and ESC used for cursor
                            // positioning and page clearing.
                         
                            for (int i = 0; i < response.Length; i++)
                            {
                                char ch = response[i];
                                // Keeps 32 to 126 plus tab, CR and LF; the continue in the default
                                // case skips adding the character.
                                if (ch < 32 || ch > 126)
                                {
                                    // Control character
                                    switch (ch)
                                    {
                                        case '\t':
                                            // Accept tab
                                            break;
                                        case '\r':
                                            // Accept carriage return
                                            break;
                                        case '\n':
                                            // Accept newline                                        
                                            break;
                                        default:
                                            // Discard everything else
                                            continue;                                    
                                    }
                                }
                                filteredResponse += ch.ToString();
                            }
                            // Strip out anything that isn't a printable character
                            replies.AddLast(filteredResponse);
                        }
                        else
                        {
                            replies.AddLast("\r");
                        }
                    }
                    else
                    {
                        // There was a timeout error.
                        replies.AddLast("\r");
                    }

                    // Restores only what was raised above. For example, a port ReadTimeout of 500
                    // raised to 2000 goes back to 500.
                    if (warnTimeout < this.readTimeout) 
                        iSerial.ReadTimeout = warnTimeout;

                    if (warnMutexTimeout < this.mutexTimeout) 
                        iSerial.MutexTimeout = warnMutexTimeout;

                    // The mutex is released only after the timeouts are restored, so other users
                    // of the port see the original values.
                    iSerial.ReleaseMutex();
                }
                else
                {
                    // The port could not be taken; an empty reply keeps commands and replies paired.
                    replies.AddLast("\r");
                }
                // A command is cleared whether or not it was sent, and any history browsing ends.
                nextCommandRaw     = "";
                nextCommandFiltered = "";
                commandIndex = -1;
            }
            else if (e.KeyChar == 8)
            {
                // Delete the last character
                if (nextCommandRaw.Length > 0)
                {
                    // Both strings have the same length, so trimming one character from each keeps
                    // them matched.
                    nextCommandRaw     = nextCommandRaw.Substring(0, nextCommandRaw.Length - 1);
                    nextCommandFiltered = nextCommandFiltered.Substring(0, nextCommandFiltered.Length - 1);
                }
            }
            else if (e.KeyChar == 27)
            {
                //don't display escape
            }
            else if (e.KeyChar == 3)
            {
                // copy (opposite on SeLion)
                CopyToClipboard();
            }
            else if (e.KeyChar == 22)
            {
                // paste (opposite on SeLion)
                PasteFromClipboard();
            }
            else
            {                
                // Every other character is added to the command, including control characters from
                // Ctrl key combinations.
                nextCommandRaw += e.KeyChar.ToString();

                // The filtering is done here, char by char rather than all 
                // at once later, so that the display will still end with the
                // current character being added. This allows the backspace 
                // functionality to work with masked characters.
                if ((nextCommandRaw.Length > 7) && (nextCommandRaw.ToUpper().StartsWith("ACCESS")))
                {
                    // If the command is for entering a password, don't display the typed characters
                    nextCommandFiltered += "*";
                }
                else
                {
                    nextCommandFiltered += e.KeyChar.ToString();
                }
            }
            DrawDisplay();
            // Marking the key handled stops the TextBox from inserting it; the text shown always
            // comes from DrawDisplay.
            e.Handled = true;
        }       

        // Catch the presses of the up and down arrow and escape keys.
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                // Select an older command.
                if (commandIndex < (previousCommandsRaw.Count - 1))
                {
                    commandIndex++;
                    LinkedListNode<string> raw      = previousCommandsRaw.Last;
                    LinkedListNode<string> filtered = previousCommandsFiltered.Last;
                    // Walks back commandIndex nodes from the newest, so index 2 is the
                    // third-newest command.
                    for (int i = 0; i < commandIndex; i++)
                    {
                        // We step from the current node through the entire list
                        // each time a new command is desired. If this becomes 
                        // a performance issue we could cache the nodes, at the
                        // expense of carrying around some additional data.
                        raw = raw.Previous;
                        filtered = filtered.Previous;
                    }
                    nextCommandRaw     = raw.Value;
                    nextCommandFiltered = filtered.Value;
                    DrawDisplay();
                }
                e.Handled = true;
                return;
            }
            else if (e.KeyCode == Keys.Down)
            {
                // Select a newer command.
                if (commandIndex > 0)
                {
                    commandIndex--;
                    LinkedListNode<string> raw      = previousCommandsRaw.Last;
                    LinkedListNode<string> filtered = previousCommandsFiltered.Last;
                    for (int i = 0; i < commandIndex; i++)
                    {
                        raw = raw.Previous;
                        filtered = filtered.Previous;
                    }
                    nextCommandRaw      = raw.Value;
                    nextCommandFiltered = filtered.Value;
                    DrawDisplay();
                }
                else if (commandIndex == 0)
                {
                    // We've gone all the way back to the beginning. Blank
                    // out the display.
                    nextCommandRaw      = "";
                    nextCommandFiltered = "";                    
                    commandIndex        = -1;
                    DrawDisplay();
                }
                e.Handled = true;
                return;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Esc only acts while a history entry is shown; otherwise the key is left
                // unhandled.
                if (commandIndex >= 0)
                {
                    // Blank out the display.
                    nextCommandRaw      = "";
                    nextCommandFiltered = "";                    
                    commandIndex        = -1;
                    DrawDisplay();
                    e.Handled = true;
                }
                return;
            }
        }

        // Draws the command currently being entered, as well as the command
        // history and the instrument replies.
        private void DrawDisplay()
        {
            LinkedListNode<string> fCommandNode = previousCommandsFiltered.First;
            LinkedListNode<string> fReplyNode   = replies.First;

            string newText = "";
            // The whole box is rebuilt each time, so any text typed straight into it is replaced.
            string prompt  = iSerial.promptText + " ";

            // Commands and replies are paired in order; a command without a reply is not shown.
            while ((fCommandNode != null) && (fReplyNode != null))
            {
                newText += prompt + fCommandNode.Value + " " + fReplyNode.Value + "\r\n";
                fCommandNode = fCommandNode.Next;
                fReplyNode = fReplyNode.Next;
            }

            newText += prompt + nextCommandFiltered;
            this.Text = newText;
            // Puts the caret at the end and scrolls so the line being typed stays in view.
            this.SelectionStart = newText.Length;
            this.ScrollToCaret();
        }

        private void CopyToClipboard()
        {
            Clipboard.Clear();
            // With nothing selected, the whole transcript is copied.
            if(this.SelectionLength == 0)
                Clipboard.SetText(this.Text);
            else
                Clipboard.SetText(this.SelectedText);
        }

        private void PasteFromClipboard()
        {            
            // Pasted text is never masked and is appended without a redraw until the next key
            // press.
            nextCommandRaw += Clipboard.GetText();
            nextCommandFiltered += Clipboard.GetText();            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // TerminalControl
            // 
            this.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ResumeLayout(false);

        }
        #endregion
    }
}
