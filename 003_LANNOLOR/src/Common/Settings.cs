using System;
using System.IO;
using System.Xml;
using System.Text;
using System.Threading;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Soap;
using System.Runtime.Serialization.Formatters.Binary;

namespace LANNOLOR.Common
{
    /*******************************************************/

    public class SettingsException : ApplicationException
    {
        internal SettingsException(string msg)
            : base(msg)
        {
        }
    }

    /*******************************************************/
    /// <summary>
    /// <para>
    ///		SettingsNotInittedException:  Thrown whenever an instance of the
    ///		the settings class is created but not initialized.
    /// </para>
    /// </summary>
    public class SettingsNotInittedException : SettingsException
    {
        internal SettingsNotInittedException()
            : base("The settings object has not yet been initialized.")
        {
        }
    }

    /*******************************************************/
    /// <summary>
    /// <para>
    ///		SettingsBadEntryException:  Thrown when a bad entry in the 
    ///		process of being saved is found.
    /// </para>
    /// </summary>
    public class SettingsBadEntryException : SettingsException
    {
        internal SettingsBadEntryException()
            : base("A bad entry was found in the settings file.")
        {
        }
    }

    /*******************************************************/
    /// <summary>
    /// <para>
    ///		SettingsBadCharsException:  	Thrown whenever a bad section or entry name was 
    ///		passed into the SetEntry	function.
    /// </para>
    /// </summary>
    public class SettingsBadCharsException : SettingsException
    {
        internal SettingsBadCharsException()
            : base("A bad entry or section name was passed to Set.")
        {
        }
    }

    /*******************************************************/
    /// <summary>
    /// <para>
    ///		Summary:  Structure used to pass entry into the Dictionary class
    /// </para>
    /// </summary>
    internal class SettingsEntry
    {
        /// <summary>
        /// val holds the typed value. When val is null, SetEntry removes the entry rather than
        /// storing it.
        /// </summary>
        public object val = null; //to store the object
        public bool user_set = false;
        public bool persist = true;
        /// <summary>
        /// modified marks in-memory changes so that a later reload from disk does not overwrite
        /// them.
        /// </summary>
        public bool modified = false;

        public SettingsEntry() { }
    }

    /*******************************************************/
    /// <summary>
    /// <para>
    ///		Summary: 	Settings class
    /// </para>
    /// </summary>
    public sealed class Settings
    {

        #region Private Class Fields
        //data members
       
        //hold the disk times 
        private System.DateTime m_mach_time;
        private System.DateTime m_user_time;
        private System.DateTime m_last_load;

        //only need the machine Hashtable because the user hashtable will
        //only have modified settings and to simplify the object reference in
        //getentry, the user settings will be pointers to entries in the
        //machine Hashtable

        //machine settings Hashtable of a Hashtable of <section, <entry>>
        private Hashtable m_sections = null;
        private bool m_loaded = false;

        private bool m_user_settings = false;
        private string m_user_settings_file = null;
        private string m_mach_settings_file = null;

        private SerializationMethod m_sm = SerializationMethod.String;
        /// <summary>
        /// Seconds between disk checks. Zero or less checks the file on every call.
        /// </summary>
        private int m_cache_timeout = 0;
        #endregion end private class fields

        #region Constructors

        public Settings()
        {
        }

        /// <summary>
        /// <para>
        /// 	Summary: Class constructor 
        ///		Parameters : 	SerializationMethod sm - Specifying the method to use to
        ///						serialize the settings.  (.Net serialization is not fast)
        ///				
        ///						timeout	- amount of time (in seconds)  to wait before
        ///						reloading an object automatically when a GetEntry is
        ///						called.    Zero will causes an object to reload itself
        ///						on every get (very slow, not recommended).
        ///				
        ///		Returns nothing
        /// </para>
        /// </summary>
        public Settings(string file, SerializationMethod sm, int cache_timeout)
        {
            Initialize(file, sm, cache_timeout);
        }

        /// <summary>
        /// Resets all state and loads the file at once. m_loaded is set only after this first load,
        /// so the Get, Set and Save methods throw until Initialize has run.
        /// </summary>
        public void Initialize(string file, SerializationMethod sm, int cache_timeout)
        {
            m_loaded = false;
            m_last_load = DateTime.MinValue;
            m_sections = null;
            m_sm = sm;
            m_cache_timeout = cache_timeout;
            m_mach_settings_file = file;
            m_user_settings = false;
            m_mach_time = DateTime.MinValue;
            m_user_time = DateTime.MinValue;
            ReloadIfChanged();
            m_loaded = true;
        }
        #endregion end constructors

        #region Get Entry Functions

        /// <summary>
        /// <para>
        /// 	Summary: This is the heart of the settings class
        /// </para>
        /// </summary>
        public object GetEntry(string section, string entry)
        {
            return GetEntry(section, entry, null);
        }

        /// <summary>
        /// <para>
        /// 	Summary: Overloaded to supply defauly values.
        ///	
        ///				Returns default if the requested value was not found.
        /// </para>
        /// </summary>
        public object GetEntry(string section, string entry, object default_val)
        {
            // Checked before use because the parameterless constructor leaves the object unloaded.
            if (!m_loaded)
                throw new SettingsNotInittedException();

            /*
            ** only reload entries if we're not going to return any garbage
            */
            ReloadIfChanged();

            // A null section returns every section name, and a null entry returns that section's
            // entry names. A missing section gives default_val, or an empty array when entry is
            // null.
            if (section == null)
            {
                string[] file = new string[m_sections.Count];
                m_sections.Keys.CopyTo(file, 0);
                return file;
            }

            Hashtable machine_entries = (Hashtable)m_sections[section];

            if (machine_entries == null)
                if (entry != null)
                    return default_val;
                else
                    return new string[0];

            if (entry == null)
            {
                string[] file = new string[machine_entries.Keys.Count];
                int x = 0;
                foreach (string key in machine_entries.Keys)
                    file[x++] = key;

                return file;
            }
            else//if the above was false then entry is not equal to null
            {
                SettingsEntry s_entry = (SettingsEntry)machine_entries[entry];
                if (s_entry == null)
                    return default_val;

                return s_entry.val;
            }
        }

        #endregion end get entry functions

        #region Set Entry Functions

        /// <summary>
        /// <para>
        /// 	Summary:	Make sure that the section and entry strings fit
        ///				the Settings class standards
        /// </para>
        /// </summary>
        static readonly char[] ms_bad_chars = new char[]{ ' ', '"', '\'', ',', ';', '\\', ':', '/'};

        /// <summary>
        /// <para>
        /// 	Summary:  This function sets an entry in the settings file.
        ///	
        ///				If Entry = null:  deletes the section
        ///
        ///				Can throw an exception if an invalid section or entry name is 
        ///				passed in. Use SaveFile to write out settings.
        /// </para>
        /// </summary>
        public void SetEntry(string section, string entry, object val)
        {
            SetEntry(section, entry, val, true);
        }

        public void SetEntry(string section, string entry, object val, bool persist)
        {
            SetEntry(section, entry, val, persist, false);
        }

        /// <summary>
        /// The reload runs before the names are validated so in-memory entries match the file
        /// first. A non-persisted change without save_now skips the reload.
        /// </summary>
        public void SetEntry(string section, string entry, object val, bool persist, bool save_now)
        {
            if (!m_loaded)
                throw new SettingsNotInittedException();

            /*
            ** as early as possible, and have access to the m_mach_time field (when persist) we need to sync up
            */

            if (persist || save_now)
                ReloadIfChanged();

            if (section == null || section.IndexOfAny(ms_bad_chars) >= 0)
                throw new SettingsBadCharsException();

            Hashtable section_hash = (Hashtable)m_sections[section];

            //machine section doesn't exist yet
            if (section_hash == null && entry != null)
            {
                //add it
                section_hash = new Hashtable();
                m_sections[section] = section_hash;
            }

            //delete the section
            if (entry == null)
            {
                // A null entry removes the entire section.
                m_sections.Remove(section);
            }
            else
            {
                if (entry.IndexOfAny(ms_bad_chars) >= 0)
                    throw new SettingsBadCharsException();

                SettingsEntry s_entry = (SettingsEntry)section_hash[entry];

                //doesn't exist yet
                if (s_entry == null)
                {
                    s_entry = new SettingsEntry();
                    section_hash[entry] = s_entry;
                }

                s_entry.val = val;
                s_entry.persist = persist;
                s_entry.user_set = m_user_settings;
                s_entry.modified = true;

                //delete the entry if they passed null
                if (val == null)
                {
                    section_hash.Remove(entry);
                    //if the file is empty get rid of the section
                    if (section_hash.Count <= 0)
                        m_sections.Remove(section);
                }
            }

            if (save_now && persist)
                InternalSave();
        }

        #endregion end Set entry functions

        /// <summary>
        /// <para>
        /// 	Summary:  This functions saves all the Settings in persist mode from the 
        ///				 current file  to the settings file.
        /// 
        ///				Use only After you are done making all of your changes. 
        /// </para>
        /// </summary>
        public void Save()
        {
            if (!m_loaded)
                throw new SettingsNotInittedException();

            /*
            ** only reload entries if we're not going to save over some good 
            ** data
            */
            ReloadIfChanged(true); //force a reload 

            InternalSave();
        }

        /// <summary>
        /// <para>
        ///		Summary:  private Internal Save Function
        /// </para>
        /// </summary>
        private void InternalSave()
        {
            //if the user modified some settings and this is a user object that modification will
            //be stored in the user modifications file

            if (m_user_settings)
                SaveSettings(m_user_settings_file, ref m_user_time);
            else
                SaveSettings(m_mach_settings_file, ref m_mach_time);
        }

        #region Private File Save Functions

        private void ReloadIfChanged()
        {
            ReloadIfChanged(false);
        }

        private void ReloadIfChanged(bool force)
        {
            // Lazily creates the table so a first call with no file yields empty settings.
            if (m_sections == null)
                m_sections = new Hashtable();

            // Within the cache window the disk is not touched at all.
            if (!force && m_cache_timeout > 0 && m_last_load.AddSeconds(m_cache_timeout) > DateTime.Now)
                return;

            DateTime mach_dt = DateTime.MinValue;
            try
            {
                FileInfo fi;
                fi = new FileInfo(m_mach_settings_file);
                if (fi.Exists)
                    mach_dt = fi.LastWriteTime;
            }
            catch (Exception)
            {
                // silently ignore;  likely file doesn't exist. no harm done, right?
            }
            bool mach_changed = false;
            // A missing file reports MinValue. If that matches the stored time, nothing is
            // reloaded.
            if (mach_dt != m_mach_time)
            {
                LoadSettings(m_mach_settings_file, ref m_mach_time, false);
                mach_changed = true;
            }

            if (m_user_settings)
            {
                DateTime user_dt = DateTime.MinValue;
                try
                {
                    FileInfo fi = new FileInfo(m_user_settings_file);
                    if (fi.Exists)
                        user_dt = fi.LastWriteTime;
                }
                catch (Exception)
                {
                    // silently ignore;  likely file doesn't exist.  no harm done, right?
                }

                // User settings are layered over machine settings, so a machine reload also forces
                // a user reload.
                if (mach_changed || user_dt != m_user_time)
                    LoadSettings(m_user_settings_file, ref m_user_time, true);
            }

            m_last_load = DateTime.Now;
        }


        /// <summary>
        /// Returns null when the file cannot be opened. It retries up to 50 times on IOException,
        /// sleeping 1 ms each time. On save it creates the missing directory once.
        /// </summary>
        private FileStream OpenFile(string file, bool loading)
        {
            FileStream fs = null;
            bool tryCreateDirectory = false;

            for (int i = 0; i < 50; i++)
            {
                try
                {
                    if (loading)
                        fs = System.IO.File.Open(file, FileMode.Open, FileAccess.Read, FileShare.Read);
                    else
                    {
                        if (tryCreateDirectory)
                        {
                            string subdirectory = file;
                            // Takes the directory part of the path as everything before the last
                            // backslash. A path with no backslash makes Substring throw.
                            int lastSeparator = subdirectory.LastIndexOf('\\', subdirectory.Length - 1);
                            subdirectory = subdirectory.Substring(0, lastSeparator);
                            Directory.CreateDirectory(subdirectory);
                        }

                        fs = System.IO.File.Open(file, FileMode.Create, FileAccess.ReadWrite, FileShare.None);
                    }
                }
                catch (System.IO.FileNotFoundException)
                {
                    //we're fine with getting a file not found that just means that the Settings don't exist yet
                    //on the disk
                }
                catch (System.IO.DirectoryNotFoundException)
                {
                    if (loading || tryCreateDirectory)
                    {
                        //nothing to load, and no point in trying to create the directory again
                        break;
                    }

                    //otherwide, let's try creating it
                    tryCreateDirectory = true;
                    // The retry counts toward the 50 attempts, but now with directory creation
                    // turned on.
                    continue;
                }
                catch (System.IO.IOException)
                {
                    //this is bad, a sharing violation
                    //don't logmessage it could be coming from it
                    Thread.Sleep(1); //if there is a sharing violation give the other file time to finish
                    continue;
                }
                catch (Exception)
                {
                    //we don't want to expose any errors so ignore the exceptions
                }

                // Any outcome other than a retry ends the loop, including a successful open.
                break;
            }

            return fs;
        }

        private SerializationMethod GetSerialMethod(XmlTextReader xr)
        {
            SerializationMethod sm = SerializationMethod.Invalid;

            if (xr.AttributeCount <= 0)
                return sm;

            string str_sm = xr.GetAttribute("SM");
            if (str_sm == null)
                return sm;

            try
            {
                sm = (SerializationMethod)Enum.Parse(typeof(SerializationMethod), str_sm);
            }
            catch (ArgumentException)
            {
                //just ignore this error and run it in invalid mode
                //every setting will be ignored
            }

            return sm;
        }

        private Type GetSerialType(XmlTextReader xr)
        {
            Type type = null;

            if (xr.AttributeCount <= 0)
                return type;

            string str_type = xr.GetAttribute("Type");
            if (str_type == null)
                return type;

            // Type.GetType returns null for unknown names. LoadEntryString then hits a null Type,
            // and that exception is swallowed.
            type = Type.GetType(str_type);

            return type;
        }


        private void LoadSettings(string file, ref DateTime dt, bool user_setting)
        {
            FileStream fs = OpenFile(file, true);
            if (fs == null)
                return;

            // XmlResolver is set to null so no external resources are resolved while parsing.
            XmlTextReader xr = new XmlTextReader(fs);
            xr.XmlResolver = null;

            MemoryStream ms = new MemoryStream();
            BinaryWriter bw = new BinaryWriter(ms);
            StreamWriter sw = new StreamWriter(ms);

            try
            {
                bool in_settings = false;
                string section = null;
                string entry = null;
                SerializationMethod sm = SerializationMethod.Soap;
                Type type = null;
                // Expects the layout root > section > entry > text. Empty elements are skipped and
                // do not change the depth state.
                while (xr.Read())
                {
                    if (xr.NodeType == XmlNodeType.Element)
                    {
                        if (xr.IsEmptyElement)
                            continue;

                        if (!in_settings)
                        {
                            // Only a top-level root with this name counts. Anything outside it is
                            // ignored.
                            if (xr.Depth == 0 && xr.Name == "LANNOLOR.Common.Settings")
                                in_settings = true;
                        }
                        else if (section == null)
                            section = xr.Name;
                        else
                        {
                            entry = xr.Name;
                            sm = GetSerialMethod(xr);
                            type = GetSerialType(xr);
                        }
                    }
                    else if (xr.NodeType == XmlNodeType.EndElement)
                    {
                        if (entry != null)
                        {
                            entry = null;
                            sm = SerializationMethod.Invalid;
                            type = null;
                        }
                        else if (section != null)
                            section = null;
                        else if (in_settings)
                            in_settings = false;
                    }
                    else if (xr.NodeType == XmlNodeType.Text)
                    {
                        // Text is used only when inside an entry with a usable serialization
                        // method.
                        if (!in_settings || section == null || entry == null || sm == SerializationMethod.Invalid)
                            continue;

                        Hashtable h = (Hashtable)m_sections[section];
                        if (h == null)
                        {
                            h = new Hashtable();
                            m_sections[section] = h;
                        }

                        object val = null;
                        val = LoadEntryString(xr, type);
                        if (val == null)
                            val = LoadEntrySerialized(xr, sm);
                        if (val == null)
                            continue;

                        SettingsEntry s_entry = new SettingsEntry();
                        s_entry.persist = true;
                        s_entry.user_set = user_setting;
                        s_entry.val = val;

                        SettingsEntry e = (SettingsEntry)h[entry];
                        // Entries changed in memory are kept in place of the disk value.
                        if (e == null || !e.modified)
                            h[entry] = s_entry;
                    }
                }
            }
            catch (XmlException)
            {
            }

            xr.Close();
            ms.Close();
            bw.Close();
            fs.Close();

            try
            {
                // Records the file's write time so that ReloadIfChanged can detect later external
                // edits.
                FileInfo fi = new FileInfo(file);
                if (fi.Exists)
                    dt = fi.LastWriteTime;
            }
            catch (Exception)
            {
                // silently ignore;  likely the file doesn't exist.  no hard done, right?
            }
        }

        private void SaveSettings(string file, ref DateTime dt)
        {
            // The document is written in memory first, so an entry that cannot be written stops
            // the save before the file is opened and truncated.
            MemoryStream ms = new MemoryStream();

            // The element names written here must match what LoadSettings expects on reading.
            XmlTextWriter xw = new XmlTextWriter(ms, Encoding.Default);

            xw.Formatting = Formatting.Indented;

            xw.WriteStartDocument();
            xw.WriteStartElement("LANNOLOR.Common.Settings");

            SaveSettingsString(xw);
            xw.Flush();

            FileStream fs = OpenFile(file, false);
            if (fs == null)
                return;
            ms.WriteTo(fs);

            xw.Close();
            fs.Close();

            try
            {
                FileInfo fi = new FileInfo(file);
                if (fi.Exists)
                    dt = fi.LastWriteTime;
            }
            catch (Exception)
            {
                // silently ignore;  likely the file doesn't exist.  no hard done, right?
            }
        }

        //saves it to string
        private void SaveSettingsString(XmlTextWriter xw)
        {
            foreach (string sec_name in m_sections.Keys)
            {
                Hashtable sec_hash = (Hashtable)m_sections[sec_name];
                xw.WriteStartElement(sec_name);
                string serial_method = m_sm.ToString();
                foreach (string key in sec_hash.Keys)
                {
                    SettingsEntry entry = (SettingsEntry)sec_hash[key];
                    // Non-persisted entries are never written. In user mode only user-set entries
                    // are written.
                    if (!entry.persist || m_user_settings && !entry.user_set)
                        continue;

                    xw.WriteStartElement(key);
                    xw.WriteAttributeString("SM", serial_method);
                    xw.WriteAttributeString("Type", entry.val.GetType().ToString());

                    string str = GetStringData(entry.val.GetType(), entry.val);
                    if (str == null)
                        str = GetSerializedData(entry.val);
                    // A value that neither the string list nor the serialization method can write
                    // aborts the save with an exception, and the file is left as it was.
                    if (str == null)
                        throw new SettingsBadEntryException();
                    xw.WriteString(str);

                    xw.WriteEndElement();
                }
                xw.WriteEndElement();
            }
            xw.WriteEndElement();

            xw.WriteEndDocument();
        }

        #endregion

        #region ReadWrite Functions

        private static Dictionary<string, int> _datatypes;

        private string GetStringData(Type t, object val)
        {
            string type = t.ToString();
            string str = null;

            // The lookup table is built on first use. The static field is filled without any
            // locking.
            if (_datatypes == null)
            {
                _datatypes = new Dictionary<string, int>(14);
                _datatypes.Add("System.String", 0); //for fast access later (int comparison quicker than string comparison)
                _datatypes.Add("System.Boolean", 1);
                _datatypes.Add("System.Byte", 2);
                _datatypes.Add("System.SByte", 3);
                _datatypes.Add("System.Char", 4);
                _datatypes.Add("System.Decimal", 5);
                _datatypes.Add("System.Double", 6);
                _datatypes.Add("System.Int32", 7);
                _datatypes.Add("System.UInt32", 8);
                _datatypes.Add("System.Int64", 9);
                _datatypes.Add("System.UInt64", 10);
                _datatypes.Add("System.Int16", 11);
                _datatypes.Add("System.UInt16", 12);
                _datatypes.Add("System.DateTime", 13);
            }

            int iDatatype;
            if (_datatypes.TryGetValue(type, out iDatatype))
            {
                if (iDatatype == 0)// "System.String":
                    str = (string)val;
                else if (iDatatype == 1) // "System.Boolean":
                    str = ((bool)val).ToString();
                else if (iDatatype == 2) // "System.Byte":
                    str = ((byte)val).ToString();
                else if (iDatatype == 3) // "System.SByte":
                    str = ((sbyte)val).ToString();
                else if (iDatatype == 4) // "System.Char":
                    str = ((char)val).ToString();
                else if (iDatatype == 5) // "System.Decimal":
                    str = ((decimal)val).ToString();
                else if (iDatatype == 6) // "System.Double":
                    str = ((double)val).ToString();
                else if (iDatatype == 7) // "System.Int32":
                {
                    iDatatype = (int)val;
                    str = iDatatype.ToString();
                }
                else if (iDatatype == 8) // "System.UInt32":
                    str = ((uint)val).ToString();
                else if (iDatatype == 9) // "System.Int64":
                    str = ((long)val).ToString();
                else if (iDatatype == 10) // "System.UInt64":
                    str = ((ulong)val).ToString();
                else if (iDatatype == 11) // "System.Int16":
                    str = ((short)val).ToString();
                else if (iDatatype == 12) // "System.UInt16":
                    str = ((ushort)val).ToString();
                else if (iDatatype == 13) // "System.DateTime":
                    str = ((DateTime)val).ToString();
            }
            return str;
        }

        //values the string list doesn't cover: soap as xml text, binary as base64
        private string GetSerializedData(object val)
        {
            MemoryStream ms = new MemoryStream();
            string str = null;

            try
            {
                if (m_sm == SerializationMethod.Soap)
                {
                    new SoapFormatter().Serialize(ms, val);
                    ms.Position = 0;
                    str = new StreamReader(ms).ReadToEnd();
                }
                else if (m_sm == SerializationMethod.Binary)
                {
                    new BinaryFormatter().Serialize(ms, val);
                    str = System.Convert.ToBase64String(ms.ToArray());
                }
            }
            catch (SerializationException) { }

            ms.Close();
            return str;
        }

        private object LoadEntrySerialized(XmlTextReader xr, SerializationMethod sm)
        {
            object ret = null;

            // a new stream for each entry: the soap formatter closes the stream it reads
            try {
                if (sm == SerializationMethod.Soap)
                    ret = new SoapFormatter().Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(xr.Value)));
                else if (sm == SerializationMethod.Binary)
                    ret = new BinaryFormatter().Deserialize(new MemoryStream(System.Convert.FromBase64String(xr.Value)));
            } catch (System.Exception) {}

            return ret;
        }

        private object LoadEntryString(XmlTextReader xr, Type t)
        { 
            object ret = null;
            
            try {
                switch (t.ToString())
                {
                    case "System.String":
                        ret = xr.Value;
                        break;
                    case "System.Boolean":
                        ret = Boolean.Parse(xr.Value);
                        break;
                    case "System.Byte":
                        ret = Byte.Parse(xr.Value);
                        break;
                    case "System.SByte":
                        ret = SByte.Parse(xr.Value);
                        break;
                    case "System.Char":
                        ret = Char.Parse(xr.Value);
                        break;
                    case "System.Decimal":
                        ret = Decimal.Parse(xr.Value);
                        break;
                    case "System.Double":
                        ret = Double.Parse(xr.Value);
                        break;
                    case "System.Int32":
                        ret = Int32.Parse(xr.Value);
                        break;
                    case "System.UInt32":
                        ret = UInt32.Parse(xr.Value);
                        break;
                    case "System.Int64":
                        ret = Int64.Parse(xr.Value);
                        break;
                    case "System.UInt64":
                        ret = UInt64.Parse(xr.Value);
                        break;
                    case "System.Int16":
                        ret = Int16.Parse(xr.Value);
                        break;
                    case "System.UInt16":
                        ret = UInt16.Parse(xr.Value);
                        break;
                    case "System.DateTime":
                        ret = DateTime.Parse(xr.Value);
                        break;
                }

            } catch (System.Exception) {}

            return ret;
        }
        #endregion end read write functions

    }
}
