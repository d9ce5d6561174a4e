/*
 * Drives the device manager's forms through their private controls and handlers against files
 * built fresh in a temp folder for each test. The constructor writes the task XML, the device and
 * herd databases, and a settings file that holds an empty Dev2 quick-macro entry. It also points
 * the HKLM auto-start value at an exe path inside that folder. Tests reach fields and handlers by
 * reflection through F and Call, and answer modal questions and device pickers from a timer in
 * Answer. They check results by rereading the settings file with QM, so a form's save must reach
 * disk before the assertion.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DeviceMgr;
using LANNOLOR.Common;
using LANNOLOR.DB4CLR;
using Microsoft.Win32;
using RENREVIO.Common.Dpw.Cow.DB4Recs;
using RENREVIO.Common.Dpw.PdaPlus.DB4Recs;
using RENREVIO.Common.PdaPlus;
using RENREVIO.Ctrls.CustGridCtrl;
using Xunit;

namespace Enterprise.Tests
{
    // The device manager's forms over a Tasks host holding three tasks, the devices
    // Dev1-Dev3 of pdaplus.db and herds 34 and 12; RalvaToSync's folder comes from HKLM.
    [Collection("dpw.ini")]
    public class DeviceMgrTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so each test gets its own folder name,
        /// and Dispose removes the folder.
        /// </summary>
        readonly string _dir = Path.Combine(Path.GetTempPath(), "p002_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Settings file where the forms keep quick macros; it sits under PreReqs beside the exe
        /// path registered in the constructor.
        /// </summary>
        string Xml { get { return Path.Combine(_dir, "PreReqs", "RalvaToSync.xml"); } }
        string TasksFile { get { return Path.Combine(_dir, "tasks.xml"); } }

        public DeviceMgrTests()
        {
            // Creating the Audio subfolder also creates PreReqs; the SelTblMgr test drops its wave
            // file into Audio.
            Directory.CreateDirectory(Path.Combine(_dir, "PreReqs", "Audio"));
            // CreateSubKey opens the key if it already exists, so each test overwrites the same
            // HKLM value, and Dispose leaves it in place.
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"Software\Microsoft\Windows CE Services\AutoStartOnConnect"))
                key.SetValue("RalvaToSync", Path.Combine(_dir, "RalvaToSync.exe"));
            // Preg Check gets macros Open, Bred and Recheck at indexes 0 to 2; the category named
            // Open groups Open (index 0) and Recheck (index 2).
            Task preg = NewTask("Preg Check", EntryScreen.VetCheck, "Open", "Bred", "Recheck");
            Category cat = new Category();
            cat.Name = "Open";
            cat.MacroList.Add(preg.Macros[0]);
            cat.MacroList.Add(preg.Macros[2]);
            preg.Categories.Add(cat);
            // Each XmlUnload appends one task to the same builder, so the file is one <Tasks> root
            // with the three tasks in this order.
            StringBuilder sb = new StringBuilder("<Tasks>");
            preg.XmlUnload(sb);
            NewTask("Vacc", EntryScreen.VetCheck, "Shot", "Boost").XmlUnload(sb);
            NewTask("Dry Off", EntryScreen.TaskList, "Dry").XmlUnload(sb);
            File.WriteAllText(TasksFile, sb.Append("</Tasks>").ToString());

            DB4 db = new DB4 { DatabaseName = Path.Combine(_dir, "pdaplus.db"), KeyLth = 54, MaxRecLth = 2000 };
            db.Create();
            Assert.Equal(DB4RC.OK, db.Open());
            // Devices are added out of name order, while the tree test expects Dev1, Dev2, Dev3.
            foreach (string name in new[] { "Dev2", "Dev1", "Dev3" })
                Assert.Equal(DB4RC.OK, db.Add(new PDA_Device { szName = name, dtLastSync = 45000 }));
            db.Close();
            db = new DB4 { DatabaseName = Path.Combine(_dir, "herd.db"), KeyLth = 10, MaxRecLth = 600 };
            db.Create();
            Assert.Equal(DB4RC.OK, db.Open());
            // The quick-macro keys used by SetQM and QM start with X12_34, the prefix the tests
            // expect the form to use for these two herds.
            foreach (int herd in new[] { 34, 12 })
            {
                HerdOptions opt = new HerdOptions();
                opt.Initialize();
                opt.herd = herd;
                Assert.Equal(DB4RC.OK, db.Add(opt));
            }
            db.Close();
            // Saving here creates the settings file before any form reads it, and the tests later
            // check that Dev2's entry stays empty.
            SetQM("Dev2", "");
        }

        public void Dispose() { Directory.Delete(_dir, true); }

        /// <summary>
        /// Macros keep their argument order, so a macro's index equals its position in the call.
        /// </summary>
        static Task NewTask(string name, EntryScreen screen, params string[] macros)
        {
            Task task = new Task();
            task.Name = name;
            task.EntryScreen = screen;
            foreach (string m in macros)
            {
                Macro macro = new Macro();
                macro.Name = m;
                task.Macros.Add(macro);
            }
            return task;
        }

        /// <summary>
        /// Each call builds a new Tasks over the files on disk, so a second host sees only what a
        /// form has saved.
        /// </summary>
        Tasks Host() { return new Tasks(TasksFile, Path.Combine(_dir, "pdaplus.db"), Path.Combine(_dir, "herd.db")); }

        static T F<T>(object o, string name)
        {
            // Reads an instance field of any visibility by name; a misspelt name makes GetField
            // return null and the cast line throw.
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        static void Call(object o, string handler, params object[] args)
        {
            // Invokes a non-public handler directly; an exception thrown inside it arrives wrapped
            // in TargetInvocationException.
            o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        void SetQM(string device, string data)
        {
            Settings st = new Settings(Xml, SerializationMethod.Xml, 0);
            // Replaces the device's whole quick-macro string and saves at once, so the next form
            // or QM reads it from disk.
            st.SetEntry("QuickMacros", "X12_34." + device + "QM", data);
            st.Save();
        }

        string QM(string device)
        {
            // Reads a fresh Settings from disk each time and returns "" when the device has no
            // entry.
            return (string)new Settings(Xml, SerializationMethod.Xml, 0).GetEntry("QuickMacros", "X12_34." + device + "QM", "");
        }

        // Runs act while answering the dialogs it opens: Yes to each question, and in SelectDevice
        // ticks the given devices and presses OK. Returns the number of questions.
        static int Answer(Action act, params string[] devices)
        {
            int asked = 0;
            // A WinForms timer ticks on the UI thread, so it keeps firing inside the message loop
            // of a modal dialog that act opened, and that is how it reaches the dialog.
            Timer t = new Timer { Interval = 50 };
            t.Tick += delegate
            {
                // The snapshot matters because pressing OK closes a form and changes OpenForms
                // during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f is SelectDevice)
                    {
                        CheckedListBox clb = F<CheckedListBox>(f, "_clbDevices");
                        for (int i = 0; i < clb.Items.Count; i++)
                            clb.SetItemChecked(i, devices.Contains((string)clb.Items[i]));
                        F<Button>(f, "_btnOK").PerformClick();
                    }
                    else if (f.GetType().Name.Contains("MessageBox") && f.DialogResult == DialogResult.None)
                    {
                        asked++;
                        // Setting DialogResult on a modal form closes it and returns Yes to the
                        // code that showed it.
                        f.DialogResult = DialogResult.Yes;
                    }
                }
            };
            t.Start();
            try { act(); }
            finally { t.Dispose(); }
            return asked;
        }

        static string Rows(GridCtrl grid)
        {
            // Formats each row as macro=entry joined by "|"; for example "Open=|Bred=|Recheck="
            // means no macro has an entry yet.
            return string.Join("|", grid.Items.Cast<GridViewItem>().Select(i => i.Text + "=" + i.SubItems[1].Text));
        }

        static string Nodes(TreeNode node)
        {
            return string.Join(",", node.Nodes.Cast<TreeNode>().Select(n => n.Text));
        }

        // Picks an entry value in the grid's combo, as the grid does: AfterItemEdit, the cell's new
        // text, then AfterComboHidden.
        static void Pick(ManageQM qm, GridCtrl grid, int row, string entry)
        {
            // Column 1 is the entry column of the macro grid.
            GridLabelEditEventArgs e = new GridLabelEditEventArgs(entry, row, 1);
            Call(qm, "_gridMacros_AfterItemEdit", grid, e);
            // The cell takes the new text only when the handler did not cancel, so a refused pick
            // leaves the cell as it was.
            if (!e.CancelEdit) grid.Items[row].SubItems[1].Text = entry;
            Call(qm, "_gridMacros_AfterComboHidden", grid, new GridLabelEditEventArgs(row, 1));
        }

        void WithQM(Action<ManageQM, TreeView, GridCtrl> act)
        {
            ManageQM qm = new ManageQM(Host());
            // Showing the form creates its handles and runs its load code before the tree and grid
            // are read.
            qm.Show();
            try { act(qm, F<TreeView>(qm, "_tDevices"), F<GridCtrl>(qm, "_gridMacros")); }
            finally { qm.Dispose(); }
        }

        [Fact]
        public void QuickMacrosAreAssignedInTheGridMovedAndSavedUnderTheHerdsKey()
        {
            WithQM((qm, tree, grid) =>
            {
                Assert.Equal("Dev1,Dev2,Dev3", string.Join(",", tree.Nodes.Cast<TreeNode>().Select(n => n.Text)));
                // Dry Off uses the TaskList entry screen and is not listed, so a device shows only
                // the two VetCheck tasks.
                Assert.Equal("Preg Check,Vacc", Nodes(tree.Nodes[0]));
                // The device is selected first, then its first task; selecting the task fills the
                // grid with that task's macros in task order.
                tree.SelectedNode = tree.Nodes[0];
                tree.SelectedNode = tree.Nodes[0].Nodes[0];
                Assert.Equal("Open=|Bred=|Recheck=", Rows(grid));
                // An assigned row moves ahead of the unassigned ones: after B on Bred the grid
                // reads Bred=B|Open=|Recheck=, so row 1 is then Open and takes A.
                Pick(qm, grid, 1, "B");
                Pick(qm, grid, 1, "A");
                Assert.Equal("Bred=B|Open=A|Recheck=", Rows(grid));
                Assert.Equal(1, Answer(() => Pick(qm, grid, 2, "A")));   // already in use: refused
                Assert.Equal("Recheck=", grid.Items[2].Text + "=" + grid.Items[2].SubItems[1].Text);
                F<Button>(qm, "_btnSave").PerformClick();
                // Saved form: the task name with its space escaped as _x0020_, then entry~macro
                // pairs separated by commas, ending in ";".
                Assert.Equal("Preg_x0020_Check,B~Bred,A~Open;", QM("Dev1"));
                grid.SelectedItems.Clear();
                grid.Items[1].Selected = true;
                // Selecting a row in code raises no event, so the handler is called by hand for
                // the form to see the selection.
                Call(qm, "_gridMacros_SelectedIndexChanged", grid, EventArgs.Empty);
                // Mono's tree selects the next task while the macro node moves, and the form offers
                // to save the pending move: Yes.
                Answer(() => F<Button>(qm, "_btnMoveUp").PerformClick());
                // Moving Open up reverses the pair order in the saved string.
                Assert.Equal("Preg_x0020_Check,A~Open,B~Bred;", QM("Dev1"));
                Assert.Equal("", QM("Dev2"));
            });
        }

        [Fact]
        public void QuickMacrosAreDeletedOneByOneForATaskAndForADevice()
        {
            // Dev1 starts with two quick macros for each of its two tasks.
            SetQM("Dev1", "Preg_x0020_Check,A~Open,B~Bred;Vacc,1~Shot,2~Boost;");
            WithQM((qm, tree, grid) =>
            {
                TreeNode dev = tree.Nodes[0];
                // Tree nodes under a task read entry-macro, for example A-Open.
                Assert.Equal("A-Open,B-Bred", Nodes(dev.Nodes[0]));
                tree.SelectedNode = dev;
                tree.SelectedNode = dev.Nodes[0].Nodes[0];
                // Deleting one quick macro asks one question before it acts.
                Assert.Equal(1, Answer(() => Call(qm, "deleteQuickMacroToolStripMenuItem_Click", null, EventArgs.Empty)));
                // The edited task's entry is written after the untouched Vacc entry, and only
                // B~Bred remains in it.
                Assert.Equal("Vacc,1~Shot,2~Boost;Preg_x0020_Check,B~Bred;", QM("Dev1"));
                Assert.Equal("B-Bred", Nodes(dev.Nodes[0]));
                tree.SelectedNode = dev.Nodes[1];
                // With the Vacc task node selected, this clears only Vacc's quick macros and keeps
                // its name with an empty list.
                Answer(() => Call(qm, "deleteAllQuickMacrosToolStripMenuItem1_Click", null, EventArgs.Empty));
                Assert.Equal("Preg_x0020_Check,B~Bred;Vacc;", QM("Dev1"));
                // Vacc's macros show in the grid with no entries.
                Assert.Equal("Shot=|Boost=", Rows(grid));
                tree.SelectedNode = dev;
                // With the device node selected, every task's quick macros are cleared and only
                // the task names remain.
                Answer(() => Call(qm, "deleteAllQuickMacrosToolStripMenuItem_Click", null, EventArgs.Empty));
                Assert.Equal("Vacc;Preg_x0020_Check;", QM("Dev1"));
                Assert.Equal("", Nodes(dev.Nodes[0]) + Nodes(dev.Nodes[1]));
            });
        }

        [Fact]
        public void QuickMacrosAreAssignedAndSavedAfterAllOfATasksWereDeleted()
        {
            // Dev1 starts with a single quick macro, A~Open.
            SetQM("Dev1", "Preg_x0020_Check,A~Open;");
            WithQM((qm, tree, grid) =>
            {
                tree.SelectedNode = tree.Nodes[0];
                tree.SelectedNode = tree.Nodes[0].Nodes[0];
                // Clearing the task leaves "Preg_x0020_Check;" with no pairs; the next pick must
                // still be saved under that task.
                Answer(() => Call(qm, "deleteAllQuickMacrosToolStripMenuItem1_Click", null, EventArgs.Empty));
                Assert.Equal("Preg_x0020_Check;", QM("Dev1"));
                // With nothing assigned, the grid is back in task order, so row 1 is Bred.
                Pick(qm, grid, 1, "B");
                F<Button>(qm, "_btnSave").PerformClick();
                Assert.Equal("Preg_x0020_Check,B~Bred;", QM("Dev1"));
            });
        }

        [Fact]
        public void QuickMacrosAreCopiedPerTaskAndPerDevice()
        {
            SetQM("Dev1", "Preg_x0020_Check,A~Open;Vacc,1~Shot;");
            SetQM("Dev3", "Vacc,9~Boost;Preg_x0020_Check,B~Bred;");
            WithQM((qm, tree, grid) =>
            {
                tree.SelectedNode = tree.Nodes[0];
                // Nodes[1] of the first device is Dev1's Vacc task.
                tree.SelectedNode = tree.Nodes[0].Nodes[1];
                // Copying one task replaces only that task in Dev3: Dev3's Vacc 9~Boost becomes
                // 1~Shot and is written after the Preg Check entry.
                Answer(() => Call(qm, "copyToQuickMacrosToDeviceToolStripMenuItem_Click", null, EventArgs.Empty), "Dev3");
                Assert.Equal("Preg_x0020_Check,B~Bred;Vacc,1~Shot;", QM("Dev3"));
                Assert.Equal("", QM("Dev2"));
                // The tree is rebuilt after the copy, and the copied quick macro shows under Dev3.
                Assert.Equal("1-Shot", Nodes(tree.Nodes[2].Nodes[0]));
                tree.SelectedNode = tree.Nodes[0];
                // Copying every task of the selected device gives Dev2 a string equal to Dev1's.
                Answer(() => Call(qm, "copyAllQuickMacrosToDeviceToolStripMenuItem_Click", null, EventArgs.Empty), "Dev2");
                Assert.Equal(QM("Dev1"), QM("Dev2"));
                // Copying to all devices shows no device picker; Answer only confirms the
                // question.
                Answer(() => Call(qm, "copyAllQuickMacrosToAllDevicesToolStripMenuItem_Click", null, EventArgs.Empty));
                Assert.Equal(QM("Dev1"), QM("Dev3"));
                // Dev3's second task node now shows Dev1's A-Open.
                Assert.Equal("A-Open", Nodes(tree.Nodes[2].Nodes[1]));
            });
        }

        [Fact]
        public void EntryFieldsPerEventUpdateTheTaskAndItsMacros()
        {
            // The ini labels user field 3 as Lameness; the test expects the form to find the file
            // through windir, which is set process-wide and stays set after the test.
            File.WriteAllText(Path.Combine(_dir, "dpw.ini"), "[udf]\r\n3=Lameness\r\n");
            Environment.SetEnvironmentVariable("windir", _dir);
            Task task = NewTask("Preg Check", EntryScreen.VetCheck, "Open");
            foreach (string name in new[] { "CtlNo", "Lact" })
            {
                task.Fields.Add(new Field { Name = name });
                // Both existing macro fields carry FldNo 1001, which the assertion at the end
                // expects to be kept.
                task.Macros[0].MacroFields.Add(new MacroField { Name = name, FldNo = "1001" });
            }
            EntryFieldSel form = new EntryFieldSel();
            form._SelTask = task;
            form.Show();
            try
            {
                GridCtrl basic = F<GridCtrl>(form, "gridBasic"), sel = F<GridCtrl>(form, "gridSelFlds");
                Assert.Equal("CtlNo=|Lact=", string.Join("|", sel.Items.Cast<GridViewItem>().Select(i => i.Text + "=")));
                // Event 7 fills the basic grid; rows 3 to 7 read UDesc2, Udf1, Udf2, Lameness,
                // Udf4, so the third user field shows its ini label.
                F<ComboBox>(form, "cbEvents").SelectedIndex = 7;
                Assert.Equal("UDesc2,Udf1,Udf2,Lameness,Udf4", string.Join(",", basic.Items.Cast<GridViewItem>().Skip(3).Take(5).Select(i => i.Text)));
                // Row 6 is Lameness; double-clicking it adds it to the selected fields after CtlNo
                // and Lact.
                basic.Items[6].Selected = true;
                Call(form, "gridBasic_DoubleClick", basic, null);
                sel.Items[0].Selected = true;
                // Deleting CtlNo leaves Lact, Lameness, so row 1 is Lameness and Up puts it first.
                F<Button>(form, "btnDel").PerformClick();
                sel.Items[1].Selected = true;
                F<Button>(form, "btnUp").PerformClick();
                F<Button>(form, "btnOK").PerformClick();
                Assert.Equal("Lameness,Lact", string.Join(",", task.Fields.Select(f => f.Name)));
                // OK writes the list back to the task and its macro: the added field gets FldNo
                // 11103, and Lact keeps 1001.
                Assert.Equal("Lameness:11103,Lact:1001", string.Join(",", task.Macros[0].MacroFields.Select(f => f.Name + ":" + f.FldNo)));
            }
            finally { form.Dispose(); }
        }

        [Fact]
        public void SelTblMgrSetsPromptsAndAutoRunMacroAndShowsTheActions()
        {
            // An empty file is enough for the audio list to show it.
            File.WriteAllBytes(Path.Combine(_dir, "PreReqs", "Audio", "a.wav"), new byte[0]);
            Tasks host = Host();
            List<Task> tasks;
            host.GetTasks(out tasks);
            SelTblMgr form = new SelTblMgr { _TaskList = tasks, SelectedTask = "Preg Check", _TasksForm = host };
            form.Show();
            try
            {
                // The first grid holds the task's categories; row 0 is the Open category.
                GridCtrl cats = F<GridCtrl>(form, "gridCtrl1");
                Assert.Equal("a.wav", F<GridCtrl>(form, "gridCtrlAudio").Items[0].Text);
                cats.Items[0].Selected = true;
                F<GridCtrl>(form, "gridCtrlAudio").Items[0].Selected = true;
                F<Button>(form, "btnAddAudio").PerformClick();
                F<GridCtrl>(form, "gridCtrlMneAudio").Items[0].Selected = true;
                F<Button>(form, "btnAddMneAudio").PerformClick();
                F<Button>(form, "btnAddMneAudio").PerformClick();
                F<Button>(form, "btnDelAudio").PerformClick();
                // After the audio is added, the mnemonic is added twice and one is deleted, so the
                // category's AudioFile reads a.wav+(DSB).
                Assert.Equal("a.wav+(DSB)", tasks[0].Categories[0].AudioFile);
                ((ComboBox)cats.Items[0].SubItems[2].ItemCombo).SelectedIndex = 2;
                F<Button>(form, "btnOK").PerformClick();
                List<Task> back;
                // A new host rereads the tasks file, which proves that OK saved to disk.
                Host().GetTasks(out back);
                Category saved = back[0].Categories[0];
                Assert.Equal("a.wav+(DSB)|Recheck", saved.AudioFile + "|" + saved.AutorunMacro);
                int rows = -1;
                // The timer closes the actions form once it is open and records its row count.
                Timer t = new Timer { Interval = 100 };
                t.Tick += delegate
                {
                    foreach (ActionGrid f in Application.OpenForms.OfType<ActionGrid>().ToList())
                    {
                        rows = f.actionGridUc1.gridActions.Items.Count;
                        f.Close();
                    }
                };
                t.Start();
                // The check on rows relies on this click returning only after the form is closed,
                // which the assertion requires the form to be modal for.
                F<Button>(form, "btnAdvanced").PerformClick();
                t.Dispose();
                Assert.Equal(1, rows);
            }
            finally { form.Dispose(); }
        }

        [Fact]
        public void ExamDataRowReportsButtonsAndNameChanges()
        {
            // A standalone user control; the test reads its buttons and name box by field name.
            ExamDataUC row = new ExamDataUC();
            ExamData data = new ExamData { Name = "Lame", Active = 1 };
            row.ExamDataInfo = data;
            List<ButtonType> clicks = new List<ButtonType>();
            int renamed = 0;
            row.ExamButtonClicked += (s, e) => clicks.Add(e.Type);
            row.ExamNameHasChanged += (s, e) => renamed++;
            Assert.True(row.Active);
            foreach (string b in new[] { "ActiveInactive", "Up", "RemoveItem", "Down" })
                F<Button>(row, b).PerformClick();
            Assert.Equal(new[] { ButtonType.ActiveInActive, ButtonType.Up, ButtonType.Remove, ButtonType.Down }, clicks.ToArray());
            TextBox name = F<TextBox>(row, "ExamDataName");
            name.Text = "Lameness";
            // Both Validated and Leave run, yet only one rename is counted.
            Call(row, "ExamDataName_Validated", name, EventArgs.Empty);
            Call(row, "ExamDataName_Leave", name, EventArgs.Empty);
            Assert.Equal(1, renamed);
            Assert.True(row.Modified);
            // Trim allows for padding in the stored name.
            Assert.Equal("Lameness", data.Name.Trim());
            // Disabling the controls makes Active report false.
            row.DisableControls(true);
            Assert.False(row.Active);
        }
    }
}
