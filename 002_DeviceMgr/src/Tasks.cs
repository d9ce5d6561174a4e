using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using LANNOLOR.DB4CLR;
using RENREVIO.Common.Dpw.Cow.DB4Recs;
using RENREVIO.Common.Dpw.PdaPlus.DB4Recs;
using Common = RENREVIO.Common;

namespace DeviceMgr
{
  /// <summary>
  /// Host form of the device manager: the handheld tasks (a "Tasks" XML file of &lt;Task&gt;
  /// elements), the devices of pdaplus.db and the herds of the herd database, as ManageQM and
  /// SelTblMgr read them.
  /// </summary>
  public class Tasks : Form
  {
    private string _sTasksFile;
    private string _sPdaPlusDb;
    private string _sHerdDb;
    private List<Common.PdaPlus.Task> _lTasks = new List<Common.PdaPlus.Task>();
    private TreeView _tvTasks = new TreeView();

    public Tasks(string sTasksFile, string sPdaPlusDb, string sHerdDb)
    {
      _sTasksFile = sTasksFile;
      _sPdaPlusDb = sPdaPlusDb;
      _sHerdDb = sHerdDb;
      Text = "Tasks";
      _tvTasks.Dock = DockStyle.Fill;
      Controls.Add(_tvTasks);
      if (File.Exists(_sTasksFile))
      {
        XmlDocument doc = new XmlDocument();
        doc.Load(_sTasksFile);
        foreach (XmlNode node in doc.DocumentElement.SelectNodes("Task"))
        {
          Common.PdaPlus.Task task = new Common.PdaPlus.Task();
          task.XmlLoad(node, _tvTasks);
          _lTasks.Add(task);
        }
      }
    }

    public void GetTasks(out List<Common.PdaPlus.Task> lTasks)
    {
      lTasks = _lTasks;
    }

    /// <summary>
    /// Device name and last sync time of every PDA_Device record in pdaplus.db.
    /// </summary>
    public Dictionary<string, DateTime> GetAllDevices()
    {
      Dictionary<string, DateTime> dicDevices = new Dictionary<string, DateTime>();
      DB4 db = new DB4();
      db.DatabaseName = _sPdaPlusDb;
      if (db.Open() != DB4RC.OK)
        return dicDevices;
      IDB4Record[] recs = new IDB4Record[] { new PDA_Device(), new PDA_Report(), new PDADataEntry() };
      string sType;
      DB4RC rc;
      while ((rc = db.Next(recs, out sType)) == DB4RC.OK || rc == DB4RC.WrongRecType)
      {
        if (sType == "PDA_Device")
        {
          PDA_Device dev = (PDA_Device)recs[0];
          dicDevices[dev.szName.Trim()] = DateTime.FromOADate(dev.dtLastSync);
        }
      }
      db.Close();
      return dicDevices;
    }

    /// <summary>
    /// The options record of every herd in the herd database.
    /// </summary>
    public List<HerdOptions> GetHerdOptions()
    {
      List<HerdOptions> lHerdOptions = new List<HerdOptions>();
      DB4 db = new DB4();
      db.DatabaseName = _sHerdDb;
      if (db.Open() != DB4RC.OK)
        return lHerdOptions;
      HerdOptions opt = new HerdOptions();
      DB4RC rc;
      while ((rc = db.Next(opt)) == DB4RC.OK || rc == DB4RC.WrongRecType)
      {
        if (rc == DB4RC.OK)
          lHerdOptions.Add((HerdOptions)opt.Clone());
      }
      db.Close();
      return lHerdOptions;
    }

    /// <summary>
    /// Writes the tasks, as edited, to sb and to the tasks file.
    /// </summary>
    public void XmlUnload(StringBuilder sb)
    {
      sb.Append("<Tasks>");
      foreach (Common.PdaPlus.Task task in _lTasks)
        task.XmlUnload(sb);
      sb.Append("</Tasks>");
      File.WriteAllText(_sTasksFile, sb.ToString());
    }
  }
}
