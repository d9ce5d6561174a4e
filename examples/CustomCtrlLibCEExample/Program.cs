// Example caller of RENREVIO.CustomCtrlLibCE: a handheld screen with a horizontal spinner of pens (HSpinCtrl) over
// a grid of the pen's cows (GridCtrl, tap a heading to sort), and a report of whether a program runs (ProcessEx).
// Run: xvfb-run -a mono CustomCtrlLibCEExample.exe [program.exe] [--close]   (--close ends it after two seconds)
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RENREVIO.CustomCtrlLibCE;

namespace CustomCtrlLibCEExample
{
	class Program
	{
		static readonly string[][][] Pens =
		{
			new[] { new[] { "1021", "32.5" }, new[] { "1007", "41.0" }, new[] { "1130", "28.8" } },
			new[] { new[] { "2001", "36.2" }, new[] { "2044", "39.9" } },
		};

		[STAThread]
		static void Main(string[] args)
		{
			string program = args.FirstOrDefault(a => !a.StartsWith("--")) ?? "CustomCtrlLibCEExample.exe";
			Console.WriteLine(program + (ProcessEx.IsRunning(program) ? " is running" : " is not running"));

			var form = new Form { Text = "Pens", ClientSize = new Size(240, 220) };
			var spin = new HSpinCtrl { Bounds = new Rectangle(5, 5, 230, 26) };
			var grid = new GridCtrl { Bounds = new Rectangle(5, 36, 230, 180), LabelEdit = false };
			grid.Columns.Add("Cow", 80);
			grid.Columns.Add("Milk kg", 80, HorizontalAlignment.Right, DataType.Double);
			spin.Items.Add(new[] { "Pen 1", "Pen 2" });
			HSpinCtrl.HSpinItemChangeEventHandler show = (s, item) =>
			{
				grid.Items.Clear();
				foreach (string[] cow in Pens[spin.ScrollPos])
					grid.Items.Add(cow);
			};
			spin.ItemChanged += show;
			grid.SelectedItemChanged += (s, gi) => Console.WriteLine(gi == null ? "no cow" : "cow " + gi.Text);
			show(spin, spin.SelectedItem);
			form.Controls.Add(spin);
			form.Controls.Add(grid);
			if (args.Contains("--close"))
				new Timer { Interval = 2000, Enabled = true }.Tick += (s, e) => form.Close();
			Application.Run(form);
		}
	}
}
