/*
 * Exercises the DraveLia controls directly inside the test process: the LED's colours and
 * flashing, in-place cell editing in MyListView, GraphControl plotting, zooming and clipboard
 * copy, TimeGraphControl's two axes and Excel export, and S-record counting in
 * FreescaleBootloader. Visual checks render a control to a bitmap and sample pixels through Centre
 * and Shows. Small subclasses such as KeyTextBox and DragGraph call protected handlers to fake
 * keystrokes and mouse drags. Most tests show a Form and pump messages with Application.DoEvents
 * before asserting, so handles and layout exist when the controls draw.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CommsLibrary;
using DraveLia;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace SytaZo.Tests
{
	public class DraveLiaControlTests
	{
		/// <summary>
		/// Renders the whole control off-screen and samples the middle pixel, found by integer
		/// division; for the 24 by 24 LED that is pixel (12, 12).
		/// </summary>
		static Color Centre(Control control)
		{
			using (Bitmap bitmap = new Bitmap(control.Width, control.Height))
			{
				control.DrawToBitmap(bitmap, new Rectangle(0, 0, control.Width, control.Height));
				return bitmap.GetPixel(control.Width / 2, control.Height / 2);
			}
		}

		/// <summary>
		/// Scans every pixel and stops at the first exact match, so one plotted pixel of the colour
		/// is enough. ToArgb is compared because Color equality also compares whether a colour is
		/// named, and Color.Blue would then not equal an unnamed pixel of the same value.
		/// </summary>
		static bool Shows(Bitmap bitmap, Color color)
		{
			for (int x = 0; x < bitmap.Width; x++)
				for (int y = 0; y < bitmap.Height; y++)
					if (bitmap.GetPixel(x, y).ToArgb() == color.ToArgb())
						return true;
			return false;
		}

		[Fact]
		public void LedShowsItsStateAndFlashingAlternates()
		{
			using (Led led = new Led { Size = new Size(24, 24) })
			{
				// The unlit colour is captured before any state change, so both Off and the dark
				// phase of flashing can be compared against it.
				Color off = Centre(led);
				led.State = Led.LedState.Red;
				Color red = Centre(led);
				// Thresholds rather than exact colours allow for shading, and the sampled colour
				// is passed as the failure message.
				Assert.True(red.R > 200 && red.G < 60, red.ToString());
				led.State = Led.LedState.Green;
				Assert.True(Centre(led).G > 150 && Centre(led).R < 100);
				led.State = Led.LedState.Off;
				Assert.Equal(off, Centre(led));

				// Flashing is timed, so the loop samples every 50 ms for 1.6 seconds and collects
				// the distinct colours. Messages are pumped between samples so queued events such
				// as timer ticks are handled. Both the unlit colour and LimeGreen must appear,
				// which shows the lamp alternates.
				led.State = Led.LedState.Flashing;
				var seen = new HashSet<int>();
				DateTime end = DateTime.Now.AddSeconds(1.6);
				while (DateTime.Now < end)
				{
					Application.DoEvents();
					seen.Add(Centre(led).ToArgb());
					System.Threading.Thread.Sleep(50);
				}
				Assert.Contains(off.ToArgb(), seen);
				Assert.Contains(Color.LimeGreen.ToArgb(), seen);
			}
		}

		/// <summary>
		/// Exposes the protected OnKeyPress so the test can feed Enter and Escape without real
		/// keyboard input.
		/// </summary>
		class KeyTextBox : TextBox
		{
			public void Press(char key) { OnKeyPress(new KeyPressEventArgs(key)); }
		}

		[Fact]
		public void ListViewEditsACellInPlace()
		{
			using (Form form = new Form())
			{
				MyListView list = new MyListView { Dock = DockStyle.Fill };
				// The editor starts hidden. StartEditing must show it over the cell, and it must
				// be hidden again when editing ends.
				KeyTextBox editor = new KeyTextBox { Visible = false };
				form.Controls.Add(editor);
				form.Controls.Add(list);
				list.AddColumn("Row");
				list.AddColumn("Value");
				// Rows are addressed by index, and column 1 is the Value column. The later
				// Items[0] and Items[1] lookups rely on these two calls having created two rows.
				list.AddSubItem(0, 1, "1.5");
				list.AddSubItem(1, 1, "2.5");
				form.Show();
				Application.DoEvents();

				var ended = new List<SubItemEndEditingEventArgs>();
				// Runs for every end of editing, including cancelled ones. It only adds a cancel
				// when the text does not parse as a float, and it records each event so the count
				// and the Cancel flags can be checked.
				list.SubItemEndEditing += (s, e) =>
				{
					float f;
					if (!e.Cancel)
						e.Cancel = !float.TryParse(e.DisplayText, out f);
					ended.Add(e);
				};

				list.StartEditing(editor, list.Items[0], 1);
				Assert.True(editor.Visible);
				Assert.Equal("1.5", editor.Text);
				editor.Text = "7.25";
				// Enter commits: the cell takes the editor's text and the editor hides.
				editor.Press('\r');
				Assert.Equal("7.25", list.GetSubItem(0, 1));
				Assert.False(editor.Visible);

				list.StartEditing(editor, list.Items[1], 1);
				editor.Text = "9";
				// Character 27 is Escape, which leaves 2.5 in place. The handler would have set
				// Cancel to false for the parsable "9", so ended[1].Cancel being true shows the
				// event arrived already cancelled.
				editor.Press((char)27);
				Assert.Equal("2.5", list.GetSubItem(1, 1));
				Assert.True(ended[1].Cancel);

				// The handler refuses text that is not a number: the cell keeps its text.
				list.StartEditing(editor, list.Items[1], 1);
				editor.Text = "abc";
				editor.Press('\r');
				Assert.Equal("2.5", list.GetSubItem(1, 1));
				// Three events in all: the commit, the Escape and the refused parse.
				Assert.Equal(3, ended.Count);
			}
		}

		/// <summary>
		/// Fakes a left-button drag by calling the protected mouse handlers in order: press at
		/// from, a single move to to, and release at to.
		/// </summary>
		class DragGraph : GraphControl
		{
			public void Drag(Point from, Point to)
			{
				OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, from.X, from.Y, 0));
				OnMouseMove(new MouseEventArgs(MouseButtons.Left, 0, to.X, to.Y, 0));
				OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, to.X, to.Y, 0));
			}
		}

		[Fact]
		public void GraphPlotsEachLineStyleZoomsAndCopiesItsData()
		{
			using (Form form = new Form { ClientSize = new Size(400, 300) })
			{
				DragGraph graph = new DragGraph { Dock = DockStyle.Fill, enableZooming = true };
				form.Controls.Add(graph);
				form.Show();
				Application.DoEvents();

				// Each LineStyle value is plotted with the same three points, and SetArea is
				// called before rendering. The style name is the failure message when no blue
				// pixel appears.
				foreach (GraphControl.LineStyle style in Enum.GetValues(typeof(GraphControl.LineStyle)))
				{
					graph.SetPoints(new double[] { 0, 5, 10 }, new double[] { 0, 10, 5 }, style, Color.Blue, "Power");
					graph.SetArea();
					using (Bitmap bitmap = graph.ToBitmap(400, 300))
						Assert.True(Shows(bitmap, Color.Blue), style.ToString());
				}

				graph.Refresh();
				// The x range before dragging. A 100 pixel wide drag inside the 400 pixel control
				// must leave a narrower range, and zoomEvent must fire exactly once.
				double oldWidth = graph.xMax - graph.xMin;
				var zoomed = new List<double>();
				graph.zoomEvent += (x0, x1, y0, y1) => zoomed.Add(x1 - x0);
				graph.Drag(new Point(150, 100), new Point(250, 200));
				Assert.True(graph.xMax - graph.xMin < oldWidth);
				Assert.Single(zoomed);

				// The copied text is tab-separated, with a header naming the x column and the
				// series label. The point (5, 10) therefore appears as 5, a tab, then 10.
				graph.CopyDataToClipboard();
				string copied = Clipboard.GetText();
				Assert.Contains("X-Axis\tPower", copied);
				Assert.Contains("5\t10", copied);
			}
		}

		[Fact]
		public void TimeGraphPlotsBothAxesAndExportsToExcel()
		{
			using (Form form = new Form { ClientSize = new Size(500, 300) })
			{
				// title is set because ExportDataToExcel writes it into cell A1.
				TimeGraphControl graph = new TimeGraphControl { Dock = DockStyle.Fill, title = "Trend" };
				form.Controls.Add(graph);
				form.Show();
				DateTime t0 = new DateTime(2024, 1, 1, 12, 0, 0);
				graph.AddPoints(new[] { t0, t0.AddMinutes(1), t0.AddMinutes(2) }, new[] { 1.0, 2.0, 3.0 },
					TimeGraphControl.LineStyle.LinesAndRectangles, Color.Red, "SHG temperature");
				graph.AddPoints(new[] { t0, t0.AddMinutes(2) }, new[] { 100.0, 300.0 },
					TimeGraphControl.LineStyle.Lines, Color.Blue, "Power");
				// Moving the second series to the secondary axis before SetArea means its peak of
				// 300 raises only ySecondaryMax, and the primary maximum stays below 300.
				graph.seriesList[1].axis = TimeGraphControl.Axis.Secondary;
				graph.SetArea();
				Assert.True(graph.ySecondaryMax >= 300 && graph.yPrimaryMax < 300);
				using (Bitmap bitmap = graph.ToBitmap(500, 300))
				{
					Assert.True(Shows(bitmap, Color.Red));
					Assert.True(Shows(bitmap, Color.Blue));
				}

				// Uses Excel through interop. The expected layout is the title in row 1, series
				// labels in row 3 with the second series starting in column 5, and values from row
				// 4 down. So the third temperature value, 3.0, is at row 6, and Power's second
				// value, 300, is at row 5. Exactly one shape is expected on the sheet.
				Excel.Application excel = new Excel.Application();
				Excel.Workbook workbook = excel.Workbooks.Add(Excel.XlWBATemplate.xlWBATWorksheet);
				Excel.Worksheet sheet = (Excel.Worksheet)workbook.Worksheets[1];
				graph.ExportDataToExcel(workbook, sheet);
				Excel.Range cells = sheet.Cells;
				Assert.Equal("Trend", ((Excel.Range)cells[1, 1]).Value2);
				Assert.Equal("SHG temperature", ((Excel.Range)cells[3, 2]).Value2);
				Assert.Equal("Power", ((Excel.Range)cells[3, 5]).Value2);
				Assert.Equal(3.0, ((Excel.Range)cells[6, 2]).Value2);
				Assert.Equal(300.0, ((Excel.Range)cells[5, 5]).Value2);
				Assert.Equal(1, sheet.Shapes.Count);
			}
		}

		[Fact]
		public void BootloaderCountsValidSRecordsAndReportsABadLine()
		{
			// A fresh temporary file holds the records, and it is deleted in finally whatever the
			// outcome.
			string file = Path.GetTempFileName();
			try
			{
				// Three records, all of which must pass CountSrecords.
				File.WriteAllLines(file, new[] {
					"S00600004844521B",
					"S30D000010000102030405060708BE",
					"S70500001000EA" });
				using (Form form = new Form())
				{
					FreescaleBootloader loader = new FreescaleBootloader(form, null) { filename = file };
					Assert.True(loader.CountSrecords());
					Assert.Equal(3, loader.totalSrecords);

					File.WriteAllLines(file, new[] {
						"S00600004844521B",
						"S30D000010000102030405060708BF",
						"S70500001000EA" });
					// DialogCloser dismisses the message box raised by the failure and keeps its
					// text in All.
					using (DialogCloser closer = new DialogCloser())
					{
						Assert.False(loader.CountSrecords());
						Assert.Contains("line 2", closer.All);
					}
				}
			}
			finally
			{
				File.Delete(file);
			}
		}
	}
}
