namespace LANNOLOR.Common {
	using System.Runtime.Serialization.Formatters.Binary;
	using System.Windows.Forms;

	/// <summary>
	/// This represents an entry in the settings hashtable.  We use one of these wherever
	/// a key is assocaited with a value.
	/// </summary>
	internal class SettingsEntry
	{
		/// <summary>
		/// The stored value, with flags for whether the user set it, whether it changed, and
		/// whether it is saved.
		/// </summary>
		public object val;
		public bool user_set;
		public bool modified;
		public bool persist = true;

		public SettingsEntry()
		{
		}
	}
}
