/*
 * Keeps a name-keyed set of commands that turn incoming LogData values into rows of a WinForms
 * ListView. HLCmds.add registers each command and makes itself its owner, update routes a message
 * by its param to the matching command, and clearVisualization hides every row. Each command
 * stores the last value and text. The visualized kinds insert their rows into their ListViewGroup
 * the first time they get data, ordered by Order, so a command must be added to an HLCmds before
 * its first update. Subclasses differ in formatting: dictionary lookup, a software version list,
 * enabled bits, or two-decimal floats.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseGui;
using System.Collections.Specialized;

namespace HighlightGui
{
	/// <summary>
	/// Collection of remote's commands.
	/// </summary>
	class HLCmds
	{
		private ListView _displayList;
		/// <summary>
		/// List to display commands.
		/// </summary>
		public ListView displayList
		{
			get { return _displayList; }
		}
		private DataLogger _dl;
		/// <summary>
		/// DataLogger instance.
		/// </summary>
		public DataLogger dl
		{
			get { return _dl; }
		}
		/// <summary>
		/// Keyed by command Name, so there is at most one command per name.
		/// </summary>
		private Dictionary<string, HLCmd> commandList = new Dictionary<string, HLCmd>();
		/// <summary>
		/// Constructor, links commands to display and data collection.
		/// </summary>
		/// <param name="display"></param>
		/// <param name="dl"></param>
		public HLCmds(ListView display, DataLogger dl)
		{
			_displayList = display;
			_dl = dl;
		}

		/// <summary>
		/// Add command to the command list.
		/// </summary>
		/// <param name="command"></param>
		/// <returns> Returns True if add was successful.</returns>
		public bool add(HLCmd command)
		{
			// A duplicate name returns false and leaves both the stored command and the new
			// command's owner unchanged.
			if (!commandList.ContainsKey(command.Name))
			{
				commandList.Add(command.Name, command);
				command.owner = this;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Update the command object with a new data value.
		/// </summary>
		/// <param name="message"></param>
		/// <returns>Returns the command object that was updated.</returns>
		public HLCmd update(LogData message)
		{
			HLCmd theCommand;
			// A message whose param matches no registered command is ignored and yields null.
			if (commandList.TryGetValue(message.param, out theCommand))
			{
				theCommand.update(message);
				return theCommand;
			}
			return null;
		}

		/// <summary>
		/// Hides every command's rows; plain HLCmd objects have nothing to hide.
		/// </summary>
		public void clearVisualization()
		{
            foreach (KeyValuePair<string, HLCmd> cmd in commandList)
            {
                cmd.Value.clearVisualization();
            }
		}
	}

	/// <summary>
	/// Remote's Command object. Parent of all remote's commands.
	/// </summary>
	class HLCmd
	{
		protected string _commandName; // The two letter code, like "vm"
		protected int _commandOrder; // where is this data in the binary packet, 0-based.
		protected HLCmds _owner;

		public string Name
		{
			get { return _commandName; }
		}
		public int Order
		{
			get { return _commandOrder; }
		}
		public HLCmds owner
		{
			get { return _owner; }
			set { _owner = value; }
		}

        protected float _value; // Last known value
        /// <summary>
        /// Returns the last value for the asked for parameter. This is similar GetCurVal in the data logger version.
        /// </summary>
        public float lastValue
        {
            get { return _value; }
        }
        /// <summary>
        /// This the displayed text from the last command.
        /// </summary>
        public string lastText
        {
            get { return _text; }
        }
        protected string _text = "";

		/// <summary>
		/// A command is editable if you can click on it and edit it's value.
		/// It is read only, if you're only reading it. For example: Timestamp is editable, 
		/// press-on-timer is read-only. These are for future upgrading.
		/// </summary>
		protected bool _editable;
		public bool editable
		{
			get { return _editable; }
		}

		/// <summary>
		/// Format used for _text when the message carries no text.
		/// </summary>
		protected string _format = "f";

		/// <summary>
		/// Constructor only creates object from 2-letter name, and order in Binary data. 
		/// Doesn't initialize the values for editables, and doesn't visualize the controls either.
		/// </summary>
		public HLCmd(string name, int Order)
		{
			this._commandName = name;
			this._commandOrder = Order;
		}

        /// <summary>
        /// Tried to cast the data 
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
		public virtual HLCmd update(LogData message)
		{
            updateTextAndValue(message);
			return this;
		}

        /// <summary>
        /// Independent of visualization. Entry point into visualization for any command.
        /// This updates the text and value.
        /// </summary>
        /// <param name="message"></param>
        protected virtual void updateTextAndValue(LogData message)
        {
            // Invalid data resets the value to 0 rather than keeping the previous one. Text, when
            // present, is what gets displayed; a "0x" prefix also replaces the value, so "0x1F"
            // gives 31. Convert throws if the rest is not hexadecimal, and that exception leaves
            // update.
            if (message.dataValid == true)
                _value = message.data;
            else
                _value = 0;
            if (message.text != null)
            {
                _text = message.text.Trim();
                // There are some hardware returned strings that are returned as HEX values
                // I interprit these here, unless they are interpritted by a more specific class.
                if (_text.Length >= 2 && _text.Substring(0, 2) == "0x")
                    _value = System.Convert.ToInt32(_text.Substring(2), 16);
            }
            else
            {
                // Without text, the value itself is shown, formatted with _format as fixed-point.
                _text = _value.ToString(_format);
            }
        }

		/// <summary>
		/// Does nothing here; the visualized subclasses override it to remove their rows.
		/// </summary>
		public virtual void clearVisualization()
		{ }

	}

	/// <summary>
	/// Base class for commands that are visualized.
	/// </summary>
	class HLCmdVisualized : HLCmd
	{
		protected ListViewItem[] _ViewItem;
		/// <summary>
		/// Tracks whether the rows are in the ListView, so repeated updates don't insert them again
		/// and repeated clears don't remove them twice.
		/// </summary>
		private bool isVisible;
		protected ListViewGroup _group;

		/// <summary>
		/// How many lines of text will this take up
		/// </summary>
		public virtual int elements
		{
			get { return l; }
		}

		protected int l = 1;

        /// <summary>
        /// Create and visualize the control. It will be inserted in the proper place on the list, 
        /// awaiting data.
        /// </summary>
        /// <param name="name">4 Character command name.</param>
        /// <param name="Order">Order in whcih this command appears.</param>
        /// <param name="editable">Can this control be edited.</param>
        /// <param name="category">The ListViewGroup that this belongs to.</param>
        /// <param name="description">The left-hand description to appear.</param>
		public HLCmdVisualized(string name, int Order, bool editable, ListViewGroup category, string description)
			: base(name, Order)
		{
			// elements is virtual and read here in the base constructor. This works for
			// HLCmdSwVersion because C# runs its field initializer (9) before this constructor,
			// while HLCmdBitInterpreted sees 0 here and builds its own array. Each row is named
			// Order_index, such as "5_2", and tagged with Order so setVisibility can sort on it.
			int i = 0;
			_ViewItem = new ListViewItem[elements];
			foreach (ListViewItem item in _ViewItem)
			{
				_ViewItem[i] = new ListViewItem(description);
				_ViewItem[i].Name = Order.ToString() + "_" + i.ToString();
				_ViewItem[i].Tag = Order;
				_ViewItem[i].SubItems.Add("");
				i++;
			}
			_group = category;
			isVisible = false;
			this._editable = editable;
		}

        /// <summary>
        /// Update the text and make the control visibile.
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
		public override HLCmd update(LogData message)
		{
			// Update the text and value.
			base.update(message);
			// Only the first row receives the text; multi-row subclasses fill their other rows
			// themselves.
			_ViewItem[0].SubItems[1].Text = _text;
			// Insert the control in the list, because it's data is valid.
			setVisibility(true);
			return this;
		}

		/// <summary>
		/// Removes the control from the collection of visible controls, and hides it away safely.
		/// </summary>
		protected virtual void setVisibility(bool visible)
		{
			// Need to remember this because the empty group auto-destructs.
			int j = 0;
			ListViewGroup tempGroup = new ListViewGroup();

			// Insertion and removal run only when the state changes, so the call made on every
			// update does nothing after the first.
			if (visible == true && isVisible == false)
			{
				// Using this instead of SuspendLayout/ResumeLayout to save 
				// some time from re-drawing, and avoid flickering.
				_owner.displayList.Visible = false;

				// Position the new element
				foreach (ListViewItem item in _group.Items)
				{
					// Tags are already Ints, so this doesn't need to be boxed.
					if ( (int)item.Tag >= Order)
						break;
					j++;
				}

				// insert the new item and the group
				foreach (ListViewItem viewItem in _ViewItem)
				{
					// Rows go in one after another from j, which is the number of leading group
					// items with a smaller Tag. For tags 1, 3, 7 and Order 5, j is 2 and the rows
					// land before the 7. Every item in the group must carry an int Tag, or the
					// cast above throws.
					_group.Items.Insert(j++, viewItem);
					_owner.displayList.Items.Add(viewItem);
				}

				// Now you need to move out the group and put this back in again.
				// When empty a group is automatically disposed so you need to capture this somehow.
				// Hence the tempGroup

				while (_group.Items.Count > 0)
				{
					ListViewItem item = _group.Items[0];

					_group.Items[0].Remove();
					item.Group = tempGroup;
				}

				while (tempGroup.Items.Count > 0)
				{
					ListViewItem item = tempGroup.Items[0];

					tempGroup.Items[0].Remove();
					item.Group = _group;

					_owner.displayList.Items.Add(item);
				}

				_owner.displayList.Visible = true;
				isVisible = true;
			}
			else if (visible == false && isVisible == true)
			{
				// Hiding removes the rows from the ListView and clears isVisible, so the next
				// update goes through the insertion path again.
				foreach (ListViewItem viewItem in _ViewItem)
				{
					_owner.displayList.Items.Remove(viewItem);
				}
				isVisible = false;
			}
		}
		public override void clearVisualization()
		{
			this.setVisibility(false);
		}

	}

	/// <summary>
	/// Takes an integer as an argument, and interprits the returned value accordingly.
	/// </summary>
	class HLCmdInterpreted : HLCmdVisualized
	{
		// Interpretation between the control ID and any command.
		private Dictionary<int, string> dict;

        /// <summary>
        /// Creates and inserts a control.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="Order"></param>
        /// <param name="editable"></param>
        /// <param name="category"></param>
        /// <param name="description"></param>
        /// <param name="interpretation">Take numbers to text message. The commands don't include value information.
        /// Commands are reported in dl.Commands property.</param>
		public HLCmdInterpreted(string name, int Order, bool editable, ListViewGroup category, string description, Dictionary<int, string> interpretation)
			: base(name, Order, editable, category, description)
		{
			dict = interpretation;
		}

		/// <summary>
		/// Interpret the int to a message.
		/// Hardware returned a numeric value, but the user should get the text message.
		/// Message is interpretted using predefined dictionary.
		/// </summary>
		protected override void updateTextAndValue(LogData message)
		{
			// Update value.
            if (message.dataValid == true)
                _value = message.data;
            else
                _value = 0;

			// Dictionary interpretation.
			// if could not be converted
			if (!dict.TryGetValue((int)_value, out _text))
			{
				// TryGetValue leaves _text null on a miss, so the number is shown instead: 7 with
				// no entry becomes "7". The cast truncates, so 2.9 looks up key 2, and invalid
				// data looks up key 0. Unlike the base class, hex text in the message is not
				// parsed here.
				_text = _value.ToString();
			}
		}

	}

	/// <summary>
	/// Multiple Software Version elements under one control.
	/// </summary>
	class HLCmdSwVersion : HLCmdVisualized
	{
		/// <summary>
		/// How many software versions.
		/// </summary>
		public override int elements
		{
			get { return _elements; }
		}
		/// <summary>
		/// Read by the base constructor through elements to size the rows; it must stay at least 9
		/// because the constructor below labels indexes 0 to 8.
		/// </summary>
		protected int _elements = 9;

        /// <summary>
        /// Only label editing is applicable here, since it will be done with views 
        /// and not numbers.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="Order"></param>
        /// <param name="category"></param>
        /// <param name="description"></param>
		public HLCmdSwVersion(string name, int Order, ListViewGroup category, string description)
			: base(name, Order, false, category, description)
		{
			// These labels replace the description given to the base constructor and fix the order
			// in which version segments are shown.
			_ViewItem[0].Text = "Laser Firmware";
			_ViewItem[1].Text = "Control PSoC";
			_ViewItem[2].Text = "LaserModule PSoC";
			_ViewItem[3].Text = "RealtimeBus Module";
			_ViewItem[4].Text = "Bootloader";
			_ViewItem[5].Text = "OS Image";
			_ViewItem[6].Text = "OS";
			_ViewItem[7].Text = "Updater";
			_ViewItem[8].Text = "Web";
		}

        /// <summary>
        /// Parses the version information.
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
		public override HLCmd update(LogData message)
		{
			string[] versionElement;
			// Hardware text looks like this: Firmware: 3.045, Control Psoc: 2.22
			// We only care to use the part after colon

			int myLabel = 0;
			// Calls updateTextAndValue rather than base.update, so the full text is not written
			// into the first row; the loop below fills the rows one segment at a time.
			updateTextAndValue(message);

			setVisibility(true); // Now the message can be shown.

			// No more numeral values
			try
			{
				// Segment i of the comma-split text goes to row i. A segment with exactly one
				// colon shows its trimmed right part; any other segment leaves its row unchanged
				// but still uses up the index. For "Firmware: 3.045, Control Psoc: 2.22", rows 0
				// and 1 get "3.045" and "2.22". Null text makes Split throw
				// NullReferenceException, caught below with no rows changed. More than nine
				// segments would index past the rows and throw IndexOutOfRangeException.
				foreach (string parameter in message.text.Split(','))
				{
					versionElement = parameter.Split(':');
					if (2 == versionElement.Length)
					{
						_ViewItem[myLabel].SubItems[1].Text = versionElement[1].Trim();
					}
					myLabel++;
				}
			}
			catch (NullReferenceException)
			{
			}
			return this;
		}

	}

	/// <summary>
	/// Passes a message along to the control, telling it which bits should be used.
	/// This is useful when digital signal displays all the bits, but some aren't used
	/// or are undocumented.
	/// </summary>
	class HLCmdBitInterpreted : HLCmdVisualized
	{
		/// <summary>
		/// Index of how many boxes should be created bacause they are valid,
		/// and not masked out by 0-bit in the enable mask.
		/// </summary>

		protected int _elements;
		/// <summary>
		/// _enable holds the enable mask; _invert is XORed with each value before its bits are
		/// read.
		/// </summary>
		private BitVector32 _enable;
		private int _invert;
		public override int elements
		{
			get { return _elements; }
		}


        /// <summary>
        /// Create and insert a control.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="Order"></param>
        /// <param name="category"></param>
        /// <param name="description">An array of text labels, and is 32-long. 
        /// Rest of the labels won't be used. If this object is null, text
        /// labels will be empty.</param>
        /// <param name="maskEnable">Enable mask, to quickly mask the unused bits away.</param>
        /// <param name="maskInverter">An inverter, which is automatically done after the
        /// enable mask has been applied.</param>
		public HLCmdBitInterpreted(string name, int Order, ListViewGroup category, string[] description, UInt16 maskEnable, UInt16 maskInverter)
			: base(name, Order, false, category, "")
		{
			_enable = new BitVector32(maskEnable);
			_invert = maskInverter;

			int j = 0;
			int k = 0;
			// Recalculate the number of elements before initialization
			// because some bits are masked away, and should not have
			// any boxes.
			for (j = 0; j < 32; j++)
			{
				// Counts the enabled bits to size the rows. The masks come from UInt16, so only
				// bits 0 to 15 can be set, matching the 16-bit loop below. Example: maskEnable
				// 0x0005 enables bits 0 and 2, giving two rows.
				if (_enable[1 << j])   _elements++;
			}

			// Replaces the array built by the base constructor, which was sized while _elements
			// was still 0.
			_ViewItem = new ListViewItem[elements];
			for (j = 0; j < 16; j++)
			{
				// Rows follow bit order. Each takes its label from description[j] by bit position,
				// not row position, and its Name uses the bit index, so bit 3 of Order 5 is named
				// "5_3".
				if (_enable[1 << j])
				{
					// Initialize this with a label, so we don't need to do it in the Update()
					if (description != null && j < description.Length)
						_ViewItem[k] = new ListViewItem(description[j]);
					else
						_ViewItem[k] = new ListViewItem("");                            
					// Name will be in it's ID_element format.
					_ViewItem[k].Name = Order.ToString() + "_" + j.ToString();
					_ViewItem[k].Tag = Order;
					// Initially, all the boxes are 0
					_ViewItem[k].SubItems.Add("");
					k++;

				}
			}
		}

        /// <summary>
        /// Update the control with new bits.
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
		public override HLCmd update(LogData message)
		{
			int j = 0;
			int k = 0;

			// Update value.
			updateTextAndValue(message);

			// The value is truncated to int and then inverted. Value 5 with invert 1 gives 4, so
			// with bits 0 and 2 enabled the rows read False and True.
			BitVector32 bits = new BitVector32((int)lastValue ^ _invert);
			setVisibility(true); // Now the message can be shown.
			// Set the text based on enable mask, and invert as well.
			for (j = 0; j < 16; j++)
			{
				if (_enable[1 << j] == true)
				{
					// k walks the rows in the same enabled-bit order the constructor used, so each
					// row shows its own bit as True or False.
					_ViewItem[k++].SubItems[1].Text = bits[1 << j].ToString();
				}
			}


			return this;
		}
	}

	/// <summary>
	/// With a fractional 2-digit precision. For example: Desired Current
	/// </summary>
	class HLCmdFloat : HLCmd
	{
		/// <summary>
		/// Mirrors the rows and visibility logic of HLCmdVisualized but derives directly from
		/// HLCmd, so the two copies are changed independently.
		/// </summary>
		protected ListViewItem[] _ViewItem;
		private bool isVisible;
		protected ListViewGroup _group;

		/// <summary>
		/// How many lines of text will this take up
		/// </summary>
		public virtual int elements
		{
			get { return _elements; }
		}

		/// <summary>
		/// Initialized before the constructor body runs, so elements gives the array one row.
		/// </summary>
		protected int _elements = 1;

		public HLCmdFloat(string name, int Order, bool editable, ListViewGroup category, string description)
			: base(name, Order)
		{
            int i = 0;
            _ViewItem = new ListViewItem[elements];
            foreach (ListViewItem item in _ViewItem)
            {
                _ViewItem[i] = new ListViewItem(description);
                _ViewItem[i].Name = Order.ToString() + "_" + i.ToString();
                _ViewItem[i].Tag = Order;
                _ViewItem[i].SubItems.Add("");
                i++;
            }
			_group = category;
			isVisible = false;
			this._editable = editable;
		}

		/// <summary>
		/// Update the text and make the control visibile.
		/// </summary>
		/// <param name="message"></param>
		/// <returns></returns>
		public override HLCmd update(LogData message)
		{
			// Update the text and value.
			base.update(message);
			// Shows the numeric value with two decimals, whatever the message text says: 2.5 shows
			// "2.50", and text "0x10" still sets the value to 16, which shows as "16.00".
			_ViewItem[0].SubItems[1].Text = _value.ToString("0.00");
			// Insert the control in the list, because it's data is valid.
			setVisibility(true);
			return this;
		}

		/// <summary>
		/// Removes the control from the collection of visible controls, and hides it away safely.
		/// </summary>
		protected virtual void setVisibility(bool visible)
		{
			// Need to remember this because the empty group auto-destructs.
			int j = 0;
			ListViewGroup tempGroup = new ListViewGroup();

			// The same first-show insertion and hide logic as HLCmdVisualized.setVisibility,
			// tracked by this class's own isVisible.
			if (visible == true && isVisible == false)
			{
				// Using this instead of SuspendLayout/ResumeLayout to save 
				// some time from re-drawing, and avoid flickering.
				_owner.displayList.Visible = false;

				// Position the new element
				foreach (ListViewItem item in _group.Items)
				{
					// Tags are already Ints, so this doesn't need to be boxed.
					if ((int)item.Tag >= Order)
						break;
					j++;
				}

				// insert the new item and the group
				foreach (ListViewItem viewItem in _ViewItem)
				{
					_group.Items.Insert(j++, viewItem);
					_owner.displayList.Items.Add(viewItem);
				}

				// Now you need to move out the group and put this back in again.
				// When empty a group is automatically disposed so you need to capture this somehow.
				// Hence the tempGroup

				while (_group.Items.Count > 0)
				{
					ListViewItem item = _group.Items[0];

					_group.Items[0].Remove();
					item.Group = tempGroup;
				}

				while (tempGroup.Items.Count > 0)
				{
					ListViewItem item = tempGroup.Items[0];

					tempGroup.Items[0].Remove();
					item.Group = _group;

					_owner.displayList.Items.Add(item);
				}

				_owner.displayList.Visible = true;
				isVisible = true;
			}
			else if (visible == false && isVisible == true)
			{
				foreach (ListViewItem viewItem in _ViewItem)
				{
					_owner.displayList.Items.Remove(viewItem);
				}
				isVisible = false;
			}
		}
		/// <summary>
		/// Hides the rows; reached through HLCmds.clearVisualization.
		/// </summary>
		public override void clearVisualization()
		{
			this.setVisibility(false);
		}

	}

}
