/*
 * Compiles an embedded driver program against the control library, runs it under mono in a new
 * temporary folder, and checks the tagged lines it prints. The driver builds a small tree under a
 * folder named "\" and opens the file dialog on it. It lists the grid's rows under each filter and
 * after double-clicking into a subfolder, then uses the folder dialog to create and pick a new
 * folder. Each printed line starts with a tag (TXT, FILE, ALL, SUB, LOCKED, FOLDER), so the test
 * can find it in the captured output. The temporary folder is removed with rm -rf whether the run
 * passes or not.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Microsoft.CSharp;
using Xunit;

namespace Enterprise.Tests
{
    // The file and folder dialogs read the device's whole folder tree from its root "\". They run
    // in a program of their own started without MONO_IOMAP, in a folder holding a folder named
    // "\" that stands for the device's root.
    [Collection("P009")]
    public class P009DialogTests
    {
        /// <summary>
        /// Source of the child program. Without MONO_IOMAP a backslash is an ordinary file-name
        /// character, so r is a folder named "\" in the working directory and Path.Combine(r,
        /// "Temp") is a Temp folder inside it. The symlink named "\Temp" lets InitialDirectory
        /// @"\Temp" reach that same folder. Names sorts "text,second subitem" pairs ordinally, so a
        /// printed line does not depend on the grid's row order. The mouse-down y of HeadingHeight
        /// + row * ItemHeight + 2 falls two pixels inside the Sub row, which selects it before the
        /// double-click opens it.
        /// </summary>
        const string Driver = @"
using System; using System.IO; using System.Linq; using System.Reflection; using System.Windows.Forms; using RENREVIO.CustomCtrlLibCE;
static class D
{
    static void Call(Control c, string m, EventArgs e)
    {
        c.GetType().GetMethod(m, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
    }
    static string Names(GridCtrl g)
    {
        return string.Join(""|"", g.Items.Cast<RENREVIO.CustomCtrlLibCE.GridItem>().Select(i => i.Text + "","" + i.SubItems[1].Text).OrderBy(x => x, StringComparer.Ordinal));
    }
    static Button Btn(Control c, string name) { return (Button)c.Controls.Find(name, true)[0]; }
    [System.Runtime.InteropServices.DllImport(""libc"")] static extern int symlink(string target, string link);
    [STAThread]
    static void Main()
    {
        string r = ""\\"";
        Directory.CreateDirectory(Path.Combine(r, ""Temp"", ""Sub""));
        Directory.CreateDirectory(Path.Combine(r, ""Docs""));
        File.WriteAllText(Path.Combine(r, ""Temp"", ""a.txt""), ""a"");
        File.WriteAllText(Path.Combine(r, ""Temp"", ""b.dat""), ""b"");
        File.WriteAllText(Path.Combine(r, ""Temp"", ""Sub"", ""c.txt""), ""c"");
        symlink(Path.Combine(r, ""Temp""), r + ""Temp"");
        var d = new OpenFileDialogEx { Filter = ""Text|*.txt|All|*.*"", InitialDirectory = @""\Temp"" };
        d.Show();
        Application.DoEvents();
        var g = d.Controls.OfType<GridCtrl>().Single();
        Console.WriteLine(""TXT "" + Names(g));
        g.Items.Cast<RENREVIO.CustomCtrlLibCE.GridItem>().First(i => i.Text == ""a.txt"").Selected = true;
        Console.WriteLine(""FILE "" + Path.GetFileName(d.FileName) + "" "" + Btn(d, ""_btnOpen"").Enabled);
        d.FilterIndex = 1;
        Console.WriteLine(""ALL "" + Names(g));
        int row = g.Items.Cast<RENREVIO.CustomCtrlLibCE.GridItem>().ToList().FindIndex(i => i.Text == ""Sub"");
        Call(g, ""OnMouseDown"", new MouseEventArgs(MouseButtons.Left, 1, 5, g.HeadingHeight + row * g.ItemHeight + 2, 0));
        Call(g, ""OnDoubleClick"", EventArgs.Empty);
        Console.WriteLine(""SUB "" + Names(g));
        d.Close();

        var f = new OpenFolderDialog { ShowNewFolderButton = true };
        f.Show();
        Application.DoEvents();
        string root = new DirectoryInfo(@""\"").FullName;
        f.SelectedPath = Path.Combine(root, ""Temp"");
        Btn(f, ""_btnNewFolder"").PerformClick();
        var nf = f.Controls.OfType<CreateNewFolder>().Single();
        Console.WriteLine(""LOCKED "" + Btn(f, ""_OK"").Enabled + "" "" + Btn(nf, ""_btnCreate"").Enabled);
        nf.Controls.Find(""_txtNewFolderName"", true)[0].Text = ""Made"";
        Btn(nf, ""_btnCreate"").PerformClick();
        Btn(f, ""_OK"").PerformClick();
        Console.WriteLine(""FOLDER "" + f.DialogResult + "" "" + (f.SelectedPath == Path.Combine(root, ""Temp"", ""Made"")) + "" "" + Directory.Exists(f.SelectedPath) + "" "" + nf.DialogResult);
    }
}";

        [Fact]
        public void FileAndFolderDialogs_BrowseFilterOpenAndCreateAFolder()
        {
            // The library's own folder serves as both the compile reference and MONO_PATH, so the
            // child loads the same build the test references.
            string bin = Path.GetDirectoryName(typeof(RENREVIO.CustomCtrlLibCE.GridCtrl).Assembly.Location);
            // A GUID-named folder keeps runs apart; the driver's relative "\" folder is created
            // inside it.
            string dir = Path.Combine(Path.GetTempPath(), "p009dlg" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                // GenerateExecutable makes an .exe whose entry point is the driver's Main, written
                // into the run folder.
                var cp = new CompilerParameters(new[] { "System.dll", "System.Core.dll", "System.Drawing.dll", "System.Windows.Forms.dll", Path.Combine(bin, "RENREVIO.CustomCtrlLibCE.dll") }, Path.Combine(dir, "driver.exe")) { GenerateExecutable = true };
                CompilerResults cr = new CSharpCodeProvider().CompileAssemblyFromSource(cp, Driver);
                // On a compile error the assertion message carries the compiler output.
                Assert.False(cr.Errors.HasErrors, string.Join("\n", cr.Output.Cast<string>()));
                // The working directory matters because every "\" path in the driver is relative
                // to it. UseShellExecute must be false to redirect output and change environment
                // variables.
                var psi = new ProcessStartInfo("mono", "driver.exe") { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardOutput = true };
                // With MONO_IOMAP left set, backslashes could be mapped to separators, and "\"
                // would stop being a plain folder name.
                psi.EnvironmentVariables.Remove("MONO_IOMAP");
                psi.EnvironmentVariables["MONO_PATH"] = bin;
                string output;
                using (Process p = Process.Start(psi))
                {
                    // Reading to the end before waiting keeps the child from blocking on a full
                    // output pipe.
                    output = p.StandardOutput.ReadToEnd();
                    // The run may take at most 60 seconds.
                    Assert.True(p.WaitForExit(60000));
                }
                // Under the Text filter, the folder and only the .txt file are listed; ordinal
                // order puts "Sub" before "a.txt" because uppercase sorts first.
                Assert.Contains("TXT Sub,Folder|a.txt,txt file\n", output);
                // Selecting a.txt sets FileName and enables the Open button.
                Assert.Contains("FILE a.txt True\n", output);
                // With FilterIndex 1 the listing gains b.dat, so the second filter pair (All) is
                // in force.
                Assert.Contains("ALL Sub,Folder|a.txt,txt file|b.dat,dat file\n", output);
                // The double-click entered Sub, whose only entry is c.txt.
                Assert.Contains("SUB c.txt,txt file\n", output);
                // Right after New Folder is pressed, the dialog's OK button is disabled and so is
                // Create, before any name is typed.
                Assert.Contains("LOCKED False False\n", output);
                // OK was accepted, SelectedPath is the new Temp/Made folder, that folder exists on
                // disk, and the new-folder panel also ended with OK.
                Assert.Contains("FOLDER OK True True OK\n", output);
            }
            finally { Process.Start("rm", "-rf " + dir).WaitForExit(); }
        }
    }
}
