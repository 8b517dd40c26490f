using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace SytaZo.Tests
{
	/// <summary>
	/// Closes the modal dialogs (message boxes) that code under test opens on this thread, and
	/// keeps what each one said: its caption, its text fields and its controls' texts.
	/// </summary>
	public sealed class DialogCloser : IDisposable
	{
		public readonly List<string> Seen = new List<string>();
		readonly Timer timer = new Timer();
		readonly HashSet<Form> before = new HashSet<Form>();
		readonly DialogResult answer;

		public DialogCloser(DialogResult answer = DialogResult.OK)
		{
			this.answer = answer;
			foreach (Form f in Application.OpenForms)
				before.Add(f);
			timer.Interval = 100;
			timer.Tick += (s, e) => CloseDialogs();
			timer.Start();
		}

		void CloseDialogs()
		{
			var open = new List<Form>();
			foreach (Form f in Application.OpenForms)
				if (!before.Contains(f) && f.Modal)
					open.Add(f);
			foreach (Form f in open)
			{
				var text = new List<string> { f.Text };
				for (Type t = f.GetType(); t != typeof(Form); t = t.BaseType)
					foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly))
						if (field.FieldType == typeof(string))
							text.Add((string)field.GetValue(f));
				foreach (Control c in f.Controls)
					text.Add(c.Text);
				Seen.Add(string.Join("\n", text));
				f.DialogResult = answer;
				f.Close();
			}
		}

		public string All { get { return string.Join("\n", Seen); } }

		public void Dispose()
		{
			timer.Stop();
			timer.Dispose();
		}
	}
}
