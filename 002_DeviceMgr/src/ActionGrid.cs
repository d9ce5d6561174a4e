/*
 * Shows the caller's tasks in a grid. ActionGrid is a form filled by one ActionGridUc, and the
 * caller must set _TaskList before the control loads. The rows are built once, in the Load
 * handler, with one row for each category of each task.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RENREVIO.Ctrls.CustGridCtrl;
using RENREVIO.Common.PdaPlus;

namespace DeviceMgr
{
  /// <summary>
  /// The "Advanced" view of SelTblMgr: one ActionGridUc over the caller's tasks.
  /// </summary>
  public class ActionGrid : Form
  {
    public ActionGridUc actionGridUc1 = new ActionGridUc();

    public ActionGrid()
    {
      Text = "Actions";
      ClientSize = new System.Drawing.Size(560, 360);
      actionGridUc1.Dock = DockStyle.Fill;
      Controls.Add(actionGridUc1);
    }
  }

  /// <summary>
  /// Lists every category of the tasks with its voice prompts, auto-run macro and action macros.
  /// </summary>
  public class ActionGridUc : UserControl
  {
    /// <summary>
    /// Read only in ActionGridUc_Load, so tasks added after the control has loaded do not appear.
    /// </summary>
    public List<Task> _TaskList = new List<Task>();
    public GridCtrl gridActions = new GridCtrl();

    public ActionGridUc()
    {
      gridActions.Dock = DockStyle.Fill;
      Controls.Add(gridActions);
      Load += ActionGridUc_Load;
    }

    private void ActionGridUc_Load(object sender, EventArgs e)
    {
      // The five columns match, in order, the five strings of each row added below.
      gridActions.Columns.Add("Task", 120, HorizontalAlignment.Left);
      gridActions.Columns.Add("Category", 120, HorizontalAlignment.Left);
      gridActions.Columns.Add("Audio File", 150, HorizontalAlignment.Left);
      gridActions.Columns.Add("Auto-run Macro", 100, HorizontalAlignment.Left);
      gridActions.Columns.Add("Macros", 150, HorizontalAlignment.Left);
      foreach (Task task in _TaskList)
      {
        foreach (Category category in task.Categories)
        {
          // Macro names are joined with ", " into one cell, so a category with no macros shows an
          // empty Macros cell.
          List<string> lMacros = new List<string>();
          foreach (Macro macro in category.MacroList)
            lMacros.Add(macro.Name);
          gridActions.Items.Add(new string[] { task.Name, category.Name, category.AudioFile,
            category.AutorunMacro, string.Join(", ", lMacros.ToArray()) }, false);
        }
      }
    }
  }
}
