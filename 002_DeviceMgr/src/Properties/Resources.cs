/*
 * Gives typed access to the DeviceMgr.Properties.Resources resources. One ResourceManager is
 * created on first use, and each bitmap property asks it for the named object and casts that
 * object to Bitmap.
 */
namespace DeviceMgr.Properties
{
  /// <summary>
  /// The project's resources (DeviceMgr.Properties.Resources.resources).
  /// </summary>
  internal class Resources
  {
    private static global::System.Resources.ResourceManager resourceMan;

    internal static global::System.Resources.ResourceManager ResourceManager
    {
      get
      {
        // Built on first access only, and there is no lock around this null check.
        if (resourceMan == null)
          resourceMan = new global::System.Resources.ResourceManager("DeviceMgr.Properties.Resources", typeof(Resources).Assembly);
        return resourceMan;
      }
    }

    internal static global::System.Drawing.Bitmap UpArrow
    {
      get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("UpArrow"); }
    }

    internal static global::System.Drawing.Bitmap DownArrow
    {
      get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("DownArrow"); }
    }
  }
}
