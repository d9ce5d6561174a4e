namespace RENREVIO.Ctrls.ToolTips
{
   /*********************************************************************/
  /// <summary>
  /// This code provides the ToolTip text for a control
  ///   by taking a representative ToolTipInfo class
  ///   and initializing it will the control's tooltip.
  /// </summary>
   public class ToolTipInfo
   {
    /************************************************************************/
    /// <summary>
    /// Define properties here
    /// </summary>

    private bool _bEventsWired;

    /***********************************************************************/
    /// <summary>
    /// Accepts or returns true if the events of the control has had its
    ///   mouse hover events attached to it.
    /// </summary>
    public bool EventsWired
    {
      // This is only a flag. Callers use it to avoid attaching the hover handlers twice.
      get { return _bEventsWired; }
      set { _bEventsWired = value; }
    }

    /***********************************************************************/
    /// <summary>
    /// === ToolTip_Caption ===
    /// </summary>
    private string _sToolTip;
    public string ToolTip_Caption
    {
      get { return _sToolTip; }
      set { _sToolTip = value; }
    }

    /***********************************************************************/
    /// <summary>
    /// Initializes a new instance of the <see cref="ToolTipInfo"/> class.
    /// </summary>
    public ToolTipInfo()
    {
      // A new instance starts unwired with an empty caption rather than null, although the setter
      // still accepts null.
      _bEventsWired = false;
      _sToolTip = "";
    }
  }
}
