/*
 * Manages per-device "quick macros", which pair a single-character entry value with one of a
 * task's macros and show as E-Name nodes. Devices, their vet tasks and each task's quick macros
 * form a three-level tree. Each device's settings entry holds one Task,E~Macro,...; record per
 * task, with task and macro names XML-name encoded. Selecting a task fills the grid with its quick
 * macros first, in tree order, then its unassigned macros. Grid edits and reordering stay pending
 * until SaveChanges writes them back, while deletions, copies and the hidden create panel write
 * the settings at once. The tree, the hidden device combo and the hidden task list drive one
 * another through their selection handlers, and _bChangeTree stops the loop.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using RENREVIO.Ctrls.CustGridCtrl;
using RENREVIO.Common;
using Common = RENREVIO.Common;

namespace DeviceMgr
{
  public partial class ManageQM : Form
  {
    /// <summary>
    /// Folder searched for RalvaToSync.xml. The default and the form the constructor derives both
    /// end with a path separator.
    /// </summary>
    private string _ralvaToCePath  = @"C:\LANNOLORPlus\RalvaToSync\PreReqs\";
    /// <summary>
    /// Store for the per-device quick macro strings under section QuickMacros. It is null when the
    /// settings file is missing; ManageQM_Load then leaves the form empty, and every later handler
    /// that touches it assumes Load succeeded.
    /// </summary>
    private LANNOLOR.Common.Settings _settings;
    /// <summary>
    /// Source of tasks, devices and herd options; only ManageQM_Load reads it.
    /// </summary>
    private Tasks _tasks;
    private LANNOLOR.DB4CLR.DB4 _dbMacro;
    /// <summary>
    /// Tasks whose entry screen is Vet or whose entry type is GenericCtrl. These are the only tasks
    /// placed under each device, and SaveChanges drops stored records whose task is not in this
    /// list. The same Task instances tag the task nodes of every device, so the copy routines can
    /// match a task across devices by reference.
    /// </summary>
    private List<Common.PdaPlus.Task> _lVetTasks;
    /// <summary>
    /// The 63 selectable entry values: a blank first, then 0-9, A-Z and a-z. They are captured once
    /// by ClearandLoadEntryItems and used as the grid's entry-value choices. A row's index into
    /// this array is its combo selection, so index 0 means the row has no quick macro.
    /// </summary>
    private string[] _arEntryValues;
    /// <summary>
    /// Task node whose macros are loaded in the grid; it is null while a device node is selected.
    /// Grid edits, moves and SaveChanges all act on this node and assume it is set.
    /// </summary>
    private TreeNode _tnCurTaskNode;
    /// <summary>
    /// Set by _gridMacros_AfterItemEdit when the edited entry cell was still empty. It tells
    /// _gridMacros_AfterComboHidden to move that row up into the block of quick macros, and it is
    /// cleared once used.
    /// </summary>
    private bool _bWasBlankText;
    /// <summary>
    /// Unsaved-edit flag for the grid. Entry-value edits and moves set it, and SaveChanges clears
    /// it whether the user saves or discards. A Cancel answer leaves it set, and the caller aborts
    /// its navigation.
    /// </summary>
    private bool _bChangesMade;
    /// <summary>
    /// True when the device combo or the task list is changed directly and should move the tree.
    /// _tDevices_AfterSelect turns it off while it updates those controls itself, so their handlers
    /// don't select tree nodes again and recurse.
    /// </summary>
    private bool _bChangeTree = true;
    /// <summary>
    /// Quick macro being composed in the create panel, as entry value, dash, macro name.
    /// _btnCreateQM_Click relies on the entry value being exactly one character.
    /// </summary>
    private string _sNewMacro = "";
    /// <summary>
    /// Prefix of every settings key, built in ManageQM_Load as X, then the herd values in
    /// SortHerdOptions order joined by underscores, then a dot. With herds 3 and 7 and device PDA1
    /// the key is X3_7.PDA1QM, so a different set of herds reads a separate set of quick macros.
    /// </summary>
    private string _sHerdIdent = "";

    /// <summary>
    /// The registry key AutoStartOnConnect must exist. The settings file is
    /// PreReqs\RalvaToSync.xml in the folder of the file named by its RalvaToSync value; without
    /// that value, _ralvaToCePath keeps its default.
    /// </summary>
    public ManageQM(Tasks tasks)
    {
      InitializeComponent();

      string sApp = (string)Microsoft.Win32.Registry.LocalMachine.
                           OpenSubKey("Software\\Microsoft\\" +
                           "Windows CE Services\\AutoStartOnConnect")
                           .GetValue("RalvaToSync");

      // FileInfo.DirectoryName drops the file name, so a value naming a file in folder D yields
      // D\PreReqs\.
      if (sApp != null)
        _ralvaToCePath = string.Format("{0}\\PreReqs\\", new FileInfo(sApp).DirectoryName);

      var settingXMLFilePath = System.IO.Path.Combine(_ralvaToCePath, "RalvaToSync.xml");
      // Without the file, _settings stays null and ManageQM_Load returns before filling any
      // control.
      if (System.IO.File.Exists(settingXMLFilePath))
        _settings = new LANNOLOR.Common.Settings(settingXMLFilePath,
          LANNOLOR.Common.SerializationMethod.Xml, 60);
      _tasks = tasks;
    }

    /// <summary>
    /// Context menu handler for a quick macro node. After confirmation it removes that quick macro
    /// from the device's stored string and from the tree through RemoveQuickMacro. It then rebuilds
    /// the grid for the current task: the remaining quick macros first with their entry values,
    /// then the task's other macros with a blank entry.
    /// </summary>
    private void deleteQuickMacroToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // _tDevices_AfterSelect keeps the hidden device combo in step with the tree, so its text
      // names the device that owns the selected node.
      string sCurDevice = _cmbCurDevice.Text;
      // Stored records use XML-name-encoded task names, and FindTaskRecord matches against that
      // encoded form. EncodeName escapes commas, semicolons and tildes, so a name cannot break the
      // record delimiters.
      string sCurTask = System.Xml.XmlConvert.EncodeName(_tnCurTaskNode.Text);
      string sDelMacro = _tDevices.SelectedNode.Text;
      // Only an explicit Yes goes on; No and Cancel both leave the data untouched.
      if (MessageBox.Show(string.Format("Are you sure you want to " +
        "remove the {0} quick macro from the {1} task on the {2} device?",
        sDelMacro, _tDevices.SelectedNode.Parent.Text, sCurDevice),
        "Device Manager", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) != DialogResult.Yes)
      {
        return;
      }
      // RemoveQuickMacro rewrites sDelMacro to its stored E~Name form. As its last step it selects
      // the task node, so _tDevices.SelectedNode no longer points at the deleted macro in the code
      // below.
      RemoveQuickMacro(_tnCurTaskNode, sCurDevice, sCurTask, ref sDelMacro);

      Common.PdaPlus.Task task = (Common.PdaPlus.Task)_tnCurTaskNode.Tag;

      // Maps each remaining quick macro to its entry value, the first character of its E-Name node
      // text. Dictionary.Add throws if two nodes carry the same Macro tag or a null one.
      Dictionary<Common.PdaPlus.Macro, string> dicMacros =
        new Dictionary<Common.PdaPlus.Macro, string>();
      TreeNode tnSelMacro = null;
      for (int i = 0; i < _tnCurTaskNode.Nodes.Count; i++)
      {
        if (_tnCurTaskNode.Nodes[i].Text == _tDevices.SelectedNode.Text)
        {
          tnSelMacro = _tnCurTaskNode.Nodes[i];
          continue;
        }
        dicMacros.Add((Common.PdaPlus.Macro)(_tnCurTaskNode.Nodes[i].Tag),
                       _tnCurTaskNode.Nodes[i].Text.Substring(0, 1));
      }
      if (tnSelMacro != null)
        _tnCurTaskNode.Nodes.Remove(tnSelMacro);
      _gridMacros.Items.Clear();

      // IndexOf gives the combo position of each entry value in _arEntryValues. For example, B
      // sits at index 12: the blank, ten digits, then A at 11.
      List<string> lEntry = new List<string>(_arEntryValues);
      foreach (KeyValuePair<Common.PdaPlus.Macro, string> kvp in dicMacros)
      {
        GridViewItem gvi = new GridViewItem(kvp.Key.Name);
        gvi.IsEditable = false;
        gvi.Tag = kvp.Key;
        int idx = lEntry.IndexOf(kvp.Value);
        gvi.SubItems.Add(_arEntryValues, idx);
        string sAll = String.Format("{0}-{1}", kvp.Key.Name, kvp.Value);
        gvi.SubItems.Add(sAll).IsEditAble = false;
        _gridMacros.Items.Add(gvi);
      }

      // Macros of the task that have no quick macro are appended with the blank entry at index 0
      // and an empty Resulting Macro cell. Elsewhere, that empty entry is what marks a row as not
      // being a quick macro.
      for (int i = 0; i < task.Macros.Count; i++)
      {
        if (!dicMacros.ContainsKey(task.Macros[i]))
        {
          GridViewItem gvi = new GridViewItem(task.Macros[i].Name);
          gvi.IsEditable = false;
          gvi.Tag = task.Macros[i];
          gvi.SubItems.Add(_arEntryValues, 0);
          gvi.SubItems.Add("").IsEditAble = false;
          _gridMacros.Items.Add(gvi);
        }
      }
    }

    /// <summary>
    /// Device context menu handler. It removes every quick macro of every task on the selected
    /// device one at a time through RemoveQuickMacro, which saves the settings after each removal.
    /// </summary>
    private void deleteAllQuickMacrosToolStripMenuItem_Click(object sender, EventArgs e)
    {
      string sCurDevice = _cmbCurDevice.Text;
      TreeNode tnDevice = _tDevices.SelectedNode;
      string sCurTask = System.Xml.XmlConvert.EncodeName(_tDevices.SelectedNode.Text);
      if (MessageBox.Show(string.Format("Are you sure you want to " +
        "remove all quick macros from the {0} device?",
        sCurDevice),
        "Device Manager", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) != DialogResult.Yes)
      {
        return;
      }
      for (int ii = 0; ii < tnDevice.Nodes.Count; ii++)
      {
        // The children are copied to a list first because RemoveQuickMacro deletes nodes from
        // tnTask.Nodes, which would shift the indexes of a direct loop.
        List<TreeNode> lDelNodes = new List<TreeNode>();
        TreeNode tnTask = tnDevice.Nodes[ii];
        for (int jj = 0; jj < tnTask.Nodes.Count; jj++)
        {
          lDelNodes.Add(tnTask.Nodes[jj]);
        }
        for (int jj = 0; jj < lDelNodes.Count; jj++)
        {
          string sDelMacro = lDelNodes[jj].Text;
          // Each call ends by selecting tnTask, which raises the tree selection events for that
          // task.
          RemoveQuickMacro(tnTask, sCurDevice, System.Xml.XmlConvert.EncodeName(tnTask.Text), ref sDelMacro);
        }
      }
      // Reselects the device node, since the removals left the last task selected. This resets the
      // grid and the context menu for a device.
      _tDevices.SelectedNode = tnDevice;
    }

    /// <summary>
    /// Device context menu handler. It copies the device's whole quick macro string to the devices
    /// picked in SelectDevice, replacing their strings outright, and mirrors the change in the
    /// tree. Pending grid edits are offered for saving first so the copied string is current, and
    /// Cancel aborts.
    /// </summary>
    private void copyAllQuickMacrosToDeviceToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (_bChangesMade)
      {
        if (SaveChanges(true) == DialogResult.Cancel)
          return;
      }
      // The candidate targets are every other device, listed by node text, which is also the
      // device part of each settings key.
      List<string> lDevices = new List<string>();
      TreeNode tnDevice = _tDevices.SelectedNode;
      for (int ii = 0; ii < _tDevices.Nodes.Count; ii++)
      {
        if (tnDevice != _tDevices.Nodes[ii])
          lDevices.Add(_tDevices.Nodes[ii].Text);
      }
      SelectDevice selDevice = new SelectDevice(lDevices);
      if (selDevice.ShowDialog() != DialogResult.OK)
        return;
      // An OK with no devices chosen ends here, before any confirmation.
      if (selDevice.CopyToDevices.Count == 0)
        return;

      string sCurDevice = _cmbCurDevice.Text;
      string sCurTask = System.Xml.XmlConvert.EncodeName(_tDevices.SelectedNode.Text);
      TreeNode tnTask = _tDevices.SelectedNode;
      if (MessageBox.Show(string.Format("Are you sure you want to " +
        "copy all quick macros from {0} device to the selected devices?" +
        "\nNote - This will overwrite any macros that have been setup for the selected devices",
        _tDevices.SelectedNode.Text),
        "Device Manager", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) != DialogResult.Yes)
      {
        return;
      }

      // Key of the source device, e.g. X3_7.PDA1QM. A source with no stored string copies an empty
      // string, which clears the targets.
      string ssubkey = String.Format("{0}{1}QM", _sHerdIdent, sCurDevice);
      string sData = (string)_settings.GetEntry("QuickMacros", ssubkey, "");

      for (int ii = 0; ii < _tDevices.Nodes.Count; ii++)
      {
        if (_tDevices.Nodes[ii] != tnDevice && selDevice.CopyToDevices.Contains(_tDevices.Nodes[ii].Text))
        {
          _tDevices.Nodes[ii].Collapse();
          TreeNode tnCopyDevice = _tDevices.Nodes[ii];
          ssubkey = String.Format("{0}{1}QM", _sHerdIdent, tnCopyDevice.Text);
          string sCopyData = (string)_settings.GetEntry("QuickMacros", ssubkey, "");
          // The target's own string is overwritten, not merged, and saved before the next device
          // is handled. A failure partway leaves the earlier targets already changed.
          _settings.SetEntry("QuickMacros", ssubkey, sData);
          _settings.Save();
          for (int jj = 0; jj < tnDevice.Nodes.Count; jj++)
          {
            TreeNode tnSource = tnDevice.Nodes[jj];
            for (int kk = 0; kk < tnCopyDevice.Nodes.Count; kk++)
            {
              // Task nodes are matched by Tag reference. Every device's task nodes carry the same
              // Task instances from _lVetTasks, so task order may differ between devices without
              // breaking the match.
              if (tnSource.Tag == tnCopyDevice.Nodes[kk].Tag)
              {
                TreeNode tnMacros = tnCopyDevice.Nodes[kk];
                tnMacros.Nodes.Clear();
                // Each quick macro node is cloned because one TreeNode cannot be added under two
                // parents.
                for (int mm = 0; mm < tnSource.Nodes.Count; mm++)
                {
                  tnMacros.Nodes.Add((TreeNode)tnSource.Nodes[mm].Clone());
                }
                break;
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Works like the copy to selected devices, but without a picker: every other device's string
    /// is replaced by this device's, and its task nodes are rebuilt from clones of the source's
    /// quick macro nodes.
    /// </summary>
    private void copyAllQuickMacrosToAllDevicesToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (_bChangesMade)
      {
        if (SaveChanges(true) == DialogResult.Cancel)
          return;
      }
      string sCurDevice = _cmbCurDevice.Text;
      TreeNode tnDevice = _tDevices.SelectedNode;
      if (MessageBox.Show(string.Format("Are you sure you want to " +
        "copy all quick macros from {0} device to every device?" +
        "\nNote - This will overwrite any macros that have been setup for any task on all devices",
        sCurDevice),
        "Device Manager", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) != DialogResult.Yes)
      {
        return;
      }
      // Source key built from the combo text, which _tDevices_AfterSelect keeps equal to the
      // selected device node's text.
      string ssubkey = String.Format("{0}{1}QM", _sHerdIdent, sCurDevice);
      string sData = (string)_settings.GetEntry("QuickMacros", ssubkey,"");

      for (int ii = 0; ii < _tDevices.Nodes.Count; ii++)
      {
        if (_tDevices.Nodes[ii] != tnDevice)
        {
          _tDevices.Nodes[ii].Collapse();
          TreeNode tnCopyDevice = _tDevices.Nodes[ii];
          ssubkey = String.Format("{0}{1}QM", _sHerdIdent, tnCopyDevice.Text);
          string sCopyData = (string)_settings.GetEntry("QuickMacros", ssubkey, "");
          _settings.SetEntry("QuickMacros", ssubkey, sData);
          _settings.Save();
          for (int jj = 0; jj < tnDevice.Nodes.Count; jj++)
          {
            TreeNode tnSource = tnDevice.Nodes[jj];
            for (int kk = 0; kk < tnCopyDevice.Nodes.Count; kk++)
            {
              if (tnSource.Tag == tnCopyDevice.Nodes[kk].Tag)
              {
                TreeNode tnMacros = tnCopyDevice.Nodes[kk];
                tnMacros.Nodes.Clear();
                for (int mm = 0; mm < tnSource.Nodes.Count; mm++)
                {
                  tnMacros.Nodes.Add((TreeNode)tnSource.Nodes[mm].Clone());
                }
                break;
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Task context menu handler. It removes each quick macro of the selected task through
    /// RemoveQuickMacro, then reloads the grid with every macro of the task unassigned.
    /// </summary>
    private void deleteAllQuickMacrosToolStripMenuItem1_Click(object sender, EventArgs e)
    {
      string sCurDevice = _cmbCurDevice.Text;
      string sCurTask = System.Xml.XmlConvert.EncodeName(_tDevices.SelectedNode.Text);
      if (MessageBox.Show(string.Format("Are you sure you want to " +
        "remove all quick macros from the {0} task on the {1} device?",
        _tDevices.SelectedNode.Text, sCurDevice),
        "Device Manager", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) != DialogResult.Yes)
      {
        return;
      }
      // Snapshot of the children, since RemoveQuickMacro removes them from the node being
      // iterated.
      List<TreeNode> lDelNodes = new List<TreeNode>();
      for (int ii = 0; ii < _tDevices.SelectedNode.Nodes.Count; ii++)
      {
        lDelNodes.Add(_tDevices.SelectedNode.Nodes[ii]);
      }
      for (int ii = 0; ii < lDelNodes.Count; ii++)
      {
        string sDelMacro = lDelNodes[ii].Text;
        RemoveQuickMacro(_tDevices.SelectedNode, sCurDevice, sCurTask, ref sDelMacro);
      }
      // _tnCurTaskNode serves as the task here. AfterSelect attaches the task menu once the
      // selected task node has become the current one, so both are expected to be the same task.
      Common.PdaPlus.Task task = (Common.PdaPlus.Task)_tnCurTaskNode.Tag;
      _gridMacros.Items.Clear();
      for (int ii = 0; ii < task.Macros.Count; ii++)
      {
        GridViewItem gvi = new GridViewItem(task.Macros[ii].Name);
        gvi.IsEditable = false;
        gvi.Tag = task.Macros[ii];
        gvi.SubItems.Add(_arEntryValues, 0);
        gvi.SubItems.Add("").IsEditAble = false;
        _gridMacros.Items.Add(gvi);
      }
    }

    /// <summary>
    /// Task context menu handler. It copies one task's stored record from this device to the
    /// devices picked in SelectDevice, replaces that task's record on each target and mirrors the
    /// task's quick macro nodes.
    /// </summary>
    private void copyToQuickMacrosToDeviceToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (_bChangesMade)
      {
        if (SaveChanges(true) == DialogResult.Cancel)
          return;
      }
      if (_bChangesMade)
      {
        if (SaveChanges(true) == DialogResult.Cancel)
          return;
      }

      List<string> lDevices = new List<string>();
      // The selected node is a task, so its parent is the source device, which the picker leaves
      // out.
      TreeNode tnDevice = _tDevices.SelectedNode.Parent;
      for (int ii = 0; ii < _tDevices.Nodes.Count; ii++)
      {
        if (tnDevice != _tDevices.Nodes[ii])
          lDevices.Add(_tDevices.Nodes[ii].Text);
      }
      SelectDevice selDevice = new SelectDevice(lDevices);
      if (selDevice.ShowDialog() != DialogResult.OK)
        return;
      if (selDevice.CopyToDevices.Count == 0)
        return;

      string sCurDevice = _cmbCurDevice.Text;
      string sCurTask = System.Xml.XmlConvert.EncodeName(_tDevices.SelectedNode.Text);
      TreeNode tnTask = _tDevices.SelectedNode;
      if (MessageBox.Show(string.Format("Are you sure you want to " +
        "copy all quick macros from {0} task from the {1} device to selected devices?" +
        "\nNote - This will overwrite any macros that have been setup for the {0} task on the selected devices",
        _tDevices.SelectedNode.Text, sCurDevice),
        "Device Manager", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) != DialogResult.Yes)
      {
        return;
      }

      string ssubkey = String.Format("{0}{1}QM", _sHerdIdent, sCurDevice);
      string sData = (string)_settings.GetEntry("QuickMacros", ssubkey, "");
      // Nothing is copied, and no message is shown, when the source device has no stored string or
      // no record for this task, even after the user confirmed.
      if (sData == "") return;
      // Example: in T1,1~M1;T2,A~M2; the T2 record starts at 8 and its semicolon is at 15. sMacro
      // is therefore the 8 characters T2,A~M2; including the terminator.
      int idx = FindTaskRecord(sData, sCurTask);
      if (idx == -1) return;
      int len = sData.IndexOf(";", idx);
      string sMacro = sData.Substring(idx, len - idx + 1);
      for (int ii = 0; ii < _tDevices.Nodes.Count; ii++)
      {
        if (_tDevices.Nodes[ii] != tnDevice && selDevice.CopyToDevices.Contains(_tDevices.Nodes[ii].Text))
        {
          _tDevices.Nodes[ii].Collapse();
          TreeNode tnCopyDevice = _tDevices.Nodes[ii];
          ssubkey = String.Format("{0}{1}QM", _sHerdIdent, tnCopyDevice.Text);
          string sCopyData = (string)_settings.GetEntry("QuickMacros", ssubkey, "");
          // An existing record for the task is cut out whole, semicolon included, and the source
          // record is appended at the end. Target T2,3~M9;T1; becomes T1;T2,A~M2;.
          idx = FindTaskRecord(sCopyData, sCurTask);
          if (idx != -1)
          {
            len = sCopyData.IndexOf(";", idx);
            sCopyData = sCopyData.Remove(idx, len - idx + 1);
          }
          sCopyData = String.Format("{0}{1}", sCopyData, sMacro);
          _settings.SetEntry("QuickMacros", ssubkey, sCopyData);
          _settings.Save();
          TreeNode tnDestDevice = _tDevices.Nodes[ii];
          // Tag equality finds the same task under the target device, and its children are
          // replaced by clones of the source task's children.
          for (int kk = 0; kk < tnDestDevice.Nodes.Count; kk++)
          {
            TreeNode tnSourceTask = tnDestDevice.Nodes[kk];
            if (tnSourceTask.Tag == tnTask.Tag)
            {
              tnSourceTask.Nodes.Clear();
              for (int mm = 0; mm < tnTask.Nodes.Count; mm++)
              {
                TreeNode tnClone = (TreeNode)tnTask.Nodes[mm].Clone();
                tnSourceTask.Nodes.Add(tnClone);
              }
              break;
            }
          }
        }
      }
    }

    /// <summary>
    /// Copies the selected task's record and quick macro nodes to every other device, using the
    /// same extract, cut and append steps as the picker-based copy.
    /// </summary>
    private void copyToAllDevicesToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (_bChangesMade)
      {
        if (SaveChanges(true) == DialogResult.Cancel)
          return;
      }

      string sCurDevice = _cmbCurDevice.Text;
      string sCurTask = System.Xml.XmlConvert.EncodeName(_tDevices.SelectedNode.Text);
      TreeNode tnDevice = _tDevices.SelectedNode.Parent;
      TreeNode tnTask = _tDevices.SelectedNode;
      if (MessageBox.Show(string.Format("Are you sure you want to " +
        "copy all quick macros from {0} task from the {1} device to every device?" +
        "\nNote - This will overwrite any macros that have been setup for the {0} task on all devices",
        _tDevices.SelectedNode.Text, sCurDevice),
        "Device Manager", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) != DialogResult.Yes)
      {
        return;
      }

      string ssubkey = String.Format("{0}{1}QM", _sHerdIdent, sCurDevice);
      string sData = (string)_settings.GetEntry("QuickMacros", ssubkey, "");
      // This path also returns after confirmation when there is nothing stored to copy.
      if (sData == "")
        return;
      int idx = FindTaskRecord(sData, sCurTask);
      if (idx == -1)
        return;
      int len = sData.IndexOf(";", idx);
      string sMacro = sData.Substring(idx, len - idx + 1);
      for (int ii = 0; ii < _tDevices.Nodes.Count; ii++)
      {
        if (_tDevices.Nodes[ii] != tnDevice)
        {
          _tDevices.Nodes[ii].Collapse();
          TreeNode tnCopyDevice = _tDevices.Nodes[ii];
          ssubkey = String.Format("{0}{1}QM", _sHerdIdent, tnCopyDevice.Text);
          string sCopyData = (string)_settings.GetEntry("QuickMacros", ssubkey, "");
          idx = FindTaskRecord(sCopyData, sCurTask);
          if (idx != -1)
          {
            len = sCopyData.IndexOf(";", idx);
            sCopyData = sCopyData.Remove(idx, len - idx + 1);
          }
          sCopyData = String.Format("{0}{1}", sCopyData, sMacro);
          _settings.SetEntry("QuickMacros", ssubkey, sCopyData);
          _settings.Save();
          TreeNode tnDestDevice = _tDevices.Nodes[ii];
          for (int kk = 0; kk < tnDestDevice.Nodes.Count; kk++)
          {
            TreeNode tnSourceTask = tnDestDevice.Nodes[kk];
            if (tnSourceTask.Tag == tnTask.Tag)
            {
              tnSourceTask.Nodes.Clear();
              for (int mm = 0; mm < tnTask.Nodes.Count; mm++)
              {
                TreeNode tnClone = (TreeNode)tnTask.Nodes[mm].Clone();
                tnSourceTask.Nodes.Add(tnClone);
              }
              break;
            }
          }
        }
      }
    }

    /// <summary>
    /// Keeps the move buttons and the tree in step with the grid. Quick macros fill a contiguous
    /// block at the top of the grid, in the same order as the task's child nodes. So only a single
    /// selected quick macro may move: up when it is not first, and down only when the row below is
    /// also a quick macro.
    /// </summary>
    private void _gridMacros_SelectedIndexChanged(object sender, EventArgs e)
    {
      bool bUp = false, bDown = false;
      if (_gridMacros.SelectedItems.Count == 1 && _gridMacros.SelectedItems[0].SubItems[1].Text != "")
      {
        if (_gridMacros.SelectedItems[0].Index < _gridMacros.Items.Count - 1) bDown = true;
        if (_gridMacros.SelectedItems[0].Index > 0) bUp = true;
      }
      // The short-circuit on bDown guarantees a next row exists before it is read.
      if (bDown && _gridMacros.Items[_gridMacros.SelectedItems[0].Index + 1].SubItems[1].Text == "")
        bDown = false;
      _btnMoveDown.Enabled = bDown;
      _btnMoveUp.Enabled = bUp;
      // Selects the tree node whose text equals the row's Resulting Macro text. That raises
      // _tDevices_AfterSelect, which in turn highlights the matching grid row.
      if (_tnCurTaskNode != null)
      {
        for (int ii = 0; ii < _tnCurTaskNode.Nodes.Count; ii++)
        {
          if (_gridMacros.SelectedItems.Count > 0 &&
              _gridMacros.SelectedItems[0].SubItems[2].Text == _tnCurTaskNode.Nodes[ii].Text)
          {
            _tDevices.SelectedNode = _tnCurTaskNode.Nodes[ii];
            break;
          }
        }
        // When neither move is possible (a blank row, no selection, or a lone quick macro), the
        // task node is selected instead.
        if (!bDown && !bUp)
          _tDevices.SelectedNode = _tnCurTaskNode;
      }
      _gridMacros.Invalidate();
    }

    /// <summary>
    /// A right click selects the node under the pointer before the context menu opens.
    /// _tDevices_AfterSelect then swaps in the device, task or quick macro menu that fits that
    /// node, so the menu acts on the node that was clicked.
    /// </summary>
    private void _tDevices_MouseDown(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Right)
      {
        TreeNode tn = _tDevices.GetNodeAt((new System.Drawing.Point(e.X, e.Y)));
        if (tn != null)
          _tDevices.SelectedNode = tn;
      }
    }

    private void ManageQM_FormClosing(object sender, FormClosingEventArgs e)
    {
      if (_dbMacro != null && _dbMacro.Connected)
        _dbMacro.Close();

      // Answering Cancel to the save prompt cancels the close, leaving the form open with the
      // edits still pending. No discards them and lets the form close.
      if (_bChangesMade)
      {
        if (SaveChanges(true) == DialogResult.Cancel)
        {
          e.Cancel = true;
        }
      }
      
    }

    /// <summary>
    /// Builds the device tree and the hidden device combo from the task source and the stored
    /// settings, then sets up the grid columns. It does nothing at all when the settings file was
    /// not found.
    /// </summary>
    private void ManageQM_Load(object sender, EventArgs e)
    {
      if (_settings == null) return;
      List<Common.PdaPlus.Task> lTasks;

      _tasks.GetTasks(out lTasks);

      // Fills _arEntryValues, which the grid rows built later index into.
      ClearandLoadEntryItems();
      Dictionary<string, DateTime> dicDevices = _tasks.GetAllDevices();
      var lHerdOptions = _tasks.GetHerdOptions();
      if (lHerdOptions.Count > 1)
        lHerdOptions.Sort(new SortHerdOptions());
      // Builds the key prefix: herd values 3 and 7 give X3_7., and no herds give X. (X followed by
      // a dot).
      System.Text.StringBuilder sbHerds = new System.Text.StringBuilder(); ;
      sbHerds.Append("X");
      for (int ii = 0; ii < lHerdOptions.Count; ii++)
      {
        sbHerds.Append(lHerdOptions[ii].herd.ToString());
        if (ii + 1 < lHerdOptions.Count)
          sbHerds.Append("_");
      }
      sbHerds.Append(".");
      _sHerdIdent = sbHerds.ToString();
      //Add the vet tasks
      _lVetTasks = new List<Common.PdaPlus.Task>();
      // Only Vet-screen or GenericCtrl tasks are kept; no other task appears in the tree or the
      // grid.
      for (int ii = 0; ii < lTasks.Count; ii++)
      {
        Common.PdaPlus.Task task = lTasks[ii];
        if (task.EntryScreen == Common.PdaPlus.EntryScreen.Vet ||
            task.EntryType == Common.PdaPlus.EntryType.GenericCtrl)
        {
          _lVetTasks.Add(task);
        }
      }
      //Devices and tasks.
      List<string> lDevices = new List<string>(dicDevices.Keys);
      for (int ii = 0; ii < lDevices.Count; ii++)
      {
        // Starts as every vet task. Tasks found in the stored string are removed from it so the
        // rest can be appended after them.
        List<Common.PdaPlus.Task> lDevTasks = new List<Common.PdaPlus.Task>();
        TreeNode tnMainDev = _tDevices.Nodes.Add(lDevices[ii]);
        for (int jj = 0; jj < _lVetTasks.Count; jj++)
          lDevTasks.Add((Common.PdaPlus.Task)_lVetTasks[jj]);

        // The combo item and the tree node reference each other, which is how the combo, the tree
        // and their handlers find one another.
        ComboBoxItem cbiDev = new ComboBoxItem(lDevices[ii], tnMainDev);
        tnMainDev.Tag = cbiDev;
        _cmbCurDevice.Items.Add(cbiDev);
        // sbHerds formats to the same text as _sHerdIdent.
        string ssubkey = String.Format("{0}{1}QM", sbHerds, lDevices[ii]);
        string sData = (string)_settings.GetEntry("QuickMacros", ssubkey, "");
        // With no stored string, every vet task is listed in _lVetTasks order with no quick
        // macros.
        if (sData == "")
        {
          for (int jj = 0; jj < _lVetTasks.Count; jj++)
          {
            TreeNode tnTask = tnMainDev.Nodes.Add(_lVetTasks[jj].Name);
            tnTask.Tag = _lVetTasks[jj];
          }
        }
        else
        {
          // Parses a record such as T1,1~M1,A~M2; into a task node T1 with children 1-M1 and A-M2,
          // in stored order. The empty piece after the trailing semicolon is skipped.
          string[] arEntry = sData.Split(';');
          for (int jj = 0; jj < arEntry.Length; jj++)
          {
            if (arEntry[jj] == "")
              continue;
            string[] ar2 = arEntry[jj].Split(',');
            string sTaskName = System.Xml.XmlConvert.DecodeName(ar2[0]);
            bool bFound = false;
            // A record whose decoded name matches no vet task gets no tree node. It stays in the
            // stored string until SaveChanges removes it.
            for (int mm = 0; mm < _lVetTasks.Count; mm++)
            {
              if (sTaskName == _lVetTasks[mm].Name)
              {
                lDevTasks.Remove(_lVetTasks[mm]);
                bFound = true;
              }
            }
            if (bFound)
            {
              TreeNode tnTask = tnMainDev.Nodes.Add(sTaskName);
              for (int mm = 0; mm < _lVetTasks.Count; mm++)
              {
                if (_lVetTasks[mm].Name == sTaskName)
                {
                  tnTask.Tag = _lVetTasks[mm];
                  break;
                }
              }
              // Each item after the task name is the entry value, a tilde and the encoded macro
              // name.
              for (int kk = 1; kk < ar2.Length; kk++)
              {
                string[] ar3 = ar2[kk].Split('~');
                string sMacroName = System.Xml.XmlConvert.DecodeName(ar3[1]);
                TreeNode tnMacro = tnTask.Nodes.Add(String.Format("{0}-{1}", ar3[0], sMacroName));
                // The node keeps a null Tag when the task no longer has a macro of that name.
                if (tnTask.Tag != null)
                {
                  for (int nn = 0; nn < ((Common.PdaPlus.Task)tnTask.Tag).Macros.Count; nn++)
                  {
                    if (((Common.PdaPlus.Task)tnTask.Tag).Macros[nn].Name == sMacroName)
                    {
                      tnMacro.Tag = ((Common.PdaPlus.Task)tnTask.Tag).Macros[nn];
                      break;
                    }
                  }
                }
              }
            }
          }
          // Vet tasks without a stored record follow the stored ones, so the stored task order
          // becomes the tree order.
          for (int jj = 0; jj < lDevTasks.Count; jj++)
          {
            TreeNode tnMacro = tnMainDev.Nodes.Add(lDevTasks[jj].Name);
            tnMacro.Tag = lDevTasks[jj];
          }
        }
      }
      // This column order fixes the SubItems indexes used throughout: 0 is the macro name, 1 the
      // entry value, 2 the resulting macro.
      _gridMacros.Columns.Add("Macro Name", -3, HorizontalAlignment.Left);
      _gridMacros.Columns.Add("Entry Value", -3, HorizontalAlignment.Left);
      _gridMacros.Columns.Add("Resulting Macro", -3, HorizontalAlignment.Left);
      _btnMoveDown.Enabled = false;
      _btnMoveUp.Enabled = false;
    }

    /// <summary>
    /// Handles a device change in the hidden combo, whether AfterSelect made it or it came
    /// directly. Unsaved edits are offered first. On Cancel the previous device is restored with
    /// the handler detached, so the restore does not prompt again.
    /// </summary>
    private void _cmbCurDevice_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (_cmbCurDevice.SelectedItem == null)
        return;
      if (_bChangesMade)
      {
        if (SaveChanges(true) == DialogResult.Cancel)
        {
          _cmbCurDevice.SelectedIndexChanged -= _cmbCurDevice_SelectedIndexChanged;
          // _tnCurTaskNode.Parent.Tag is the ComboBoxItem of the device that owns the edited task.
          _cmbCurDevice.SelectedItem = _tnCurTaskNode.Parent.Tag;
          _cmbCurDevice.SelectedIndexChanged += _cmbCurDevice_SelectedIndexChanged;
          return;
        }
      }
      // Resets the hidden create panel so nothing composed for another device carries over.
      _listVetTasks.Items.Clear();
      _listMacros.Items.Clear();
      _btnCreateQM.Enabled = false;
      _sNewMacro = "";
      _labResults.Text = string.Format("Resulting Macro:");
      _cmbEntryValues.SelectedIndex = 0;

      // Only a direct change moves the tree. When AfterSelect made the change, the tree already
      // shows the right node.
      if (_bChangeTree)
      {
        ComboBoxItem cbi = (ComboBoxItem)_cmbCurDevice.SelectedItem;
        _tDevices.CollapseAll();
        if (cbi.Tag != null && cbi.Tag is TreeNode)
        {
          TreeNode tn = cbi.Tag as TreeNode;
          tn.Expand();
          _tDevices.SelectedNode = tn;
        }
        _tDevices.Focus();
      }

      // Refills the task list with every vet task, each wrapped with its Task as Tag. The same
      // list serves every device.
      for (int ii = 0; ii < _lVetTasks.Count; ii++)
      {
        _listVetTasks.Items.Add(new ComboBoxItem(_lVetTasks[ii].Name, _lVetTasks[ii]));
      }
    }

    /// <summary>
    /// Guards against leaving a task with unsaved grid edits. Selecting a device node always
    /// prompts when edits are pending. Selecting a task or quick macro prompts only when it belongs
    /// to a task other than _tnCurTaskNode, since otherwise the grid stays the same.
    /// </summary>
    private void _tDevices_BeforeSelect(object sender, TreeViewCancelEventArgs e)
    {
      if (e.Node.Tag != null && e.Node.Tag is ComboBoxItem)
      {
        if (_bChangesMade)
        {
          if (SaveChanges(true) == DialogResult.Cancel)
          {
            // Cancelling keeps the current node selected and the edits pending.
            e.Cancel = true;
            return;
          }
        }
      }
      else if (e.Node.Tag != null && (e.Node.Tag is Common.PdaPlus.Task ||
                                      e.Node.Tag is Common.PdaPlus.Macro))
      {
        if (_bChangesMade)
        {
          TreeNode tn = e.Node;
          if (e.Node.Tag is Common.PdaPlus.Macro)
            tn = e.Node.Parent;
          if (_tnCurTaskNode != null && _tnCurTaskNode == tn)
            return;
          if (SaveChanges(true) == DialogResult.Cancel)
          {
            e.Cancel = true;
          }
        }
      }
    }

    /// <summary>
    /// Brings every other control in line with the newly selected tree node. A device node clears
    /// the grid. A quick macro of the loaded task, or that task's own node, only changes the
    /// highlighted row or the menu. Any other task or quick macro loads its task into the grid.
    /// </summary>
    private void _tDevices_AfterSelect(object sender, TreeViewEventArgs e)
    {
      // Stops the combo and task-list handlers this method triggers from moving the tree again.
      // Every return path sets the flag back to true.
      _bChangeTree = false;
      if (e.Node.Tag != null && e.Node.Tag is ComboBoxItem)
      {
        ComboBoxItem cbi = e.Node.Tag as ComboBoxItem;
        // If the device differs, this raises _cmbCurDevice_SelectedIndexChanged, which here only
        // resets the panel and reloads the task list.
        _cmbCurDevice.SelectedItem = cbi;
        _listMacros.Items.Clear();
        _btnCreateQM.Enabled = false;
        _sNewMacro = "";
        _labResults.Text = string.Format("Resulting Macro:");
        _cmbEntryValues.SelectedIndex = 0;
        _listVetTasks.SelectedItem = null;
        _gridMacros.Items.Clear();
        _btnMoveDown.Enabled = false;
        _btnMoveUp.Enabled = false;
        _tDevices.ContextMenuStrip = _rcDevice;
        // No task is current, so grid moves and SaveChanges have nothing to act on, and Save is
        // disabled to match.
        _tnCurTaskNode = null;
        _btnSave.Enabled = false;
      }
      else if (e.Node.Tag != null && (e.Node.Tag is Common.PdaPlus.Task ||
                                      e.Node.Tag is Common.PdaPlus.Macro))
      {
        // A quick macro of the loaded task: its row is found by Resulting Macro text and selected,
        // without rebuilding the grid.
        if (e.Node.Tag is Common.PdaPlus.Macro && e.Node.Parent == _tnCurTaskNode)
        {
          _tDevices.ContextMenuStrip = _rcQuickMacro;
          for (int ii = 0; ii < _gridMacros.Items.Count; ii++)
          {
            if (e.Node.Text == _gridMacros.Items[ii].SubItems[2].Text)
            {
              _gridMacros.SelectedItems.Clear();
              _gridMacros.Items[ii].Selected = true;
              break;
            }
          }
          _bChangeTree = true;
          return;
        }
        if (e.Node.Tag is Common.PdaPlus.Task && e.Node == _tnCurTaskNode)
        {
          _tDevices.ContextMenuStrip = _rcTask;
          _bChangeTree = true;
          return;
        }
        // Walks up to the device root. If that root is not the combo's device, the combo is
        // switched, which clears and refills the task list.
        TreeNode tn1 = e.Node;
        while (tn1.Parent != null)
          tn1 = tn1.Parent;
        TreeNode tn2 = (TreeNode)((ComboBoxItem)_cmbCurDevice.SelectedItem).Tag;
        if (tn1 != tn2)
        {
          for (int ii = 0; ii < _cmbCurDevice.Items.Count; ii++)
          {
            if ((TreeNode)((ComboBoxItem)_cmbCurDevice.Items[ii]).Tag == tn1)
            {
              _cmbCurDevice.SelectedItem = _cmbCurDevice.Items[ii];
              break;
            }
          }
        }
        Common.PdaPlus.Task task = null;
        TreeNode tnTask = null;
        // A task node is used as it is; for a quick macro node, the parent task is loaded.
        if (e.Node.Tag is Common.PdaPlus.Task)
        {
          task = (Common.PdaPlus.Task)e.Node.Tag;
          tnTask = e.Node;
        }
        else
        {
          task = (Common.PdaPlus.Task)e.Node.Parent.Tag;
          tnTask = e.Node.Parent;
        }
        _tnCurTaskNode = tnTask;
        _btnSave.Enabled = true;
        // Selecting the task in the hidden list runs _listVetTasks_SelectedIndexChanged. With
        // _bChangeTree off, that handler only rebuilds the create panel for this task.
        for (int ii = 0; ii < _listVetTasks.Items.Count; ii++)
        {
          if ((Common.PdaPlus.Task)((ComboBoxItem)_listVetTasks.Items[ii]).Tag == task)
          {
            _listVetTasks.SelectedItem = _listVetTasks.Items[ii];
            break;
          }
        }
        _gridMacros.Items.Clear();
        _btnMoveDown.Enabled = false;
        _btnMoveUp.Enabled = false;
        // dicQuickMacros maps each quick macro to its entry character. sdMacros orders rows by
        // integer key: quick macros get keys 0 to n-1 in child-node order, and the task's
        // remaining macros get the keys after them. Each child needs a distinct, non-null Macro
        // tag for these Add calls.
        Dictionary<Common.PdaPlus.Macro, string> dicQuickMacros =
          new Dictionary<Common.PdaPlus.Macro, string>();
        SortedDictionary<int, Common.PdaPlus.Macro> sdMacros =
          new SortedDictionary<int, Common.PdaPlus.Macro>();
        int idx = 0;
        for (; idx < tnTask.Nodes.Count; idx++)
        {
          string sEntVal = tnTask.Nodes[idx].Text.Substring(0, 1);
          dicQuickMacros.Add((Common.PdaPlus.Macro)tnTask.Nodes[idx].Tag, sEntVal);
          sdMacros.Add(idx, (Common.PdaPlus.Macro)tnTask.Nodes[idx].Tag);
        }
        List<Common.PdaPlus.Macro> lMacros = new List<Common.PdaPlus.Macro>(dicQuickMacros.Keys);
        // Example: task macros M1, M2 and M3 with children B-M3 and 1-M1 give three rows. They are
        // M3 (B, B-M3), then M1 (1, 1-M1), then M2 (blank, empty result).
        for (int ii = 0; ii < task.Macros.Count; ii++)
        {
          if (!sdMacros.ContainsValue(task.Macros[ii]))
          {
            sdMacros.Add(idx, task.Macros[ii]);
            idx++;
          }
        }
        foreach (KeyValuePair<int, Common.PdaPlus.Macro> kvp in sdMacros)
        {
          GridViewItem gvi = new GridViewItem(kvp.Value.Name);
          int iEIdx = 0;
          bool bQM = false;
          if (lMacros.Contains(kvp.Value))
          {
            string sEntry = dicQuickMacros[kvp.Value];
            bQM = true;
            // Finds the combo index of the stored entry character; a character that is not in the
            // list leaves index 0.
            for (int ii = 0; ii < _arEntryValues.Length; ii++)
            {
              if (_arEntryValues[ii] == sEntry)
              {
                iEIdx = ii;
                break;
              }
            }
          }
          gvi.SubItems.Add(_arEntryValues, iEIdx);
          gvi.Tag = kvp.Value;
          gvi.IsEditable = false;
          if (bQM)
          {
            gvi.SubItems.Add(String.Format("{0}-{1}", _arEntryValues[iEIdx], kvp.Value.Name)).IsEditAble = false;
          }
          else
          {
            gvi.SubItems.Add("").IsEditAble = false;
          }
          _gridMacros.Items.Add(gvi);
        }
        _gridMacros.ResizeAllColumns(AutoSizeType.HeaderandColumn);
        // The task menu applies unless a quick macro node was selected.
        _tDevices.ContextMenuStrip = _rcTask;
        if (e.Node.Tag is Common.PdaPlus.Macro)
        {
          _tDevices.ContextMenuStrip = _rcQuickMacro;
        }
      }
      else if (e.Node.Tag != null && e.Node.Tag is Common.PdaPlus.Macro)
      {
        TreeNode tn1 = e.Node;
        while (tn1.Parent != null)
          tn1 = tn1.Parent;
        TreeNode tn2 = (TreeNode)((ComboBoxItem)_cmbCurDevice.SelectedItem).Tag;
        if (tn1 != tn2)
        {
          for (int ii = 0; ii < _cmbCurDevice.Items.Count; ii++)
          {
            if ((TreeNode)((ComboBoxItem)_cmbCurDevice.Items[ii]).Tag == tn1)
            {
              _cmbCurDevice.SelectedItem = _cmbCurDevice.Items[ii];
              break;
            }
          }
        }
        Common.PdaPlus.Task task = null;
        if (_listVetTasks.SelectedItem != null)
        {
          task = (Common.PdaPlus.Task)((ComboBoxItem)_listVetTasks.SelectedItem).Tag;
        }
        if ((Common.PdaPlus.Task)e.Node.Parent.Tag != task)
        {
          for (int ii = 0; ii < _listVetTasks.Items.Count; ii++)
          {
            if ((Common.PdaPlus.Task)((ComboBoxItem)_listVetTasks.Items[ii]).Tag ==
               (Common.PdaPlus.Task)e.Node.Parent.Tag)
            {
              _listVetTasks.SelectedItem = _listVetTasks.Items[ii];
              break;
            }
          }
        }
        _tDevices.ContextMenuStrip = _rcQuickMacro;
      }
      // Leaf task nodes without quick macros, and device nodes without tasks, get no context menu
      // on the paths that reach here.
      _bChangeTree = true;
      if (e.Node.Nodes.Count == 0 &&
          e.Node.Tag != null && !(e.Node.Tag is Common.PdaPlus.Macro))
      {
        _tDevices.ContextMenuStrip = null;
        return;
      }
      else if (e.Node.Tag != null && e.Node.Tag is ComboBoxItem)
      {
        // A device whose tasks all lack quick macros gets no menu either.
        bool bCont = false;
        for (int ii = 0; ii < e.Node.Nodes.Count; ii++)
        {
          if (e.Node.Nodes[ii].Nodes.Count > 0)
          {
            bCont = true;
            break;
          }
        }
        if (!bCont)
        {
          _tDevices.ContextMenuStrip = null;
        }
      }
    }

    /// <summary>
    /// Rebuilds the hidden create panel for the chosen task. It offers the entry values still free
    /// on this device's task and the task macros that are not quick macros yet. When the change
    /// came directly from the list, the device is also expanded and the task node selected.
    /// </summary>
    private void _listVetTasks_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (_cmbCurDevice.SelectedItem == null)
        return;

      TreeNode tnCurDevice = ((ComboBoxItem)_cmbCurDevice.SelectedItem).Tag as TreeNode;

      if (tnCurDevice == null)
        return;

      ComboBoxItem cbiVetTask = (ComboBoxItem)_listVetTasks.SelectedItem;
      if (cbiVetTask == null)
        return;
      TreeNode tnSelTask = null;

      if (_bChangeTree)
      {
        // Other devices are collapsed only when this one was not already open.
        if (!tnCurDevice.IsExpanded)
          _tDevices.CollapseAll();
        tnCurDevice.Expand();
        for (int ii = 0; ii < tnCurDevice.Nodes.Count; ii++)
        {
          if (tnCurDevice.Nodes[ii].Text == cbiVetTask.Text)
          {
            tnCurDevice.Nodes[ii].Expand();
            _tDevices.SelectedNode = tnCurDevice.Nodes[ii];
            tnSelTask = tnCurDevice.Nodes[ii];
            break;
          }
        }
        _tDevices.Focus();
      }

      // When AfterSelect made the change, the task node is found by name without touching the
      // selection. The loop below needs tnSelTask, which stays null only if the vet task has no
      // node under the device; Load adds every vet task under every device.
      if (tnSelTask == null)
      {
        for (int ii = 0; ii < tnCurDevice.Nodes.Count; ii++)
        {
          if (tnCurDevice.Nodes[ii].Text == cbiVetTask.Text)
          {
            tnSelTask = tnCurDevice.Nodes[ii];
            break;
          }
        }
      }

      Common.PdaPlus.Task task = cbiVetTask.Tag as Common.PdaPlus.Task;

      _listMacros.Items.Clear();
      _btnCreateQM.Enabled = false;
      _sNewMacro = "";
      _labResults.Text = string.Format("Resulting Macro:");
      _cmbEntryValues.SelectedIndex = 0;

      List<Common.PdaPlus.Macro> lExistQuickMacros = new List<Common.PdaPlus.Macro>();
      // Reloads all 63 values, then drops those already used by the task's quick macros, so this
      // panel cannot give one task the same entry value twice.
      ClearandLoadEntryItems();

      for (int ii = 0; ii < tnSelTask.Nodes.Count; ii++)
      {
        lExistQuickMacros.Add((Common.PdaPlus.Macro)tnSelTask.Nodes[ii].Tag);
        // The entry value is the first character of the E-Name node text.
        string sEntVal = tnSelTask.Nodes[ii].Text.Substring(0, 1);
        if (_cmbEntryValues.Items.Contains(sEntVal))
          _cmbEntryValues.Items.Remove(sEntVal);
      }

      for (int ii = 0; ii < task.Macros.Count; ii++)
      {
        if (!lExistQuickMacros.Contains(task.Macros[ii]))
        {
          _listMacros.Items.Add(new ComboBoxItem(task.Macros[ii].Name, task.Macros[ii]));
        }
      }
    }

    /// <summary>
    /// Combines the chosen entry value and macro into _sNewMacro; for example, A and Weigh give
    /// A-Weigh. _sNewMacro is set either way, but Create is enabled only when both parts are
    /// chosen.
    /// </summary>
    private void _listMacros_SelectedIndexChanged(object sender, EventArgs e)
    {
      string sEntry = "";
      if (_cmbEntryValues.SelectedItem != null)
      {
        sEntry = (string)_cmbEntryValues.SelectedItem;
      }
      string sMacro = "";
      if (_listMacros.SelectedItem != null)
      {
        sMacro = ((Common.PdaPlus.Macro)((ComboBoxItem)_listMacros.SelectedItem).Tag).Name;
      }
      _sNewMacro = string.Format("{0}-{1}", sEntry, sMacro);
      _labResults.Text = string.Format("Resulting Macro:");
      if (sEntry == "" || sMacro == "")
      {
        _btnCreateQM.Enabled = false;
        return;
      }
      _btnCreateQM.Enabled = true;
      _labResults.Text = string.Format("Resulting Macro: {0}", _sNewMacro);
    }

    /// <summary>
    /// Mirror of _listMacros_SelectedIndexChanged for the entry-value side, producing the same
    /// _sNewMacro and button state.
    /// </summary>
    private void _cmbEntryValues_SelectedIndexChanged(object sender, EventArgs e)
    {
      string sEntry = "";
      if (_cmbEntryValues.SelectedItem != null)
      {
        sEntry = (string)_cmbEntryValues.SelectedItem;
      }
      _labResults.Text = string.Format("Resulting Macro:");
      string sMacro = "";
      if (_listMacros.SelectedItem != null)
      {
        sMacro = ((Common.PdaPlus.Macro)((ComboBoxItem)_listMacros.SelectedItem).Tag).Name;
      }
      _sNewMacro = string.Format("{0}-{1}", sEntry, sMacro);
      if (sEntry == "" || sMacro == "")
      {
        _btnCreateQM.Enabled = false;
        return;
      }
      _btnCreateQM.Enabled = true;
      _labResults.Text = string.Format("Resulting Macro: {0}", _sNewMacro);
    }

    /// <summary>
    /// Adds the composed quick macro to the selected task in the tree and merges it into the
    /// device's stored string at once, without going through SaveChanges. The task is the selected
    /// node or, when a quick macro is selected, its parent.
    /// </summary>
    private void _btnCreateQM_Click(object sender, EventArgs e)
    {
      TreeNode tnSelTask = _tDevices.SelectedNode;
      if (tnSelTask.Tag is Common.PdaPlus.Macro)
      {
        tnSelTask = tnSelTask.Parent;
      }
      TreeNode tn = tnSelTask.Nodes.Add(_sNewMacro);
      // Drops the one-character entry value and the dash to get the macro name; for example,
      // A-Weigh gives Weigh.
      string sMacro = _sNewMacro.Substring(2, _sNewMacro.Length - 2);
      for (int ii = 0; ii < ((Common.PdaPlus.Task)tnSelTask.Tag).Macros.Count; ii++)
      {
        if (((Common.PdaPlus.Task)tnSelTask.Tag).Macros[ii].Name == sMacro)
        {
          tn.Tag = ((Common.PdaPlus.Task)tnSelTask.Tag).Macros[ii];
          break;
        }
      }
      if (!tnSelTask.IsExpanded)
        tnSelTask.Expand();
      // The task's parent is the device whose key is read and written.
      string ssubkey = String.Format("{0}{1}QM", _sHerdIdent, tnSelTask.Parent.Text);
      string sData = (string)_settings.GetEntry("QuickMacros", ssubkey,"");
      string sEntry = _sNewMacro.Substring(0, 1);
      sMacro = System.Xml.XmlConvert.EncodeName(_sNewMacro.Substring(2, _sNewMacro.Length - 2));

      string sMergeData = "";
      // With no stored string yet, the record is just this task with one quick macro, e.g.
      // T1,A~M3;.
      if (sData == "")
      {
        sMergeData = string.Format("{0},{1}~{2};",
          System.Xml.XmlConvert.EncodeName(tnSelTask.Text),
          sEntry, sMacro);
        _settings.SetEntry("QuickMacros", ssubkey, sMergeData);
        _settings.Save();

      }
      else
      {
        // The split only detects whether the task has a record; FindTaskRecord gives the record's
        // position in the full string.
        string[] ar = sData.Split(';');
        string sCurTask = System.Xml.XmlConvert.EncodeName(tnSelTask.Text);
        bool bExTask = false;
        for (int ii = 0; ii < ar.Length; ii++)
        {
          if (ar[ii] != "")
          {
            string[] ar2 = ar[ii].Split(',');
            if (ar2[0] != sCurTask)
              continue;
            bExTask = true;
            // Example: adding A-M3 to T1 in T1,1~M1;T2; takes T1,1~M1 without its semicolon and
            // appends ,A~M3;. The old record is removed and the new one placed last, giving
            // T2;T1,1~M1,A~M3;.
            int idx2 = FindTaskRecord(sData, sCurTask);
            int idx3 = sData.IndexOf(";", idx2);
            string sRawQM = sData.Substring(idx2, idx3 - idx2);
            string sNewMergeQM = string.Format("{0},{1};", sRawQM, string.Format("{0}~{1}", sEntry, sMacro));
            sData = sData.Remove(idx2, idx3 - idx2 + 1);
            sData = string.Format("{0}{1}", sData, sNewMergeQM);
            break;
          }
        }
        // A task without a record gets a new one appended.
        if (!bExTask)
        {
          sMergeData = string.Format("{0},{1}~{2};",
            sCurTask,
            sEntry, sMacro);
          sData = string.Format("{0}{1}", sData, sMergeData);
        }
        _settings.SetEntry("QuickMacros", ssubkey, sData);
        _settings.Save();
      }

      // The used entry value and macro are taken out of the pickers so they cannot be chosen again
      // for this task. Index 0 is selected first so the removed item is not the selected one.
      string selIdx = _cmbEntryValues.Text;
      _cmbEntryValues.SelectedIndex = 0;
      _cmbEntryValues.Items.Remove(selIdx);
      if (_listMacros.SelectedItem != null)
      {
      _listMacros.Items.Remove(_listMacros.SelectedItem);
      }
      _sNewMacro = "";
    }

    /// <summary>
    /// Handles an entry-value edit in the grid. A new value is rejected if another quick macro of
    /// the task already uses it; otherwise the result cell and the tree node are updated and the
    /// grid is marked unsaved until SaveChanges. Clearing the value removes the quick macro from
    /// the stored string at once and moves its row to the bottom.
    /// </summary>
    private void _gridMacros_AfterItemEdit(object sender, GridLabelEditEventArgs gle)
    {
      int idx = 0;

      GridViewItem gvi = _gridMacros.Items[gle.Item];

      if (gle.Label != "")
      {
        // Scans only the top block of rows that already have an entry value and stops at the first
        // blank one. This relies on quick macros being kept together at the top.
        while (_gridMacros.Items[idx].SubItems[1].Text != "")
        {
          if (_gridMacros.Items[idx].SubItems[1].Text == gle.Label)
          {
            MessageBox.Show("Unable to create Quick Macro.  Entry Value is already in use",
              "Device Manager", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            gle.CancelEdit = true;
            return;
          }
          idx++;
          if (idx >= _gridMacros.Items.Count)
            break;
        }

        // The resulting text is the new value, a dash and the macro name; for example, label B on
        // macro Weigh gives B-Weigh.
        string sFullMacroRef = string.Format("{0}-{1}", gle.Label, gvi.SubItems[0].Text);
        gvi.SubItems[2].Text = sFullMacroRef;
        gvi.Selected = true;
        gvi.SubItems[2].HighlightSubItem = true;
        _gridMacros.Focus();

        // If the edited cell's text is still empty at this point, the flag asks
        // _gridMacros_AfterComboHidden to move the row up to the first row without an entry value.
        if (_gridMacros.Items[gle.Item].SubItems[gle.SubItem].Text == "")
        {
          _bWasBlankText = true;
        }
        _bChangesMade = true;

        // The tree node is looked up by the entry cell's text and the macro name. A match is
        // renamed to the new result; otherwise a node tagged with the row's Macro is appended
        // under the current task.
        string sSrchKey = string.Format("{0}-{1}", gvi.SubItems[1].Text, gvi.SubItems[0].Text);
        bool bNeedAdd = true;
        for (int ii = 0; ii < _tnCurTaskNode.Nodes.Count; ii++)
        {
          if (_tnCurTaskNode.Nodes[ii].Text == sSrchKey)
          {
            _tnCurTaskNode.Nodes[ii].Text = sFullMacroRef;
            bNeedAdd = false;
            break;
          }
        }
        if ((_tnCurTaskNode != null) & bNeedAdd)
        {
          _tnCurTaskNode.Nodes.Add(sFullMacroRef).Tag = gvi.Tag;
        }
      }
      else if (gvi.SubItems[1].Text != "")
      {
        //remove node
        string sTaskKey = System.Xml.XmlConvert.EncodeName(_tnCurTaskNode.Text);
        // Rebuilds the E-Name form of the quick macro being cleared. RemoveQuickMacro deletes it
        // from the stored string, saves, and selects the task node.
        string sDelMacro = string.Format("{0}-{1}", gvi.SubItems[1].Text, gvi.SubItems[0].Text);
        string sDevice = ((ComboBoxItem)_cmbCurDevice.SelectedItem).Text;
        RemoveQuickMacro(_tnCurTaskNode, sDevice, sTaskKey, ref sDelMacro);
        idx = 0;
        gvi.SubItems[2].Text = "";
        // Re-adding the row at the end keeps the rows with entry values together at the top.
        _gridMacros.Items.Remove(gvi);
        _gridMacros.Items.Add(gvi);
        string sKey = string.Format("{0}-{1}", gvi.SubItems[1].Text, gvi.SubItems[0].Text);
        for (int ii = 0; ii < _tnCurTaskNode.Nodes.Count; ii++)
        {
          if (_tnCurTaskNode.Nodes[ii].Text == sKey)
          {
            _tnCurTaskNode.Nodes.Remove(_tnCurTaskNode.Nodes[ii]);
            break;
          }
        }
        _tDevices.SelectedNode = _tnCurTaskNode;
      }
      _gridMacros.Focus();
      if (gvi != null)
        gvi.Selected = true;
    }

    /// <summary>
    /// Runs after the entry-value combo closes. When the edit flagged a newly assigned row, that
    /// row moves to the first row without an entry value, which puts it at the end of the quick
    /// macro block. With no such row, the grid stays as it is.
    /// </summary>
    private void _gridMacros_AfterComboHidden(object sender, GridLabelEditEventArgs gle)
    {
      if (_bWasBlankText)
      {
        GridViewItem gvi = _gridMacros.Items[gle.Item];
        _bWasBlankText = false;
        int idx = 0;
        bool bFound = true;
        // Example: rows A, B, blank, blank, and the edited row at 4 now holding C. The scan stops
        // at 2 and the row moves there, giving A, B, C, blank, blank.
        while (_gridMacros.Items[idx].SubItems[1].Text != "")
        {
          idx++;
          if (idx >= _gridMacros.Items.Count)
          {
            bFound = false;
            break;
          }
        }
        if (bFound)
        {
          // The scan counts the edited row itself, so a row above that position lands one lower.
          if (idx > gvi.Index)
            idx--;
          _gridMacros.Items.Remove(gvi);
          _gridMacros.Items.Insert(idx, gvi);
        }
      }
      _gridMacros.Focus();
    }

    /// <summary>
    /// Saves without a prompt. The confirming path is used only when the user navigates away with
    /// edits pending.
    /// </summary>
    private void _btnSave_Click(object sender, EventArgs e)
    {
      SaveChanges();
    }

    /// <summary>
    /// Moves the selected quick macro one row up and its tree node to the same position among the
    /// task's children. The two indexes match because quick macros fill the top rows in child-node
    /// order. The change stays unsaved until SaveChanges, and the enabling rules in
    /// _gridMacros_SelectedIndexChanged keep idx at 0 or more.
    /// </summary>
    private void _btnMoveUp_Click(object sender, EventArgs e)
    {
      if (_gridMacros.SelectedItems.Count == 0)
        return;
      _bChangesMade = true;
      GridViewItem gvi = _gridMacros.SelectedItems[0];
      int idx = gvi.Index - 1;
      // Remove, then Insert at the old index minus one: moving c in rows a, b, c gives a, c, b.
      _gridMacros.Items.Remove(gvi);
      _gridMacros.Items.Insert(idx, gvi);
      gvi.Selected = true;
      _gridMacros.Focus();

      if (_tnCurTaskNode != null)
      {
        string sQuickMacro = gvi.SubItems[2].Text;
        for (int ii = 0; ii < _tnCurTaskNode.Nodes.Count; ii++)
        {
          if (_tnCurTaskNode.Nodes[ii].Text == sQuickMacro)
          {
            TreeNode tn = _tnCurTaskNode.Nodes[ii];
            _tnCurTaskNode.Nodes.Remove(tn);
            _tnCurTaskNode.Nodes.Insert(idx, tn);
            // Selecting the moved node raises _tDevices_AfterSelect, which reselects the matching
            // grid row.
            _tDevices.SelectedNode = tn;
            return;
          }
        }
      }
    }

    /// <summary>
    /// Mirror of _btnMoveUp_Click, moving one position down.
    /// </summary>
    private void _btnMoveDown_Click(object sender, EventArgs e)
    {
      if (_gridMacros.SelectedItems.Count == 0)
        return;
      _bChangesMade = true;
      GridViewItem gvi = _gridMacros.SelectedItems[0];
      int idx = gvi.Index + 1;
      // After the removal, inserting at the old index plus one puts the row one place lower:
      // moving a in rows a, b, c gives b, a, c.
      _gridMacros.Items.Remove(gvi);
      _gridMacros.Items.Insert(idx, gvi);
      gvi.Selected = true;
      _gridMacros.Focus();

      if (_tnCurTaskNode != null)
      {
        string sQuickMacro = gvi.SubItems[2].Text;
        for (int ii = 0; ii < _tnCurTaskNode.Nodes.Count; ii++)
        {
          if (_tnCurTaskNode.Nodes[ii].Text == sQuickMacro)
          {
            TreeNode tn = _tnCurTaskNode.Nodes[ii];
            _tnCurTaskNode.Nodes.Remove(tn);
            _tnCurTaskNode.Nodes.Insert(idx, tn);
            _tDevices.SelectedNode = tn;
            return;
          }
        }
      }
    }

    /// <summary>
    /// Saves the current task's grid without asking.
    /// </summary>
    public DialogResult SaveChanges()
    {
      return SaveChanges(false);
    }

    /// <summary>
    /// Writes the current task's quick macros from the grid into the device's stored string,
    /// optionally asking first. It returns Cancel so callers abort their navigation, No after
    /// discarding, and Yes after saving. _tnCurTaskNode must be set.
    /// </summary>
    public DialogResult SaveChanges(bool bDisplayMsg)
    {
      string ssubkey;
      string sData;

      if (bDisplayMsg)
      {
        DialogResult dr = MessageBox.Show(string.Format("Changes have been made to the {0} task!" +
          "\nWould you like to save your changes?", _tnCurTaskNode.Text), "Device Manager",
          MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
        if (dr != DialogResult.Yes)
        {
          // Discarding rebuilds the task's child nodes from the stored record and clears the grid.
          // The next selection of the task rebuilds the grid from those nodes.
          if (dr == DialogResult.No)
          {
            _bChangesMade = false;
            _tnCurTaskNode.Nodes.Clear();
            _gridMacros.Items.Clear();
            ssubkey = String.Format("{0}{1}QM", _sHerdIdent, _tnCurTaskNode.Parent.Text);
            sData = (string)_settings.GetEntry("QuickMacros", ssubkey, "");
            if (sData != null)
            {
              string[] ar = sData.Split(';');
              for (int ii = 0; ii < ar.Length; ii++)
              {
                if (ar[ii] != "")
                {
                  string[] ar2 = ar[ii].Split(',');
                  if (System.Xml.XmlConvert.EncodeName(_tnCurTaskNode.Text) ==
                      ar2[0])
                  {
                    // Each stored item E~Name is split by position: character 0 is the entry
                    // value, and the name starts at index 2 and is decoded for the node text
                    // E-Name.
                    for (int jj = 1; jj < ar2.Length; jj++)
                    {
                      string sMacroName = System.Xml.XmlConvert.DecodeName(
                        ar2[jj].Substring(2, ar2[jj].Length - 2));
                      string nodeText = string.Format("{0}-{1}", ar2[jj].Substring(0, 1), sMacroName);
                      TreeNode tnNew = _tnCurTaskNode.Nodes.Add(nodeText);
                      for (int kk = 0; kk < ((Common.PdaPlus.Task)_tnCurTaskNode.Tag).Macros.Count; kk++)
                      {
                        if (((Common.PdaPlus.Task)_tnCurTaskNode.Tag).Macros[kk].Name == sMacroName)
                        {
                          tnNew.Tag = ((Common.PdaPlus.Task)_tnCurTaskNode.Tag).Macros[kk];
                          break;
                        }
                      }
                    }
                  }
                }
              }
            }
          }
          return dr;
        }
      }

      _bChangesMade = false;
      ssubkey = String.Format("{0}{1}QM", _sHerdIdent, _tnCurTaskNode.Parent.Text);
      sData = (string)_settings.GetEntry("QuickMacros", ssubkey, "");

      // Serializes the rows in grid order, skipping those without an entry value. For task T1,
      // rows M3 with B, M1 with 1 and M2 blank give T1,B~M3,1~M1;. A task with no quick macros
      // still writes T1;.
      System.Text.StringBuilder sbMacro = new System.Text.StringBuilder();
      sbMacro.Append(System.Xml.XmlConvert.EncodeName(_tnCurTaskNode.Text));
      for (int ii = 0; ii < _gridMacros.Items.Count; ii++)
      {
        if (_gridMacros.Items[ii].SubItems[1].Text != "")
        {
          sbMacro.Append(",");
          sbMacro.Append(_gridMacros.Items[ii].SubItems[1].Text);
          sbMacro.Append("~");
          sbMacro.Append(System.Xml.XmlConvert.EncodeName(((Common.PdaPlus.Macro)_gridMacros.Items[ii].Tag).Name));
        }
      }
      sbMacro.Append(";");
      if (sData == "")
      {
        _settings.SetEntry("QuickMacros", ssubkey, sbMacro.ToString());
        _settings.Save();
      }
      else
      {
        string[] ar = sData.Split(';');
        string sCurTask = System.Xml.XmlConvert.EncodeName(_tnCurTaskNode.Text);
        bool bExTask = false;
        // Walks the stored records. Records whose task is no longer a vet task are deleted from
        // sData as they are met. The loop stops at the current task's record, which is cut out
        // while the new record is appended at the end, so stale records after that point remain.
        for (int ii = 0; ii < ar.Length; ii++)
        {
          if (ar[ii] != "")
          {
            string[] ar2 = ar[ii].Split(',');
            bool bFound = false;
            foreach (Common.PdaPlus.Task task in _lVetTasks)
            {
              if (task.Name == System.Xml.XmlConvert.DecodeName(ar2[0]))
              {
                bFound = true;
                break;
              }
            }
            int idx2 = 0, idx3 = 0;
            if (!bFound)
            {
              idx2 = FindTaskRecord(sData, ar2[0]);
              idx3 = sData.IndexOf(";", idx2);
              sData = sData.Remove(idx2, idx3 - idx2 + 1);
              continue;
            }
            if (ar2[0] != sCurTask)
              continue;
            bExTask = true;
            idx2 = FindTaskRecord(sData, sCurTask);
            idx3 = sData.IndexOf(";", idx2);
            sData = sData.Remove(idx2, idx3 - idx2 + 1);
            sData = string.Format("{0}{1}", sData, sbMacro.ToString());
            break;
          }
        }
        // With no existing record, the new one is appended.
        if (!bExTask)
        {
          sData = string.Format("{0}{1}", sData, sbMacro.ToString());
        }
        _settings.SetEntry("QuickMacros", ssubkey, sData);
        _settings.Save();
      }
      return DialogResult.Yes;
    }

    /// <summary>
    /// Deletes one quick macro, given in sdelMacro as E-Name, from the task's record in the
    /// device's stored string and from the task node. It then resets the create panel and selects
    /// the task node, and on return sdelMacro holds the stored form E~EncodedName. If the device
    /// string, task record or quick macro is not stored, it returns without changing the settings
    /// or the tree.
    /// </summary>
    private void RemoveQuickMacro(TreeNode tnTask, string sDevice, string sTask, ref string sdelMacro)
    {
      string ssubkey = string.Format("{0}{1}QM", _sHerdIdent, sDevice);
      string sDelData = (string)_settings.GetEntry("QuickMacros", ssubkey, "");
      if (sDelData == "")
        return;
      string sEncodedMacro = System.Xml.XmlConvert.EncodeName(sdelMacro.Substring(2, sdelMacro.Length - 2));
      string[] ar = sDelData.Split(';');
      sdelMacro = string.Format("{0}~{1}",
                                sdelMacro.Substring(0, 1),
                                System.Xml.XmlConvert.EncodeName(sdelMacro.Substring(2, sdelMacro.Length - 2)));

      string sTestDelMacro = sdelMacro.Substring(0, 1);
      int idx = FindTaskRecord(sDelData, sTask);
      if (idx == -1)
        return;
      int idx2 = sDelData.IndexOf(";", idx);
      string sQuickMacros = sDelData.Substring(idx, idx2 - idx);
      // The record is cut out of the local copy here and put back, at the end, only once the quick
      // macro is found. An earlier return discards this local change, so the settings stay as they
      // were.
      sDelData = sDelData.Remove(idx, idx2 - idx + 1);
      string sFullDelMacro = string.Format("{0}~{1}", sTestDelMacro, sEncodedMacro);
      idx = sQuickMacros.IndexOf(sFullDelMacro);
      if (idx == -1)
        return;
      // idx - 1 also takes the comma before the item: removing A~M3 from T1,1~M1,A~M3 cuts 5
      // characters from index 7, leaving T1,1~M1.
      sQuickMacros = sQuickMacros.Remove(idx - 1, sFullDelMacro.Length + 1);
      // The shortened record is appended with its semicolon, so it moves to the end of the string.
      sDelData = string.Format("{0}{1};", sDelData, sQuickMacros);
      _settings.SetEntry("QuickMacros", ssubkey, sDelData);
      _settings.Save();
      TreeNode tnEntry = _tDevices.SelectedNode.Parent;
      string temp = string.Format("{0}-{1}",
                                  sTestDelMacro,
                                  System.Xml.XmlConvert.DecodeName(sEncodedMacro));
      // Tree nodes are matched on the decoded E-Name text.
      for (int ii = 0; ii < tnTask.Nodes.Count; ii++)
      {
        if (tnTask.Nodes[ii].Text == temp)
        {
          tnTask.Nodes.Remove(tnTask.Nodes[ii]);
        }
      }
      // Reloads the full entry value list so the freed value can be used again.
      ClearandLoadEntryItems();
      _listVetTasks.SelectedItem = null;
      _tDevices.SelectedNode = tnTask;
    }

    /// <summary>
    /// Refills the hidden entry-value combo with a blank followed by 0-9, A-Z and a-z, 63 items in
    /// all. Every value is one character, which the E-Name and E~Name formats rely on when they
    /// read the entry at index 0 and the name from index 2.
    /// </summary>
    private void ClearandLoadEntryItems()
    {
      if (_cmbEntryValues.Items.Count > 0)
      {
        _cmbEntryValues.Items.Clear();
      }
      List<string> lEntryVals = new List<string>();
      lEntryVals.Add("");
      lEntryVals.Add("0"); lEntryVals.Add("1"); lEntryVals.Add("2"); lEntryVals.Add("3"); lEntryVals.Add("4");
      lEntryVals.Add("5"); lEntryVals.Add("6"); lEntryVals.Add("7"); lEntryVals.Add("8"); lEntryVals.Add("9");
      lEntryVals.Add("A"); lEntryVals.Add("B"); lEntryVals.Add("C"); lEntryVals.Add("D"); lEntryVals.Add("E");
      lEntryVals.Add("F"); lEntryVals.Add("G"); lEntryVals.Add("H"); lEntryVals.Add("I"); lEntryVals.Add("J");
      lEntryVals.Add("K"); lEntryVals.Add("L"); lEntryVals.Add("M"); lEntryVals.Add("N"); lEntryVals.Add("O");
      lEntryVals.Add("P"); lEntryVals.Add("Q"); lEntryVals.Add("R"); lEntryVals.Add("S"); lEntryVals.Add("T");
      lEntryVals.Add("U"); lEntryVals.Add("V"); lEntryVals.Add("W"); lEntryVals.Add("X"); lEntryVals.Add("Y");
      lEntryVals.Add("Z"); lEntryVals.Add("a"); lEntryVals.Add("b"); lEntryVals.Add("c"); lEntryVals.Add("d");
      lEntryVals.Add("e"); lEntryVals.Add("f"); lEntryVals.Add("g"); lEntryVals.Add("h"); lEntryVals.Add("i");
      lEntryVals.Add("j"); lEntryVals.Add("k"); lEntryVals.Add("l"); lEntryVals.Add("m"); lEntryVals.Add("n");
      lEntryVals.Add("o"); lEntryVals.Add("p"); lEntryVals.Add("q"); lEntryVals.Add("r"); lEntryVals.Add("s");
      lEntryVals.Add("t"); lEntryVals.Add("u"); lEntryVals.Add("v"); lEntryVals.Add("w"); lEntryVals.Add("x");
      lEntryVals.Add("y"); lEntryVals.Add("z");

      for (int ii = 0; ii < lEntryVals.Count; ii++)
      {
        _cmbEntryValues.Items.Add(lEntryVals[ii]);
      }
      // Only the first call sets _arEntryValues, so the grid keeps the full list even after used
      // values have been removed from the combo.
      if (_arEntryValues == null)
        _arEntryValues = lEntryVals.ToArray();
    }

    /// <summary>
    /// Returns the start of the record whose task name equals sTask, or -1 when there is none.
    /// </summary>
    private static int FindTaskRecord(string sData, string sTask)
    {
      // Matches only a whole task name at the start of a record: the hit must follow the string
      // start or a semicolon, and be followed by a comma or semicolon. For example, searching
      // AT1;T1,1~M1; for T1 rejects index 1, which follows A, and returns 4.
      int idx = sData.IndexOf(sTask, StringComparison.Ordinal);
      while (idx != -1)
      {
        int end = idx + sTask.Length;
        if ((idx == 0 || sData[idx - 1] == ';') && end < sData.Length &&
            (sData[end] == ',' || sData[end] == ';'))
          return idx;
        // Restarting one past the last hit also finds overlapping occurrences.
        idx = sData.IndexOf(sTask, idx + 1, StringComparison.Ordinal);
      }
      return -1;
    }

    private void _gridMacros_Leave(object sender, EventArgs e)
    {
    }
  }
}
