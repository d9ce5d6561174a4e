/*
 * Windows Forms dialog for assigning audio clips and an auto-run macro to each category of each
 * task in a shared task list. On load it builds a task, category and macro tree from _TaskList,
 * lists the files found in an audio folder located through the registry, and adds a fixed list of
 * animal-data clips. Selecting any tree node resolves to its task node, whose Tag holds the Task,
 * and fills the category grid from it. The assign and remove buttons edit both the grid cell and
 * the Category object with the same name, keeping the two in step. A category's audio is one
 * '+'-joined string in which animal-data clips appear as parenthesised tags. OK or Finish copies
 * grid values back into the selected task and passes a new StringBuilder to _TasksForm.XmlUnload,
 * so _TaskList, SelectedTask and _TasksForm must be set before the form is shown.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Media;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using RENREVIO.Ctrls.CustGridCtrl;
using RENREVIO.Common.PdaPlus;
using Microsoft.Win32;

#endregion

namespace DeviceMgr
{
    public class SelTblMgr : Form
    {
        #region
        private string _sAudioPath;
        /// <summary>
        /// Tasks shown in the tree. Load reads this list only once, so it must be filled before the
        /// form loads.
        /// </summary>
        public List<Task> _TaskList;
        /// <summary>
        /// Task-level tree node being edited. Every handler casts its Tag to Task, and only task
        /// nodes are given a Tag.
        /// </summary>
        private System.Windows.Forms.TreeNode _SelNode;
        private string _sSelTaskName;
        private string _SelTblPath;
        /// <summary>
        /// Last category row previewed, used to skip replaying the same row when the grid reports
        /// the same selection again.
        /// </summary>
        private GridViewItem _SelGvi;
        /// <summary>
        /// Receives XmlUnload in SaveTasks, so it must be assigned before OK or Finish is clicked.
        /// </summary>
        public Tasks _TasksForm;
        private IContainer components;
        public string AudioPath
        {
            get
            {
                return _sAudioPath;
            }
            set
            {
                _sAudioPath = value;
            }
        }
        public string SelectedTask
        {
            get
            {
                return _sSelTaskName;
            }
            set
            {
                _sSelTaskName = value;
            }
        }
        public string SelTblPath
        {
            get
            {
                return _SelTblPath;
            }
            set
            {
                _SelTblPath = value;
            }
        }
        public SelTblMgr()
        {
            // An empty list lets Load build an empty tree when no caller fills it.
            _TaskList = new List<Task>();
            _SelTblPath = "";
            InitializeComponent();
        }
        private void SelTblMgr_Load(object sender, EventArgs e)
        {
            var _Black = new SolidBrush(Color.Black);
            gridCtrl1.InActiveSelectedTextColor = _Black;
            gridCtrlAudio.InActiveSelectedTextColor = _Black;
            gridCtrlMneAudio.InActiveSelectedTextColor = _Black;
            gridCtrlAudio.Columns.Add("Audio File", 140, System.Windows.Forms.HorizontalAlignment.Left);
            // Default folder, used only when the registry key or value below is missing.
            _sAudioPath = @"C:\PelraTec\Pocket PelraTec Sync\PreReqs\Audio";
            // The registry value is read as a full file path. Its directory with PreReqs\Audio
            // appended replaces the default folder.
            var _RegKey = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows CE Services\AutoStartOnConnect");
            if (_RegKey != null && _RegKey.GetValue("RalvaToSync") != null)
            {
                var _AppP = new FileInfo((string)_RegKey.GetValue("RalvaToSync"));
                _sAudioPath = Path.Combine(_AppP.DirectoryName, @"PreReqs\Audio");
            }
            tbSelTblPath.Text = _SelTblPath;
            var _DI = new DirectoryInfo(_sAudioPath);
            // A missing folder gives an empty audio list instead of an exception from GetFiles.
            foreach (var _FI in _DI.Exists ? _DI.GetFiles() : new FileInfo[0])
            {
                gridCtrlAudio.Items.Add(new string[] { _FI.Name }, false);
            }

            //Adding audio files for Mne Questions
            gridCtrlMneAudio.Columns.Add("Animal Data Audio", 150, System.Windows.Forms.HorizontalAlignment.Left);
            // Each Tag is written into the audio string as "(TAG)" by btnAddMneAudio_Click, for
            // example "(DSB)".
            gridCtrlMneAudio.Items.Add("Days Since Bred").Tag = "DSB";
            gridCtrlMneAudio.Items.Add("Days Since Fresh").Tag = "DSF";
            gridCtrlMneAudio.Items.Add("Days Since OKB").Tag = "DSOK";
            gridCtrlMneAudio.Items.Add("Days Since Vet Check").Tag = "DSVCK";
            gridCtrlMneAudio.Items.Add("CTL Number").Tag = "CTL";
            gridCtrlMneAudio.Items.Add("Classification Score").Tag = "CSCORE";

            gridCtrl1.Columns.Add("Category", 120, System.Windows.Forms.HorizontalAlignment.Left);
            gridCtrl1.Columns.Add("Audio File", 150, System.Windows.Forms.HorizontalAlignment.Left);
            gridCtrl1.Columns.Add("Auto-run Macro", 100, System.Windows.Forms.HorizontalAlignment.Left);
            
            gridCtrl1.InActiveSelectedTextColor = _Black;
            // Tree depth is fixed: task at the root, its categories below, and each category's
            // macro names below those. Only the task node gets a Tag, which is why
            // tvTasks_AfterSelect climbs back to it.
            for (int _TaskIndex = 0; _TaskIndex < _TaskList.Count; _TaskIndex++)
            {
                var _Task = _TaskList[_TaskIndex];
                var _TaskNode = new System.Windows.Forms.TreeNode(_Task.Name);
                _TaskNode.Tag = _Task;
                // If no task name matches SelectedTask, _SelNode stays null and the tree is left
                // with no task selected.
                if (_Task.Name == _sSelTaskName)
                {
                    _SelNode = _TaskNode;
                }
                for (int _Index = 0; _Index < _Task._Categories.Count; _Index++)
                {
                    var _Category = _Task._Categories[_Index];
                    var _TNode = new System.Windows.Forms.TreeNode(_Category.Name);
                    for (int _MacroIndex = 0; _MacroIndex < _Category._MacroList.Count; _MacroIndex++)
                    {
                        _TNode.Nodes.Add(_Category._MacroList[_MacroIndex].Name);
                    }
                    _TaskNode.Nodes.Add(_TNode);
                }
                tvTasks.Nodes.Add(_TaskNode);
            }
            if (tvTasks.Nodes.Count > 0)
            {
                tvTasks.SelectedNode = _SelNode;
            }
        }

        private void btnAddAudio_Click(object sender, EventArgs e)
        {
            // Both grids need a selection, because indexing SelectedItems[0] on an empty selection
            // would throw.
            if (gridCtrlAudio.SelectedItems.Count == 0)
            {
                MessageBox.Show("No audio file has been selected.");
                return;
            }
            if (gridCtrl1.SelectedItems.Count == 0)
            {
                MessageBox.Show("No category has been selectd.");
                return;
            }
            string FileName = gridCtrlAudio.SelectedItems[0].Text;
            // A '+' is put before every file after the first, so adding "a.wav" and then "b.wav"
            // to an empty cell gives "a.wav+b.wav".
            if (gridCtrl1.SelectedItems[0].SubItems[1].Text.Trim() != "")
            {
                FileName = "+" + FileName;
            }
            gridCtrl1.SelectedItems[0].SubItems[1].Text += FileName;
            //Apply to task
            var _Task = (Task)(_SelNode.Tag);
            // Categories are matched by name. The same text is appended to every category whose
            // name equals the row's first column.
            for (int _Index = 0; _Index < _Task._Categories.Count; _Index++)
            {
                if (_Task._Categories[_Index].Name == gridCtrl1.SelectedItems[0].Text)
                {
                    _Task._Categories[_Index].AudioFile += FileName;
                }
            }
        }

        private void gridCtrlAudio_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The path is the audio folder plus the list text, so the preview plays the file that
            // Load listed from that folder.
            string _FileName = gridCtrlAudio.SelectedItems[0].SubItems[0].Text;
            var _SoundPlayer = new SoundPlayer(_sAudioPath + @"\" + _FileName);
            try
            {
                _SoundPlayer.Play();
            }
            catch (InvalidOperationException)
            {
                // A file that is not a valid wave file is not previewed.
            }
        }

        private void tvTasks_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            _SelNode = tvTasks.SelectedNode;
            // Climbs at most two levels. Selecting macro M under category C under task T gives
            // parent C, grandparent T, and T has no parent, so _SelNode becomes T. A node three or
            // more levels deep makes the handler return without refreshing the grid.
            if (_SelNode.Parent != null)
            {
                var _TN = _SelNode.Parent;
                if (_TN.Parent != null)
                {
                    _TN = _TN.Parent;
                    if (_TN.Parent != null)
                    {
                        return;
                    }
                }
                _SelNode = _TN;
            }
            // The grid is rebuilt from scratch for each selection, so unsaved cell text from the
            // previous task is discarded.
            gridCtrl1.Items.Clear();
            var _Task = (Task)(_SelNode.Tag);
            for (int _Index = 0; _Index < _Task._Categories.Count; _Index++)
            {
                var _Category = _Task._Categories[_Index];
                List<string> _MacroList = new List<string>();
                int _SelectedIndex = 0;
                
                // "None" fills combo index 0, so macro i sits at index i+1. With macros A and B
                // and AutorunMacro "B", _SelectedIndex becomes 2. With no match it stays 0.
                _MacroList.Add("None");
                GridSubItem _Gsi;
                for (int _MacroIndex = 0; _MacroIndex < _Category._MacroList.Count; _MacroIndex++)
                {
                    _MacroList.Add(_Category._MacroList[_MacroIndex].Name);
                    if (_Category._MacroList[_MacroIndex].Name == _Category.AutorunMacro)
                    {
                        _SelectedIndex = _MacroIndex + 1;
                    }
                }
                var _GVI = gridCtrl1.Items.Add(_Category.Name);
                // Only the category name is locked. Audio and macro cells stay editable because
                // the grid has LabelEdit on.
                _GVI.SubItems[0].IsEditAble = false;
                _Gsi = new GridSubItem(_Category.AudioFile);
                _GVI.SubItems.Add(_Gsi);
                _Gsi = new GridSubItem(_GVI, _MacroList.ToArray());
                _Gsi.IsComboBox = true;
                _Gsi.ItemCombo.SelectedIndex = _SelectedIndex;
                // Each row's combo is hooked to the same handler, which works from the grid's
                // selected row and not from the sender.
                _Gsi.ItemCombo.SelectedIndexChanged += ItemCombo_SelectedIndexChanged;
                _GVI.SubItems.Add(_Gsi);
            }
        }

        private void ItemCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A combo can change while no row is selected, and then nothing is written.
            if (gridCtrl1.SelectedItems.Count == 0)
            {
                return;
            }
            //Updating the Task	
            string _CatName = gridCtrl1.SelectedItems[0].Text;  //Category Name
            var _Task = (Task)(_SelNode.Tag);
            for (int _Index = 0; _Index < _Task._Categories.Count; _Index++)
            {
                if (_Task._Categories[_Index].Name == _CatName)
                {
                    // The macro cell's text is stored as it is, so picking "None" here sets
                    // AutorunMacro to "None".
                    _Task._Categories[_Index].AutorunMacro = gridCtrl1.SelectedItems[0].SubItems[2].Text;
                }
            }

        }

        private void btnAdvanced_Click(object sender, EventArgs e)
        {
            var _AGF = new ActionGrid();
            _AGF.actionGridUc1._TaskList = _TaskList;
            _AGF.ShowDialog();
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            // Finish runs the same save as OK before closing. Both buttons carry DialogResult.OK,
            // so a modal caller sees OK either way.
            btnOK_Click(btnOK, new EventArgs());
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            SaveTasks();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            var _FBD = new FolderBrowserDialog();
            _FBD.SelectedPath = @"c:\pelratec\";
            _FBD.ShowDialog();
        }

        private void gridCtrl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reference comparison. Re-selecting the same row does not replay its sounds.
            if (_SelGvi == gridCtrl1.SelectedItems[0])
            {
                return;
            }
            _SelGvi = gridCtrl1.SelectedItems[0];
            if (gridCtrl1.SelectedItems[0].SubItems[1].Text.Trim() != "")
            {
                List<string> _FileList = new List<string>();
                // Splitting on '+' and keeping only pieces containing ".wav" drops animal-data
                // tags. "a.wav+(DSB)+b.wav" yields the paths for a.wav and b.wav only.
                foreach (var _FileName in gridCtrl1.SelectedItems[0].SubItems[1].Text.Split('+'))
                {
                    if (_FileName.IndexOf(".wav") > -1)
                    {
                        string _NewFileName = _FileName.Replace("+", "");
                        _FileList.Add(_sAudioPath + @"\" + _NewFileName.Trim());
                    }
                }
                SoundPlayer _SoundPlayer = new SoundPlayer();

                // One player is reused for every file, with a one-second pause on the UI thread
                // between the Play calls.
                foreach (var _FileName in _FileList)
                {
                    _SoundPlayer.SoundLocation = _FileName;
                    _SoundPlayer.Play();
                    Thread.Sleep(1000);
                }
            }
        }

        private void btnAddMneAudio_Click(object sender, EventArgs e)
        {
            if (gridCtrlMneAudio.SelectedItems.Count == 0)
            {
                MessageBox.Show("No mne audio file has been selected.");
                return;
            }
            if (gridCtrl1.SelectedItems.Count == 0)
            {
                MessageBox.Show("No category has been selectd.");
                return;
            }
            // Tag values are wrapped in parentheses, which is how gridCtrl1_SelectedIndexChanged
            // tells them apart from .wav files.
            string FileName = "(" + gridCtrlMneAudio.SelectedItems[0].Tag.ToString() + ")";
            if (gridCtrl1.SelectedItems[0].SubItems[1].Text.Trim() != "")
            {
                FileName = "+" + FileName;
            }
            gridCtrl1.SelectedItems[0].SubItems[1].Text += FileName;
            //Apply to task
            var _Task = (Task)(_SelNode.Tag);
            for (int _Index = 0; _Index < _Task._Categories.Count; _Index++)
            {
                if (_Task._Categories[_Index].Name == gridCtrl1.SelectedItems[0].Text)
                {
                    _Task._Categories[_Index].AudioFile += FileName;
                }
            }
        }

        private void btnDelAudio_Click(object sender, EventArgs e)
        {
            if (gridCtrl1.SelectedItems.Count == 0)
            {
                MessageBox.Show("No category has been selectd.");
                return;
            }
            string _AudioPath = gridCtrl1.SelectedItems[0].SubItems[1].Text;
            // Removes only the last '+' segment. "a.wav+(DSB)" becomes "a.wav". A value with no
            // '+' after its first character, such as "a.wav", is cleared to "". An empty value
            // stays empty.
            int _Index = _AudioPath.LastIndexOf('+');
            if (_Index > 0)
            {
                _AudioPath = _AudioPath.Substring(0, _Index);
            }
            else if (_AudioPath.Length > 0)
            {
                _AudioPath = "";
            }
            gridCtrl1.SelectedItems[0].SubItems[1].Text = _AudioPath;
            var _Task = (Task)(_SelNode.Tag);
            // Unlike the assign buttons, this handler overwrites AudioFile with the trimmed cell
            // text instead of appending to it.
            for (int _TaskIndex = 0; _TaskIndex < _Task._Categories.Count; _TaskIndex++)
            {
                if (_Task._Categories[_TaskIndex].Name == gridCtrl1.SelectedItems[0].Text)
                {
                    _Task._Categories[_TaskIndex].AudioFile = _AudioPath;
                }
            }
        }

        private void SaveTasks()
        {
            // With no task selected the category grid is empty, so the loop below does nothing.
            var _Task = _SelNode == null ? null : (Task)(_SelNode.Tag);
            // Rows are matched to categories by name. Blank audio text and a "None" macro leave
            // the category's current values unchanged.
            foreach (GridViewItem _GVI in gridCtrl1.Items)
            {
                foreach (Category _Category in _Task.Categories)
                {
                    if (_Category.Name == _GVI.Text)
                    {
                        if (_GVI.SubItems[1].Text.Trim() != "")
                        {
                            _Category.AudioFile = _GVI.SubItems[1].Text;
                        }
                        if (_GVI.SubItems[2].Text != "None")
                        {
                            _Category.AutorunMacro = _GVI.SubItems[2].Text;
                        }
                        break;
                    }
                }
            }

            var _SB = new StringBuilder();
            // XmlUnload is called after every category of the selected task has been updated from
            // the grid.
            _TasksForm.XmlUnload(_SB);
        }
        #endregion

        #region 
        protected override void Dispose(bool disposing)
        {
            // components is the designer's container. Only it is disposed here before the base
            // form cleans up its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. Each grid's Storage is read from the form's resources, and each
        /// event handler in this class is attached here.
        /// </summary>
        private void InitializeComponent()
        {
            var _Resources = new ComponentResourceManager(typeof(SelTblMgr));
            this.label1 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnFinish = new System.Windows.Forms.Button();
            this.tbSelTblPath = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.gridCtrlAudio = new GridCtrl();
            this.btnAddAudio = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tvTasks = new System.Windows.Forms.TreeView();
            this.btnAdvanced = new System.Windows.Forms.Button();
            this.gridCtrl1 = new GridCtrl();
            this.gridCtrlMneAudio = new GridCtrl();
            this.btnAddMneAudio = new System.Windows.Forms.Button();
            this.btnDelAudio = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(16, 103);
            this.label1.Name = "label1";
            this.label1.Size = new Size(41, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "Tasks";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(690, 15);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 21;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(690, 44);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 22;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnFinish
            // 
            this.btnFinish.DialogResult = DialogResult.OK;
            this.btnFinish.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnFinish.Location = new Point(46, 69);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new Size(75, 23);
            this.btnFinish.TabIndex = 23;
            this.btnFinish.Text = "Finish";
            this.btnFinish.UseVisualStyleBackColor = true;
            this.btnFinish.Click += new EventHandler(this.btnFinish_Click);
            // 
            // tbSelTblPath
            // 
            this.tbSelTblPath.Location = new Point(215, 116);
            this.tbSelTblPath.Name = "tbSelTblPath";
            this.tbSelTblPath.Size = new Size(419, 20);
            this.tbSelTblPath.TabIndex = 26;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(218, 100);
            this.label3.Name = "label3";
            this.label3.Size = new Size(184, 13);
            this.label3.TabIndex = 27;
            this.label3.Text = "Location of Select Table for this Task";
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new Point(640, 114);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new Size(75, 23);
            this.btnBrowse.TabIndex = 28;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
            // 
            // gridCtrlAudio
            // 
            this.gridCtrlAudio.AllItemHeight = 14;
            this.gridCtrlAudio.AllowColumnDrop = false;
            this.gridCtrlAudio.AllowColumnReorder = false;
            this.gridCtrlAudio.AllowTitle = false;
            this.gridCtrlAudio.AlternatingHorzLines = 1;
            this.gridCtrlAudio.AutomaticDelay = 0;
            this.gridCtrlAudio.BorderStyle = BorderStyle.Fixed3D;
            this.gridCtrlAudio.DisplayDropArrow = false;
            this.gridCtrlAudio.DragTextColumn = 0;
            this.gridCtrlAudio.DragType = DragType.Item;
            this.gridCtrlAudio.Dual_Headers_Allow_Column_Reorder = false;
            this.gridCtrlAudio.Dual_Headers_Allow_Removal = false;
            this.gridCtrlAudio.DualHeaderControl = false;
            this.gridCtrlAudio.EditableBackColor = SystemColors.Window;
            this.gridCtrlAudio.EditableItemColors = false;
            this.gridCtrlAudio.EditableTextColor = SystemColors.WindowText;
            this.gridCtrlAudio.EmbeddedDragDropEffects = DragDropEmbeddEffects.Move;
            this.gridCtrlAudio.EmbeddedSort = EmbeddedSort.None;
            this.gridCtrlAudio.EmbeddedTreeView = false;
            this.gridCtrlAudio.EnterResult = EnterKeyAction.MoveDown;
            this.gridCtrlAudio.FirstVisibleItemIndex = 0;
            this.gridCtrlAudio.FullRowSelect = true;
            this.gridCtrlAudio.GridLines = false;
            this.gridCtrlAudio.GridLinesColor = SystemColors.ControlLight;
            this.gridCtrlAudio.HeaderPadding = 2;
            this.gridCtrlAudio.HideSelection = true;
            this.gridCtrlAudio.HideZeroValues = false;
            this.gridCtrlAudio.HighLightBackColor = SystemColors.Window;
            this.gridCtrlAudio.HighLightPenWidth = 1F;
            this.gridCtrlAudio.IsTransposable = false;
            this.gridCtrlAudio.ItemEntry = false;
            this.gridCtrlAudio.KeySchema = KeySchema.Default;
            this.gridCtrlAudio.LabelEdit = false;
            ((Control)this.gridCtrlAudio).Location = new Point(602, 142);
            this.gridCtrlAudio.LockAllColumnsContainingEmbedd = false;
            this.gridCtrlAudio.LockFirstColumn = false;
            this.gridCtrlAudio.LockFirstColumnColor = SystemColors.Control;
            this.gridCtrlAudio.MoveToNextEditableCell = false;
            this.gridCtrlAudio.MultipleHeaders = false;
            this.gridCtrlAudio.MultiSelect = false;
            ((Control)this.gridCtrlAudio).Name = "gridCtrlAudio";
            this.gridCtrlAudio.OverrideSelectionColor = false;
            this.gridCtrlAudio.PaintBCOverSelection = false;
            this.gridCtrlAudio.ScrollHdrText = true;
            this.gridCtrlAudio.SingleColumnTreeView = false;
            this.gridCtrlAudio.SingleTreeIndentAmt = 25;
            ((Control)this.gridCtrlAudio).Size = new Size(163, 177);
            this.gridCtrlAudio.Sort = false;
            this.gridCtrlAudio.SortColumn = -1;
            this.gridCtrlAudio.Sorting = SortOrder.Ascending;
            this.gridCtrlAudio.Storage = ((ArrayList)(_Resources.GetObject("gridCtrlAudio.Storage")));
            this.gridCtrlAudio.SummaryBackColor = SystemColors.Window;
            this.gridCtrlAudio.SummaryFont = new Font("Microsoft Sans Serif", 8F);
            this.gridCtrlAudio.SummaryItemColors = false;
            this.gridCtrlAudio.SummaryItemFont = false;
            this.gridCtrlAudio.SummaryTextColor = SystemColors.WindowText;
            ((Control)this.gridCtrlAudio).TabIndex = 34;
            this.gridCtrlAudio.UnEditableBackColor = SystemColors.Window;
            this.gridCtrlAudio.UnEditableItemColors = false;
            this.gridCtrlAudio.UnEditableTextColor = SystemColors.WindowText;
            this.gridCtrlAudio.UseSpringColumn = false;
            this.gridCtrlAudio.UseSubItemBorder = false;
            this.gridCtrlAudio.UseSummaryItems = false;
            this.gridCtrlAudio.UseToolTips = false;
            this.gridCtrlAudio.WrapColumnText = false;
            this.gridCtrlAudio.SelectedIndexChanged += new GridCtrl.SelectedIndexChangedEventHandler(this.gridCtrlAudio_SelectedIndexChanged);
            // 
            // btnAddAudio
            // 
            this.btnAddAudio.Location = new Point(616, 324);
            this.btnAddAudio.Name = "btnAddAudio";
            this.btnAddAudio.Size = new Size(112, 23);
            this.btnAddAudio.TabIndex = 35;
            this.btnAddAudio.Text = "Assign to Category";
            this.btnAddAudio.UseVisualStyleBackColor = true;
            this.btnAddAudio.Click += new EventHandler(this.btnAddAudio_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new Point(560, 17);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(121, 21);
            this.comboBox1.TabIndex = 37;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(513, 20);
            this.label2.Name = "label2";
            this.label2.Size = new Size(41, 13);
            this.label2.TabIndex = 38;
            this.label2.Text = "Device";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(16, 9);
            this.label4.Name = "label4";
            this.label4.Size = new Size(21, 24);
            this.label4.TabIndex = 39;
            this.label4.Text = "1";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(16, 37);
            this.label5.Name = "label5";
            this.label5.Size = new Size(21, 24);
            this.label5.TabIndex = 40;
            this.label5.Text = "2";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(16, 67);
            this.label6.Name = "label6";
            this.label6.Size = new Size(21, 24);
            this.label6.TabIndex = 41;
            this.label6.Text = "3";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new Point(43, 15);
            this.label7.Name = "label7";
            this.label7.Size = new Size(454, 16);
            this.label7.TabIndex = 42;
            this.label7.Text = "Assign audio and auto-run macro to each category for each Task";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new Point(43, 44);
            this.label8.Name = "label8";
            this.label8.Size = new Size(252, 16);
            this.label8.TabIndex = 43;
            this.label8.Text = "Ensure correct path of Select Table";
            // 
            // tvTasks
            // 
            this.tvTasks.HideSelection = false;
            this.tvTasks.Location = new Point(12, 119);
            this.tvTasks.Name = "tvTasks";
            this.tvTasks.Size = new Size(195, 359);
            this.tvTasks.TabIndex = 44;
            this.tvTasks.AfterSelect += new TreeViewEventHandler(this.tvTasks_AfterSelect);
            // 
            // btnAdvanced
            // 
            this.btnAdvanced.Location = new Point(690, 73);
            this.btnAdvanced.Name = "btnAdvanced";
            this.btnAdvanced.Size = new Size(75, 23);
            this.btnAdvanced.TabIndex = 45;
            this.btnAdvanced.Text = "Advanced";
            this.btnAdvanced.UseVisualStyleBackColor = true;
            this.btnAdvanced.Click += new EventHandler(this.btnAdvanced_Click);
            // 
            // gridCtrl1
            // 
            this.gridCtrl1.AllItemHeight = 14;
            this.gridCtrl1.AllowColumnDrop = false;
            this.gridCtrl1.AllowColumnReorder = false;
            this.gridCtrl1.AllowTitle = false;
            this.gridCtrl1.AlternatingHorzLines = 1;
            this.gridCtrl1.AutomaticDelay = 0;
            this.gridCtrl1.BorderStyle = BorderStyle.Fixed3D;
            this.gridCtrl1.DisplayDropArrow = false;
            this.gridCtrl1.DragTextColumn = 0;
            this.gridCtrl1.DragType = DragType.Item;
            this.gridCtrl1.Dual_Headers_Allow_Column_Reorder = false;
            this.gridCtrl1.Dual_Headers_Allow_Removal = false;
            this.gridCtrl1.DualHeaderControl = false;
            this.gridCtrl1.EditableBackColor = SystemColors.Window;
            this.gridCtrl1.EditableItemColors = false;
            this.gridCtrl1.EditableTextColor = SystemColors.WindowText;
            this.gridCtrl1.EmbeddedDragDropEffects = DragDropEmbeddEffects.Move;
            this.gridCtrl1.EmbeddedSort = EmbeddedSort.None;
            this.gridCtrl1.EmbeddedTreeView = false;
            this.gridCtrl1.EnterResult = EnterKeyAction.MoveDown;
            this.gridCtrl1.FirstVisibleItemIndex = 0;
            this.gridCtrl1.FullRowSelect = true;
            this.gridCtrl1.GridLines = false;
            this.gridCtrl1.GridLinesColor = SystemColors.ControlLight;
            this.gridCtrl1.HeaderPadding = 2;
            this.gridCtrl1.HideSelection = true;
            this.gridCtrl1.HideZeroValues = false;
            this.gridCtrl1.HighLightBackColor = SystemColors.Window;
            this.gridCtrl1.HighLightPenWidth = 1F;
            this.gridCtrl1.IsTransposable = false;
            this.gridCtrl1.ItemEntry = false;
            this.gridCtrl1.KeySchema = KeySchema.Default;
            this.gridCtrl1.LabelEdit = true;
            ((Control)this.gridCtrl1).Location = new Point(213, 144);
            this.gridCtrl1.LockAllColumnsContainingEmbedd = false;
            this.gridCtrl1.LockFirstColumn = false;
            this.gridCtrl1.LockFirstColumnColor = SystemColors.Control;
            this.gridCtrl1.MoveToNextEditableCell = false;
            this.gridCtrl1.MultipleHeaders = false;
            this.gridCtrl1.MultiSelect = false;
            ((Control)this.gridCtrl1).Name = "gridCtrl1";
            this.gridCtrl1.OverrideSelectionColor = false;
            this.gridCtrl1.PaintBCOverSelection = false;
            this.gridCtrl1.ScrollHdrText = true;
            this.gridCtrl1.SingleColumnTreeView = false;
            this.gridCtrl1.SingleTreeIndentAmt = 25;
            ((Control)this.gridCtrl1).Size = new Size(379, 334);
            this.gridCtrl1.Sort = false;
            this.gridCtrl1.SortColumn = -1;
            this.gridCtrl1.Sorting = SortOrder.Ascending;
            this.gridCtrl1.Storage = ((ArrayList)(_Resources.GetObject("gridCtrl1.Storage")));
            this.gridCtrl1.SummaryBackColor = SystemColors.Window;
            this.gridCtrl1.SummaryFont = new Font("Microsoft Sans Serif", 8F);
            this.gridCtrl1.SummaryItemColors = false;
            this.gridCtrl1.SummaryItemFont = false;
            this.gridCtrl1.SummaryTextColor = SystemColors.WindowText;
            ((Control)this.gridCtrl1).TabIndex = 33;
            this.gridCtrl1.UnEditableBackColor = SystemColors.Window;
            this.gridCtrl1.UnEditableItemColors = false;
            this.gridCtrl1.UnEditableTextColor = SystemColors.WindowText;
            this.gridCtrl1.UseSpringColumn = false;
            this.gridCtrl1.UseSubItemBorder = false;
            this.gridCtrl1.UseSummaryItems = false;
            this.gridCtrl1.UseToolTips = false;
            this.gridCtrl1.WrapColumnText = false;
            this.gridCtrl1.SelectedIndexChanged += new GridCtrl.SelectedIndexChangedEventHandler(this.gridCtrl1_SelectedIndexChanged);
            // 
            // gridCtrlMneAudio
            // 
            this.gridCtrlMneAudio.AllItemHeight = 14;
            this.gridCtrlMneAudio.AllowColumnDrop = false;
            this.gridCtrlMneAudio.AllowColumnReorder = false;
            this.gridCtrlMneAudio.AllowTitle = false;
            this.gridCtrlMneAudio.AlternatingHorzLines = 1;
            this.gridCtrlMneAudio.AutomaticDelay = 0;
            this.gridCtrlMneAudio.BorderStyle = BorderStyle.Fixed3D;
            this.gridCtrlMneAudio.DisplayDropArrow = false;
            this.gridCtrlMneAudio.DragTextColumn = 0;
            this.gridCtrlMneAudio.DragType = DragType.Item;
            this.gridCtrlMneAudio.Dual_Headers_Allow_Column_Reorder = false;
            this.gridCtrlMneAudio.Dual_Headers_Allow_Removal = false;
            this.gridCtrlMneAudio.DualHeaderControl = false;
            this.gridCtrlMneAudio.EditableBackColor = SystemColors.Window;
            this.gridCtrlMneAudio.EditableItemColors = false;
            this.gridCtrlMneAudio.EditableTextColor = SystemColors.WindowText;
            this.gridCtrlMneAudio.EmbeddedDragDropEffects = DragDropEmbeddEffects.Move;
            this.gridCtrlMneAudio.EmbeddedSort = EmbeddedSort.None;
            this.gridCtrlMneAudio.EmbeddedTreeView = false;
            this.gridCtrlMneAudio.EnterResult = EnterKeyAction.MoveDown;
            this.gridCtrlMneAudio.FirstVisibleItemIndex = 0;
            this.gridCtrlMneAudio.FullRowSelect = true;
            this.gridCtrlMneAudio.GridLines = false;
            this.gridCtrlMneAudio.GridLinesColor = SystemColors.ControlLight;
            this.gridCtrlMneAudio.HeaderPadding = 2;
            this.gridCtrlMneAudio.HideSelection = true;
            this.gridCtrlMneAudio.HideZeroValues = false;
            this.gridCtrlMneAudio.HighLightBackColor = SystemColors.Window;
            this.gridCtrlMneAudio.HighLightPenWidth = 1F;
            this.gridCtrlMneAudio.IsTransposable = false;
            this.gridCtrlMneAudio.ItemEntry = false;
            this.gridCtrlMneAudio.KeySchema = KeySchema.Default;
            this.gridCtrlMneAudio.LabelEdit = false;
            ((Control)this.gridCtrlMneAudio).Location = new Point(602, 354);
            this.gridCtrlMneAudio.LockAllColumnsContainingEmbedd = false;
            this.gridCtrlMneAudio.LockFirstColumn = false;
            this.gridCtrlMneAudio.LockFirstColumnColor = SystemColors.Control;
            this.gridCtrlMneAudio.MoveToNextEditableCell = false;
            this.gridCtrlMneAudio.MultipleHeaders = false;
            this.gridCtrlMneAudio.MultiSelect = false;
            ((Control)this.gridCtrlMneAudio).Name = "gridCtrlMneAudio";
            this.gridCtrlMneAudio.OverrideSelectionColor = false;
            this.gridCtrlMneAudio.PaintBCOverSelection = false;
            this.gridCtrlMneAudio.ScrollHdrText = true;
            this.gridCtrlMneAudio.SingleColumnTreeView = false;
            this.gridCtrlMneAudio.SingleTreeIndentAmt = 25;
            ((Control)this.gridCtrlMneAudio).Size = new Size(163, 95);
            this.gridCtrlMneAudio.Sort = false;
            this.gridCtrlMneAudio.SortColumn = -1;
            this.gridCtrlMneAudio.Sorting = SortOrder.Ascending;
            this.gridCtrlMneAudio.Storage = ((ArrayList)(_Resources.GetObject("gridCtrlMneAudio.Storage")));
            this.gridCtrlMneAudio.SummaryBackColor = SystemColors.Window;
            this.gridCtrlMneAudio.SummaryFont = new Font("Microsoft Sans Serif", 8F);
            this.gridCtrlMneAudio.SummaryItemColors = false;
            this.gridCtrlMneAudio.SummaryItemFont = false;
            this.gridCtrlMneAudio.SummaryTextColor = SystemColors.WindowText;
            ((Control)this.gridCtrlMneAudio).TabIndex = 46;
            this.gridCtrlMneAudio.UnEditableBackColor = SystemColors.Window;
            this.gridCtrlMneAudio.UnEditableItemColors = false;
            this.gridCtrlMneAudio.UnEditableTextColor = SystemColors.WindowText;
            this.gridCtrlMneAudio.UseSpringColumn = false;
            this.gridCtrlMneAudio.UseSubItemBorder = false;
            this.gridCtrlMneAudio.UseSummaryItems = false;
            this.gridCtrlMneAudio.UseToolTips = false;
            this.gridCtrlMneAudio.WrapColumnText = false;
            // 
            // btnAddMneAudio
            // 
            this.btnAddMneAudio.Location = new Point(626, 455);
            this.btnAddMneAudio.Name = "btnAddMneAudio";
            this.btnAddMneAudio.Size = new Size(112, 23);
            this.btnAddMneAudio.TabIndex = 47;
            this.btnAddMneAudio.Text = "Assign to Category";
            this.btnAddMneAudio.UseVisualStyleBackColor = true;
            this.btnAddMneAudio.Click += new EventHandler(this.btnAddMneAudio_Click);
            // 
            // btnDelAudio
            // 
            this.btnDelAudio.Location = new Point(479, 484);
            this.btnDelAudio.Name = "btnDelAudio";
            this.btnDelAudio.Size = new Size(113, 23);
            this.btnDelAudio.TabIndex = 48;
            this.btnDelAudio.Text = "Remove Audio";
            this.btnDelAudio.UseVisualStyleBackColor = true;
            this.btnDelAudio.Click += new EventHandler(this.btnDelAudio_Click);
            // 
            // SelTblMgr
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(803, 524);
            this.Controls.Add(this.btnDelAudio);
            this.Controls.Add(this.btnAddMneAudio);
            this.Controls.Add(this.gridCtrlMneAudio);
            this.Controls.Add(this.btnAdvanced);
            this.Controls.Add(this.tvTasks);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.btnAddAudio);
            this.Controls.Add(this.gridCtrlAudio);
            this.Controls.Add(this.gridCtrl1);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbSelTblPath);
            this.Controls.Add(this.btnFinish);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.label1);
            this.Name = "SelTblMgr";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "SelTblMgr";
            this.Load += new EventHandler(this.SelTblMgr_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion


        /// <summary>
        /// Designer-created controls. gridCtrl1 is the category grid, gridCtrlAudio holds the
        /// folder's files and gridCtrlMneAudio holds the animal-data tags.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnFinish;
        private System.Windows.Forms.TextBox tbSelTblPath;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnBrowse;
        private GridCtrl gridCtrlAudio;
        private System.Windows.Forms.Button btnAddAudio;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TreeView tvTasks;
        private System.Windows.Forms.Button btnAdvanced;
        private GridCtrl gridCtrl1;
        private GridCtrl gridCtrlMneAudio;
        private System.Windows.Forms.Button btnAddMneAudio;
        private System.Windows.Forms.Button btnDelAudio;

    }
}
