/*
 * A dialog that lists the given device names as check boxes. When OK is pressed, it copies the
 * ticked names into the list that CopyToDevices returns; Cancel adds nothing to that list.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace DeviceMgr
{
  /// <summary>
  /// Lets the user tick the devices that quick macros are copied to.
  /// </summary>
  public class SelectDevice : Form
  {
    private CheckedListBox _clbDevices = new CheckedListBox();
    private Button _btnOK = new Button();
    private Button _btnCancel = new Button();
    private List<string> _lCopyToDevices = new List<string>();

    public SelectDevice(List<string> lDevices)
    {
      Text = "Select Devices";
      // CheckOnClick makes one click tick an item instead of first selecting it.
      _clbDevices.CheckOnClick = true;
      _clbDevices.SetBounds(12, 12, 260, 200);
      foreach (string sDevice in lDevices)
        _clbDevices.Items.Add(sDevice);
      _btnOK.Text = "OK";
      _btnOK.DialogResult = DialogResult.OK;
      _btnOK.SetBounds(116, 224, 75, 23);
      // The list is filled in OK's Click handler, and the button's DialogResult then closes the
      // dialog with OK.
      _btnOK.Click += delegate
      {
        foreach (object item in _clbDevices.CheckedItems)
          _lCopyToDevices.Add((string)item);
      };
      _btnCancel.Text = "Cancel";
      _btnCancel.DialogResult = DialogResult.Cancel;
      _btnCancel.SetBounds(197, 224, 75, 23);
      // Enter acts as OK and Escape as Cancel, and each closes the dialog with its own
      // DialogResult.
      AcceptButton = _btnOK;
      CancelButton = _btnCancel;
      ClientSize = new System.Drawing.Size(284, 259);
      Controls.AddRange(new Control[] { _clbDevices, _btnOK, _btnCancel });
    }

    /// <summary>
    /// The devices ticked when OK was pressed.
    /// </summary>
    public List<string> CopyToDevices
    {
      get { return _lCopyToDevices; }
    }
  }
}
