/*
 * Exercises the shared graph windows of a product window connected to an in-process Laser: trend
 * graphs, the scale dialog, export to Excel and the data table. The constructor connects and waits
 * for two logged rounds of K and S, so every test starts with history. Graph sets up a
 * TimeGraphForm, reads the database, then shows the form, and Trace picks one series from one
 * stacked graph. Dispose closes every other open form before disconnecting.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BaseGui;
using CommsLibrary;
using DraveLia;
using LaserStandIn;
using Microsoft.Win32;
using VerdiGui;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace SytaZo.Tests
{
	/// <summary>
	/// The shared graph windows (trend window, graph scale, export to Excel, data table) on a
	/// window connected to the in-process laser stand-in, whose key switch (K, "Key switch") and
	/// shutter (S, "Shutter") are logged every round.
	/// </summary>
	public class TimeGraphFormTests : IDisposable
	{
		readonly Laser laser;
		readonly VerdiGuiForm form;

		public TimeGraphFormTests()
		{
			DataLogger.regKey = DataLoggerTests.TestKey;
			Registry.SetValue(DataLogger.regKey, "ConnectionMode", 7);
			Registry.SetValue(DataLogger.regKey, "LastLaserIP", "127.0.0.1");
			laser = new Laser("Verdi");
			laser.Start();
			form = new VerdiGuiForm();
			form.dataLogger.ipPort = new IpPort { port = laser.Port };
			form.Show();
			Assert.True(form.dataLogger.Connect());
			// Two rounds of history.
			BaseGuiFormTests.Pump(() => History("K").Count >= 2 && History("S").Count >= 2);
		}

		public void Dispose()
		{
			foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != form).ToArray())
				open.Close();
			form.dataLogger.Disconnect();
			form.Dispose();
			laser.Stop();
		}

		System.Collections.Generic.List<LogData> History(string param)
		{
			// DateTime.MinValue as the start returns every logged row of the parameter for this
			// system.
			return form.dataLogger.sqlCe.GetData(form.dataLogger.systemID, param, DateTime.MinValue);
		}

		static T Find<T>(Control parent, string name) where T : Control
		{
			return (T)parent.Controls.Find(name, true).Single();
		}

		TimeGraphForm Graph(Action<TimeGraphForm> setUp)
		{
			TimeGraphForm graph = new TimeGraphForm(form);
			// setUp runs before ReadFromDatabase so that the parameters it picks get their
			// history.
			setUp(graph);
			graph.ReadFromDatabase();
			graph.Show();
			return graph;
		}

		static TimeGraphControl.Series Trace(TimeGraphForm graph, int index, int series = 0)
		{
			// index picks the stacked graph and series picks its trace, both counting from zero in
			// the order added.
			return graph.timeGraphControl[index].seriesList[series];
		}

		[Fact]
		public void AGraphForAParameterShowsItsHistoryThenEachNewRound()
		{
			int logged = History("K").Count;
			TimeGraphForm graph = Graph(g => g.SelectParam("K"));
			TimeGraphControl.Series key = Trace(graph, 0);
			Assert.Equal("Key switch", key.description);
			Assert.Equal(Color.Red, key.color);
			// At least the rows counted earlier, since more rounds may be logged before the graph
			// reads them.
			Assert.True(key.y.Count >= logged);

			laser.Set("K", "7");
			BaseGuiFormTests.Pump(() => key.y.Last() == 7);
			// No time appears twice, so rounds already read from history were not appended again.
			Assert.Equal(key.x.Count, key.x.Distinct().Count());
			BaseGuiFormTests.Pump(() => graph.timeGraphControl[0].xMax >= key.x.Last());
		}

		[Fact]
		public void ASecondTraceGoesOnTheSecondaryAxis()
		{
			TimeGraphForm graph = Graph(g =>
			{
				g.SelectParam("K", Color.Green);
				g.AddParam("S", Color.Blue, TimeGraphControl.Axis.Secondary);
			});
			TimeGraphControl.Series shutter = Trace(graph, 0, 1);
			Assert.Equal(TimeGraphControl.Axis.Secondary, shutter.axis);
			// Putting a trace on the secondary axis turns that axis on for the graph.
			Assert.True(graph.timeGraphControl[0].ySecondary);

			laser.Set("S", "40");
			BaseGuiFormTests.Pump(() => shutter.y.Last() == 40);
			Assert.Equal(Color.Green, Trace(graph, 0).color);
			Assert.True(graph.timeGraphControl[0].ySecondaryMax >= 40);
		}

		[Fact]
		public void AStackedGraphSitsBelowTheFirstWithItsOwnTraces()
		{
			TimeGraphForm graph = Graph(g =>
			{
				g.SelectParam("K");
				g.AddGraph();
				g.AddParam(1, "S", Color.Blue, TimeGraphControl.Axis.Primary);
			});
			// The second graph starts at or below the bottom of the first, and only it holds the
			// trace added at index 1.
			Assert.True(graph.timeGraphControl[1].Top >= graph.timeGraphControl[0].Bottom);
			Assert.Equal("Shutter", Trace(graph, 1).description);
			Assert.Single(graph.timeGraphControl[0].seriesList);
			Assert.True(Trace(graph, 1).y.Count >= 2);
		}

		[Fact]
		public void ClearGraphsDropsTheOlderPoints()
		{
			TimeGraphForm graph = Graph(g => g.SelectParam("K"));
			TimeGraphControl.Series key = Trace(graph, 0);
			DateTime clear = DateTime.Now;
			form.ViewDataFrom = clear;
			// Points older than ViewDataFrom are dropped, so the wait ends once the first
			// remaining point is no older than the clear.
			BaseGuiFormTests.Pump(() => key.x.Count > 0 && key.x[0] >= clear);
		}

		[Fact]
		public void OpenedWithNoParameterTheUserPicksOne()
		{
			TimeGraphForm graph = Graph(g => { });
			ComboBox choice = Find<ComboBox>(graph, "paramComboBox");
			Assert.True(choice.Visible);
			// Choices read as the description followed by the name in brackets, and picking one
			// fills the first graph.
			choice.SelectedItem = choice.Items.Cast<object>().Single(i => i.ToString() == "Key switch (K)");
			Assert.Equal("Key switch", Trace(graph, 0).description);
			Assert.True(Trace(graph, 0).y.Count >= 2);
		}

		ScaleForm Scale(TimeGraphControl graph, bool allTime, int minutes, bool autoScale, int yMin, int yMax)
		{
			ScaleForm scale = new ScaleForm(graph, form);
			scale.Show();
			// Setting a NumericUpDown Value outside its Minimum and Maximum throws, so these
			// values also test the allowed ranges.
			Find<CheckBox>(scale, "allTimeCheckBox").Checked = allTime;
			Find<NumericUpDown>(scale, "timeSpanUpDown").Value = minutes;
			Find<CheckBox>(scale, "autoScaleCheckBox").Checked = autoScale;
			Find<NumericUpDown>(scale, "yMinUpDown").Value = yMin;
			Find<NumericUpDown>(scale, "yMaxUpDown").Value = yMax;
			return scale;
		}

		[Fact]
		public void SetGraphScaleChangesOneGraphOrWithNullAllGraphs()
		{
			TimeGraphForm first = Graph(g => { g.SelectParam("K"); g.AddGraph(); });
			TimeGraphForm second = Graph(g => g.SelectParam("S"));
			TimeGraphControl graph = first.timeGraphControl[0];

			// Given a graph, only that graph changes: 10 minutes wide and fixed from -5 to 20,
			// while the graph below it and the other window keep auto scale.
			Find<Button>(Scale(graph, false, 10, false, -5, 20), "okButton").PerformClick();
			Assert.False(graph.yPrimaryAutoScale);
			Assert.Equal(-5, graph.yPrimaryMin);
			Assert.Equal(20, graph.yPrimaryMax);
			Assert.InRange((graph.xMax - graph.xMin).TotalMinutes, 10, 11);
			Assert.True(first.timeGraphControl[1].yPrimaryAutoScale);
			Assert.True(second.timeGraphControl[0].yPrimaryAutoScale);

			// A null graph applies to every graph in every open graph window. All time returns the
			// span to the data, which covers well under 10 minutes here.
			Find<Button>(Scale(null, true, 1, false, 0, 50), "okButton").PerformClick();
			TimeGraphControl[] all = first.timeGraphControl.Concat(second.timeGraphControl).ToArray();
			Assert.All(all, g => Assert.Equal(50, g.yPrimaryMax));
			// Back to all the data: the 10 minutes are gone and the axis spans the points.
			Assert.True((graph.xMax - graph.xMin).TotalMinutes < 10);
		}

		[Fact]
		public void ScaleCancelAndAnUpsideDownRangeChangeNothing()
		{
			TimeGraphForm graph = Graph(g => g.SelectParam("K"));
			ScaleForm scale = Scale(null, true, 1, false, 0, 50);
			Find<Button>(scale, "cancelButton").PerformClick();
			Assert.True(scale.IsDisposed);

			scale = Scale(null, true, 1, false, 50, 50);
			// An equal minimum and maximum are refused: the dialog stays open, the error names the
			// maximum, and auto scale is kept.
			Find<Button>(scale, "okButton").PerformClick();
			Assert.False(scale.IsDisposed);
			Assert.Contains("maximum", Find<Label>(scale, "errorLabel").Text);
			Assert.True(graph.timeGraphControl[0].yPrimaryAutoScale);
		}

		[Fact]
		public void ExportToExcelWritesTheLoggedValuesWithTimesAndNames()
		{
			LogData firstKey = History("K")[0];
			ExportForm export = new ExportForm(form);
			export.Show();
			Button exportButton = Find<Button>(export, "exportButton");
			Assert.False(exportButton.Enabled);
			ListView parameters = Find<ListView>(export, "paramsListView");
			parameters.Items.Cast<ListViewItem>().Single(i => i.Text == "K").Checked = true;
			parameters.Items.Cast<ListViewItem>().Single(i => i.Text == "S").Checked = true;
			exportButton.PerformClick();

			Excel.Workbook workbook = (Excel.Workbook)typeof(ExportForm)
				.GetField("workbook", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(export);
			Excel.Worksheet sheet = (Excel.Worksheet)workbook.Worksheets[1];
			Func<int, int, object> cell = (row, column) => ((Excel.Range)sheet.Cells[row, column]).Value2;
			Assert.Contains(laser.Get("HSN"), (string)cell(1, 1));
			// Row 3 names the columns: time and value of each parameter, then a blank column.
			Assert.Equal(new object[] { "Time", "Key switch", null, "Time", "Shutter" },
				Enumerable.Range(1, 5).Select(c => cell(3, c)));
			// Row 4 is the first logged round: K's time as the timestamp's default string, K's
			// value 1 and, in column 5, S's value 0.
			Assert.Equal(firstKey.timeStamp.ToString(), cell(4, 1));
			Assert.Equal(1.0, cell(4, 2));
			Assert.Equal(0.0, cell(4, 5));
			Assert.True(export.IsDisposed);
		}

		[Fact]
		public void DataTableListsTheLoggedValuesOfTheChosenParameters()
		{
			DataTableForm table = new DataTableForm(form);
			table.Show();
			ListView parameters = Find<ListView>(table, "paramsListView");
			parameters.Items.Cast<ListViewItem>().Single(i => i.Text == "K").Checked = true;
			parameters.Items.Cast<ListViewItem>().Single(i => i.Text == "S").Checked = true;
			ListView data = Find<ListView>(table, "dataListView");
			// The columns are Time followed by the description of each checked parameter.
			Assert.Equal(new[] { "Time", "Key switch", "Shutter" }, data.Columns.Cast<ColumnHeader>().Select(c => c.Text));
			// One row per round: each row holds both values.
			Assert.True(data.Items.Count >= 2);
			Assert.All(data.Items.Cast<ListViewItem>(), row =>
				Assert.Equal(new[] { "1", "0" }, new[] { row.SubItems[1].Text, row.SubItems[2].Text }));

			laser.Set("K", "3");
			// With, say, 10 logged rounds the table must hold 9 or 10 rows, since the newest round
			// may be logged but not yet listed.
			BaseGuiFormTests.Pump(() => data.Items[data.Items.Count - 1].SubItems[1].Text == "3");
			// The rounds read from the history are not added again.
			Assert.InRange(data.Items.Count, History("K").Count - 1, History("K").Count);
		}
	}
}
